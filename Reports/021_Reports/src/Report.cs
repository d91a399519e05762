/*
 * Builds a per-seller sales-commission report on the Stimulsoft engine, filling each text
 * component through a value callback. A dialog form collects a date range, a seller code range and
 * a new-page option. Its first button's click handler sets the layout and connects the data
 * dictionary. The Relatorio page groups Produtos rows by CODVENDEDOR and lists item lines with
 * quantity, unit, sales total, commission rate and commission amount. The Resumo page shows the
 * per-seller totals in summary form. Counts, sums and page numbers are written as deferred "#%#"
 * expressions, and their final text comes from the matching _GetValue_End methods, which read the
 * aggregate services.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Every handler below dereferences component fields such as DataInicial, Produtos or
        /// Text36_Sum. Those fields must be assigned before any rendering callback runs.
        /// </summary>
        public Report()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
    /// <summary>
    /// Report-level decimal variable. SaveState and RestoreState carry it along with the engine
    /// state, so rolling back to a saved state also rolls back this value.
    /// </summary>
    public decimal TOTCUSTO;
    /// <summary>
    /// Detail page. ButtonControl1_Click never disables it; the click handler only changes whether
    /// its seller groups break pages and whether its TotalReport footer prints.
    /// </summary>
    public Stimulsoft.Report.Components.StiPage Relatorio;
    public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
    public Stimulsoft.Report.Components.StiText Text13;
    public Stimulsoft.Report.Components.StiText Text5;
    public Stimulsoft.Report.Components.StiText Text27;
    public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
    public Stimulsoft.Report.Components.StiText Text6;
    public Stimulsoft.Report.Components.StiText Text7;
    /// <summary>
    /// Group header keyed on the seller code (see CabecalhoVendedor__GetValue). Its StartNewPage
    /// flag is copied from chkNovaPagina when the dialog button is clicked.
    /// </summary>
    public Stimulsoft.Report.Components.StiGroupHeaderBand CabecalhoVendedor;
    public Stimulsoft.Report.Components.StiText Text8;
    public Stimulsoft.Report.Components.StiText Text15;
    public Stimulsoft.Report.Components.StiText Text20;
    public Stimulsoft.Report.Components.StiText Text26;
    public Stimulsoft.Report.Components.StiText Text29;
    public Stimulsoft.Report.Components.StiText Text10;
    public Stimulsoft.Report.Components.StiText Text44;
    public Stimulsoft.Report.Components.StiText Text22;
    public Stimulsoft.Report.Components.StiText Text46;
    public Stimulsoft.Report.Components.StiContainer Container1;
    public Stimulsoft.Report.Components.StiDataBand DataBand1;
    public Stimulsoft.Report.Components.StiText Text19;
    public Stimulsoft.Report.Components.StiText Text16;
    public Stimulsoft.Report.Components.StiText Text18;
    public Stimulsoft.Report.Components.StiText Text2;
    public Stimulsoft.Report.Components.StiText Text43;
    public Stimulsoft.Report.Components.StiText Text23;
    public Stimulsoft.Report.Components.StiText Text52;
    public Stimulsoft.Report.Components.StiText Text34;
    public Stimulsoft.Report.Components.StiGroupFooterBand RodapeVendedor;
    public Stimulsoft.Report.Components.StiText Text33;
    /// <summary>
    /// Aggregate service behind the deferred "Count()" in Text33. Each count or sum field of this
    /// kind is read back only in the matching _GetValue_End method.
    /// </summary>
    public Stimulsoft.Report.Dictionary.StiCountFunctionService Text33_Count;
    public Stimulsoft.Report.Components.StiText Text36;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
    public Stimulsoft.Report.Components.StiText Text37;
    public Stimulsoft.Report.Components.StiText Text25;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
    public Stimulsoft.Report.Components.StiText Text31;
    /// <summary>
    /// The percentage formula in Text31 has three aggregates, so it has three services: Sum1 for
    /// the commission total, Sum2 for the sales total used in the "&gt; 0" test, and Sum3 for the
    /// same sales total used as the divisor.
    /// </summary>
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum1;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum2;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum3;
    public Stimulsoft.Report.Components.StiText Text35;
    /// <summary>
    /// Grand-total footer of the detail page. It is enabled only when chkNovaPagina is unchecked,
    /// which is the opposite of the Resumo page.
    /// </summary>
    public Stimulsoft.Report.Components.StiFooterBand TotalReport;
    public Stimulsoft.Report.Components.StiText Text12;
    public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
    public Stimulsoft.Report.Components.StiText Text32;
    public Stimulsoft.Report.Components.StiText Text38;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
    public Stimulsoft.Report.Components.StiText Text40;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
    public Stimulsoft.Report.Components.StiText Text42;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum1;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum2;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum3;
    public Stimulsoft.Report.Components.StiText Text45;
    public Stimulsoft.Report.Components.StiWatermark Relatorio_Watermark;
    /// <summary>
    /// Summary page. It is enabled only when chkNovaPagina is checked, so exactly one of Resumo and
    /// TotalReport is active after the dialog button is clicked.
    /// </summary>
    public Stimulsoft.Report.Components.StiPage Resumo;
    public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand2;
    public Stimulsoft.Report.Components.StiText Text1;
    public Stimulsoft.Report.Components.StiText Text3;
    public Stimulsoft.Report.Components.StiText Text4;
    public Stimulsoft.Report.Components.StiText Text9;
    public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand3;
    public Stimulsoft.Report.Components.StiText Text24;
    public Stimulsoft.Report.Components.StiText Text28;
    public Stimulsoft.Report.Components.StiText Text30;
    public Stimulsoft.Report.Components.StiText Text41;
    public Stimulsoft.Report.Components.StiText Text21;
    public Stimulsoft.Report.Components.StiText Text49;
    public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand2;
    public Stimulsoft.Report.Components.StiText Text11;
    public Stimulsoft.Report.Components.StiText Text14;
    public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
    public Stimulsoft.Report.Components.StiDataBand DataBand2;
    public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
    public Stimulsoft.Report.Components.StiText Text54;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum;
    public Stimulsoft.Report.Components.StiText Text56;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum;
    public Stimulsoft.Report.Components.StiText Text17;
    public Stimulsoft.Report.Components.StiText Text39;
    public Stimulsoft.Report.Components.StiText Text47;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum1;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum2;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum3;
    public Stimulsoft.Report.Components.StiText Text48;
    public Stimulsoft.Report.Components.StiFooterBand FooterBand2;
    public Stimulsoft.Report.Components.StiText Text57;
    public Stimulsoft.Report.Dictionary.StiCountFunctionService Text57_Count;
    public Stimulsoft.Report.Components.StiText Text58;
    public Stimulsoft.Report.Components.StiText Text59;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum;
    public Stimulsoft.Report.Components.StiText Text60;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum;
    public Stimulsoft.Report.Components.StiText Text50;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum1;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum2;
    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum3;
    public Stimulsoft.Report.Components.StiText Text51;
    public Stimulsoft.Report.Components.StiWatermark Resumo_Watermark;
    /// <summary>
    /// Parameter dialog. Its date pickers and seller boxes are read by the header text handlers on
    /// both pages, and its checkbox is read by ButtonControl1_Click.
    /// </summary>
    public Stimulsoft.Report.Dialogs.StiForm Form1;
    public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
    public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
    public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorDe;
    public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorAte;
    public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
    public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
    public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
    /// <summary>
    /// Drives three layout switches at once in ButtonControl1_Click: group page breaks, the detail
    /// grand-total footer, and the Resumo page.
    /// </summary>
    public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkNovaPagina;
    public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
    /// <summary>
    /// Row source read by every data handler. A field such as Produtos.TOTALVENDA returns the value
    /// of whichever row the engine is positioned on when the callback fires.
    /// </summary>
    public Report.ProdutosDataSource Produtos;

        /// <summary>
        /// The base state is saved first, then TOTCUSTO is pushed under the same state name.
        /// RestoreState pops it with the same name, owner and key, in the mirror order.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            base.States.PushDecimal(stateName, this, "TOTCUSTO", TOTCUSTO);
        }

        /// <summary>
        /// Pops the TOTCUSTO value that SaveState pushed for this state name. This keeps the
        /// variable consistent with the rest of the state the base class restores.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            TOTCUSTO = base.States.PopDecimal(stateName, this, "TOTCUSTO");
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is passed through the report's ToString, so the printed issue time follows the
            // component's own conversion rather than a format fixed here.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pedidos - Comissão Vendedor Itens Sintético";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // One filter line built from the dialog. Both dates use day/month/two-digit year, and
            // both seller codes are printed exactly as typed in the text boxes.
            e.Value = "Data: De " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " a " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true) + "     Vendedor: De " + ToString(sender, VendedorDe.Text, true) + " a " + ToString(sender, VendedorAte.Text, true);
        }

        /// <summary>
        /// "Page N of M" cannot be known until every page exists. The "#%#" marker and
        /// StoreToPrinted defer it, and Text6_GetValue_End then returns PageNofM as the final text.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Called by the engine after rendering to replace the deferred placeholder stored by
        /// Text6__GetValue.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Fixed hyperlink target for the footer credit text. Text14 on the summary page sets
            // the same target.
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Vesion 1.2";
        }

        /// <summary>
        /// Group condition: a new seller group starts whenever CODVENDEDOR differs from the
        /// previous row. Rows must arrive ordered by seller for each seller to appear in a single
        /// group.
        /// </summary>
        public void CabecalhoVendedor__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODVENDEDOR;
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Seller header line made of code and name joined by " - ". For example, seller code
            // 12 prints as "12 - " followed by that seller's NOME.
            e.Value = ToString(sender, Produtos.CODVENDEDOR, true) + " - " + ToString(sender, Produtos.NOME, true);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor..:";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Código";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Descrição";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Venda";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Qtde.";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Und";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comissão";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Comis.";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Item sales total. The raw TOTALVENDA goes through CheckExcelValue and then Text19's
            // own TextFormat, so decimals, separators and currency symbol come from the
            // component's format settings, not from this line.
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA));
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Item code column, filled from CODBARRA with plain ToString and no number format.
            e.Value = ToString(sender, Produtos.CODBARRA, true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.PRODUTO, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Quantity uses the same CheckExcelValue plus TextFormat path as the sales total, so
            // Text2's format decides how fractional quantities appear.
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALQTDE));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.UNIDADE, true);
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Commission rate of the item row, as stored in COMISSAO. Text52 beside it shows the
            // commission amount, VLRCOMISSAO.
            e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Produtos.COMISSAO));
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text52.TextFormat.Format(CheckExcelValue(sender, Produtos.VLRCOMISSAO));
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints a literal percent sign next to a percentage column. The string still passes
            // through CheckExcelValue and Text34's TextFormat.
            e.Value = Text34.TextFormat.Format(CheckExcelValue(sender, "%"));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The row count is final only after the band's rows have been processed, so the text
            // is deferred. Text33_GetValue_End rebuilds the same "Nr. de Registros:" wording from
            // Text33_Count.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // ChangeType converts the service result to long before printing. For example, a count
            // of 7 prints "Nr. de Registros: 7".
            return "Nr. de Registros: " + ToString(sender, (long)(StiReport.ChangeType(Text33_Count.GetValue(), typeof(long), true)), true);
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The deferred sum of TOTALVENDA is resolved in Text36_GetValue_End from Text36_Sum.
            // The expression text here and the code there must describe the same aggregate.
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text36.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label for the seller totals in Text36, Text25 and Text31.
            e.Value = "Total Vendedor..:";
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VLRCOMISSAO)}";
            e.StoreToPrinted = true;
        }

        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Commission amount total: the value of Text25_Sum, converted to decimal and formatted
            // by Text25.
            return Text25.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text25_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Commission as a percentage of sales. When the sales sum is not positive, the divisor
            // falls back to 1, so a zero sales total never reaches a division.
            e.Value = "#%#{Sum(Produtos.VLRCOMISSAO) / (Sum(Produtos.TOTALVENDA) > 0 ? Sum(Produtos.TOTALVENDA) : 1) * 100}";
            e.StoreToPrinted = true;
        }

        public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Evaluates Sum1 / (Sum2 > 0 ? Sum3 : 1) * 100 in decimal. For example, commission 150
            // and sales 3000 give 150 / 3000 * 100 = 5. Sales 0 uses divisor 1, which avoids
            // decimal's DivideByZeroException.
            return Text31.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text31_Sum1.GetValue(), typeof(decimal), true)) / ((decimal)(StiReport.ChangeType(Text31_Sum2.GetValue(), typeof(decimal), true)) > 0 ? (decimal)(StiReport.ChangeType(Text31_Sum3.GetValue(), typeof(decimal), true)) : 1) * 100));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text35.TextFormat.Format(CheckExcelValue(sender, "%"));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred count text as Text33, but backed by its own service, Text12_Count, so
            // its scope follows Text12's placement rather than Text33's.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, (long)(StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true)), true);
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Grand sales total. It is printed only while TotalReport is enabled, that is, when
            // chkNovaPagina is unchecked.
            return Text38.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text38_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VLRCOMISSAO)}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Grand commission total from Text40_Sum, formatted by Text40's TextFormat.
            return Text40.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text40_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VLRCOMISSAO) / (Sum(Produtos.TOTALVENDA) > 0 ? Sum(Produtos.TOTALVENDA) : 1) * 100}";
            e.StoreToPrinted = true;
        }

        public string Text42_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Grand commission percentage using the same fallback divisor as Text31. With
            // commission 90 and sales 1800 it gives 90 / 1800 * 100 = 5.
            return Text42.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text42_Sum1.GetValue(), typeof(decimal), true)) / ((decimal)(StiReport.ChangeType(Text42_Sum2.GetValue(), typeof(decimal), true)) > 0 ? (decimal)(StiReport.ChangeType(Text42_Sum3.GetValue(), typeof(decimal), true)) : 1) * 100));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text45.TextFormat.Format(CheckExcelValue(sender, "%"));
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Summary page header. It repeats the detail page's issue time and title (Text13,
            // Text5).
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pedidos - Comissão Vendedor Itens Sintético";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The seller range appears on its own line here, unlike Text27 on the detail page,
            // which puts dates and sellers together.
            e.Value = "Vendedor De: " + ToString(sender, VendedorDe.Text, true) + " - Ate: " + ToString(sender, VendedorAte.Text, true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Date range uses the same day/month/two-digit-year format as Text27.
            e.Value = "Data De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Ate: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Código";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Venda";
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // "\r\n" breaks the caption over two lines; the caption heads the commission amount
            // column.
            e.Value = "Valor de\r\nComissão";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Resumo";
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Caption for Text47, which is a ratio of sums and not a mean of per-row rates.
            e.Value = "Média de\r\nComissão";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred page numbering for the summary page, resolved by Text11_GetValue_End.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text14__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Vesion 1.2";
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Summary grouping uses the same seller-code condition as CabecalhoVendedor, so both
            // pages split the rows identically.
            e.Value = Produtos.CODVENDEDOR;
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text54_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Per-seller sales total on the summary page from Text54_Sum.
            return Text54.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text54_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VLRCOMISSAO)}";
            e.StoreToPrinted = true;
        }

        public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Per-seller commission total from Text56_Sum.
            return Text56.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text56_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Seller code and name (Text39) are separate components here, while the detail
            // header's Text8 joins them into one string.
            e.Value = ToString(sender, Produtos.CODVENDEDOR, true);
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.NOME, true);
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same guarded percentage formula as Text31, backed by Text47's three sum services.
            e.Value = "#%#{Sum(Produtos.VLRCOMISSAO) / (Sum(Produtos.TOTALVENDA) > 0 ? Sum(Produtos.TOTALVENDA) : 1) * 100}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // A ratio of totals weights each row by its sales. For example, rows (sales 1000,
            // commission 100) and (sales 3000, commission 60) give 160 / 4000 * 100 = 4, whereas
            // averaging their rates of 10 and 2 would give 6.
            return Text47.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text47_Sum1.GetValue(), typeof(decimal), true)) / ((decimal)(StiReport.ChangeType(Text47_Sum2.GetValue(), typeof(decimal), true)) > 0 ? (decimal)(StiReport.ChangeType(Text47_Sum3.GetValue(), typeof(decimal), true)) : 1) * 100));
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Percent sign beside Text47.
            e.Value = Text48.TextFormat.Format(CheckExcelValue(sender, "%"));
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Overall row count on the summary page, read from Text57_Count.
            return "Nr. de Registros: " + ToString(sender, (long)(StiReport.ChangeType(Text57_Count.GetValue(), typeof(long), true)), true);
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label for the summary page's overall totals in Text59, Text60 and Text50.
            e.Value = "Total Geral..:";
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text59_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Overall sales total on the summary page from Text59_Sum.
            return Text59.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text59_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VLRCOMISSAO)}";
            e.StoreToPrinted = true;
        }

        public string Text60_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Overall commission total from Text60_Sum.
            return Text60.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text60_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VLRCOMISSAO) / (Sum(Produtos.TOTALVENDA) > 0 ? Sum(Produtos.TOTALVENDA) : 1) * 100}";
            e.StoreToPrinted = true;
        }

        public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Overall commission percentage with the same divisor fallback. A sales total of 0
            // makes the divisor 1.
            return Text50.TextFormat.Format(CheckExcelValue(sender, (decimal)(StiReport.ChangeType(Text50_Sum1.GetValue(), typeof(decimal), true)) / ((decimal)(StiReport.ChangeType(Text50_Sum2.GetValue(), typeof(decimal), true)) > 0 ? (decimal)(StiReport.ChangeType(Text50_Sum3.GetValue(), typeof(decimal), true)) : 1) * 100));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Percent sign beside Text50.
            e.Value = Text51.TextFormat.Format(CheckExcelValue(sender, "%"));
        }

        /// <summary>
        /// Applies the dialog choice before data is connected. Checked: every seller group starts a
        /// page, the detail grand total is hidden, and the Resumo summary page prints. Unchecked:
        /// groups flow continuously, TotalReport prints the grand totals, and Resumo is skipped.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            CabecalhoVendedor.StartNewPage = chkNovaPagina.Checked;
            // Set as the inverse of the Resumo flag below, so exactly one of the two is active.
            TotalReport.Enabled = !chkNovaPagina.Checked;
            Resumo.Enabled = chkNovaPagina.Checked;
            // Connect runs only after the layout flags are set, so the data sources are connected
            // for the layout the user selected.
            this.Dictionary.Connect();
        }

        #endregion
    }
}
