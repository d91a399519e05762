/*
 * Builds a two-page report of orders grouped by payment method, plus a criteria dialog, on the
 * Stimulsoft report engine. InitializeComponent creates the three data sources, the relation
 * between them, the report variables, the aggregate services, every band and control, and the
 * dialog, then hooks the handlers in this class to their events. Most text handlers return a value
 * directly. Sums, counts and page numbers instead return a "#%#" expression with StoreToPrinted
 * set, and the matching _GetValue_End method produces the final text later. Band events update the
 * shared counters ContFormas and ContVendedores. SaveState and RestoreState keep those counters,
 * the period totals and Filtros in step when the engine rolls back.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Relation named "Totais" with the Totais source as parent and Formas as child, matched on
        /// CODVENDEDOR on both sides. Formas.Totais in Text47 and Text48 follows it to the Totais
        /// row of the current row's salesperson. Those share columns therefore divide by that
        /// salesperson's totals, not by the period totals used on the summary page.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotais;
        /// <summary>
        /// These period totals are the denominators for the share columns on the summary page. They
        /// have to hold their final values before the deferred End methods run. While either one is
        /// 0, its share column prints "0,00" for every group.
        /// </summary>
        public decimal TotalVlrBruto;
        public decimal TotalVlrLiquido;
        /// <summary>
        /// Counters changed by band events. Both are saved and restored with the report state, so a
        /// restore does not count the same group twice.
        /// </summary>
        public int ContFormas;
        public int ContVendedores;
        /// <summary>
        /// Text printed unchanged by Text67 and Text28 in the page headers of both pages. It starts
        /// empty, both as this field and as the dictionary variable of the same name.
        /// </summary>
        public string Filtros;
        /// <summary>
        /// Summary page, first in Pages ahead of Vendedor and Form1. Its group header and data band
        /// have no height and no components, so the page prints one footer line per payment method
        /// plus a period footer.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Resumo;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand5;
        public Stimulsoft.Report.Components.StiText Text65;
        public Stimulsoft.Report.Components.StiText Text66;
        public Stimulsoft.Report.Components.StiText Text67;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand6;
        public Stimulsoft.Report.Components.StiText Text68;
        public Stimulsoft.Report.Components.StiText Text72;
        public Stimulsoft.Report.Components.StiText Text73;
        public Stimulsoft.Report.Components.StiText Text74;
        public Stimulsoft.Report.Components.StiText Text75;
        public Stimulsoft.Report.Components.StiText Text76;
        public Stimulsoft.Report.Components.StiText Text77;
        public Stimulsoft.Report.Components.StiText Text78;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand3;
        public Stimulsoft.Report.Components.StiText Text69;
        public Stimulsoft.Report.Components.StiText Text70;
        public Stimulsoft.Report.Components.StiText Text71;
        /// <summary>
        /// Groups the summary rows by CODFORMA. At zero height with no components it prints nothing
        /// itself; it only marks where each group ends for GroupFooterBand2 and its sums.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        /// <summary>
        /// Walks Formas on the summary page at zero height with no components, so single rows are
        /// not shown, but they are still the rows that the group and period footer sums cover.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand3;
        /// <summary>
        /// One printed line per payment method: code, description, four sums and two share columns.
        /// Its AfterPrint adds one to ContFormas.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text82;
        public Stimulsoft.Report.Components.StiText Text84;
        public Stimulsoft.Report.Components.StiText Text88;
        /// <summary>
        /// Aggregate read by Text88_GetValue_End. Each Sum and Count service is also listed in
        /// AggregateFunctions, so renaming or removing one means changing the field, that list and
        /// its End method together.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text88_Sum;
        public Stimulsoft.Report.Components.StiText Text89;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text89_Sum;
        public Stimulsoft.Report.Components.StiText Text91;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text91_Sum;
        public Stimulsoft.Report.Components.StiText Text92;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text92_Sum;
        public Stimulsoft.Report.Components.StiText Text93;
        /// <summary>
        /// Text93_Sum accumulates net values and Text94_Sum gross values; their End methods divide
        /// them by TotalVlrLiquido and TotalVlrBruto respectively.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text93_Sum;
        public Stimulsoft.Report.Components.StiText Text94;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text94_Sum;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand3;
        public Stimulsoft.Report.Components.StiText Text96;
        public Stimulsoft.Report.Components.StiText Text101;
        public Stimulsoft.Report.Components.StiText Text95;
        /// <summary>
        /// Text95 to Text99 sit in FooterBand3, so these services run over the whole summary data
        /// band rather than over a single group.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text95_Sum;
        public Stimulsoft.Report.Components.StiText Text97;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text97_Sum;
        public Stimulsoft.Report.Components.StiText Text98;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text98_Sum;
        public Stimulsoft.Report.Components.StiText Text99;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text99_Sum;
        /// <summary>
        /// Resumo_Watermark and Vendedor_Watermark are created with default settings and attached
        /// to their pages at the end of InitializeComponent.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark Resumo_Watermark;
        /// <summary>
        /// Per-salesperson page, second in Pages. Unlike Resumo it prints every Formas row, grouped
        /// by CODVENDEDOR, with the column headings inside each group header so they repeat for
        /// each salesperson.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Vendedor;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand4;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand2;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text64;
        /// <summary>
        /// Holds the salesperson line (label, code, name) at the top and the column headings 0.5 cm
        /// below it.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Components.StiText Text63;
        /// <summary>
        /// Detail band: one printed line per Formas row with code, description, four amounts, and
        /// two shares measured against the related Totais row.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Components.StiText Text48;
        /// <summary>
        /// Per-salesperson totals: a label, a Count() of rows and four sums, all reset for each
        /// group.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text60;
        /// <summary>
        /// Counts the rows of each salesperson group for Text60; Text60_GetValue_End reads its
        /// result as a long.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text60_Count;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum;
        /// <summary>
        /// Period footer of the Vendedor page: ContVendedores through Text1 and the page-wide sums
        /// Text2 to Text5.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterBand2;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text3_Sum;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text4_Sum;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text5_Sum;
        public Stimulsoft.Report.Components.StiWatermark Vendedor_Watermark;
        /// <summary>
        /// Criteria dialog, added to Pages after both report pages. ButtonControl1 returns
        /// DialogResult.OK and runs ButtonControl1_Click; ButtonControl2 is the cancel button and
        /// returns DialogResult.Cancel.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// Both date pickers start at today's date in short format, so an untouched dialog gives a
        /// range of a single day.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        /// <summary>
        /// Group box for the salesperson range and the per-page option. It starts disabled, so its
        /// child controls cannot be edited unless something enables it. chkVendedor_CheckedChanged
        /// is the handler hooked to the checkbox beside it.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl grpVendedor;
        /// <summary>
        /// VendedorDe and VendedorAte are text boxes prefilled with "1" and "999"; they hold text,
        /// not numbers.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        /// <summary>
        /// A child of grpVendedor, so it is disabled whenever the group box is.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkNovaPagina;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        /// <summary>
        /// A child of Form1 rather than of grpVendedor, so it stays usable while the group box is
        /// disabled.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkVendedor;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Store data; Text71 and Text64 read CODLOJA and FANTASIA from its current row. Each of
        /// the three sources gets its Connecting event hooked to its own Get..._SqlCommand handler
        /// at the end of InitializeComponent.
        /// </summary>
        public Report.EmpresaDataSource Empresa;
        /// <summary>
        /// Row source for both pages; DataBand3 and DataBand2 each name it as their DataSourceName.
        /// </summary>
        public Report.FormasDataSource Formas;
        /// <summary>
        /// Parent side of ParentTotais; the handlers reach it only through Formas.Totais.
        /// </summary>
        public Report.TotaisDataSource Totais;

        public Report()
        {
            // Until this runs, every component field is null and no handler is attached, so
            // nothing may touch the report before the constructor returns.
            InitializeComponent();
        }

        /// <summary>
        /// Every report variable that band events change during rendering is pushed here under its
        /// own name and popped again in RestoreState. When the engine returns to a saved state, the
        /// totals, counters and filter text get back the values they had then, instead of keeping
        /// changes from rendering that was dropped. A new variable of that kind needs a matching
        /// entry in both methods.
        /// </summary>
        public override void SaveState(string stateName)
        {
            // The base call comes first, so the engine's own state is saved under the same
            // stateName as the five variables.
            base.SaveState(stateName);
            States.PushDecimal(stateName, this, "TotalVlrBruto", TotalVlrBruto);
            States.PushDecimal(stateName, this, "TotalVlrLiquido", TotalVlrLiquido);
            States.PushInt(stateName, this, "ContFormas", ContFormas);
            States.PushInt(stateName, this, "ContVendedores", ContVendedores);
            // Filtros goes through the untyped Push, which is why RestoreState casts the popped
            // value back to string.
            States.Push(stateName, this, "Filtros", Filtros);
        }
        
        /// <summary>
        /// Must pop the same names, with the same types, that SaveState pushes. If a name is
        /// missing on either side, or is pushed as decimal but popped as int, that variable goes
        /// out of step after a restore.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            // Base state is restored first, then the five variables, in the same order SaveState
            // used.
            base.RestoreState(stateName);
            TotalVlrBruto = States.PopDecimal(stateName, this, "TotalVlrBruto");
            TotalVlrLiquido = States.PopDecimal(stateName, this, "TotalVlrLiquido");
            ContFormas = States.PopInt(stateName, this, "ContFormas");
            ContVendedores = States.PopInt(stateName, this, "ContVendedores");
            // Pop returns object; if null was pushed, the cast gives back null.
            Filtros = (string)States.Pop(stateName, this, "Filtros");
        }
        
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is formatted through ToString with the sender. Text26 builds the same text on
            // the Vendedor page, so both headers show the same issue line.
            e.Value = "Emissão: " + this.ToString(sender, Time, true);
        }
        
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same title as Text27 and as the ReportAlias set in InitializeComponent.
            e.Value = "Pedidos por Forma de Pagamento";
        }
        
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints Filtros unchanged, so it must be set before this header renders. SaveState
            // and RestoreState carry it across state restores.
            e.Value = this.ToString(sender, Filtros, true);
        }
        
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Sits in PageHeaderBand6, whose BeforePrint resets ContFormas, so this heading prints
            // each time the counter restarts.
            e.Value = "RESUMO";
        }
        
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The headings use the same x positions as the footer cells below them: 0 cm for code
            // and description, then 6, 8.5, 11 and 13.5 cm for gross, additions, discounts and
            // net.
            e.Value = "Forma Pagto.";
        }
        
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Bruta";
        }
        
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos";
        }
        
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos";
        }
        
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Liq.";
        }
        
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Heads the 16 cm column, which Text93 fills with the net share; the second "%" at
            // 17.5 cm heads Text94's gross share.
            e.Value = "%";
        }
        
        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }
        
        /// <summary>
        /// Sets the payment-method counter back to 0 whenever this header prints. ContFormas
        /// therefore follows this header's printings, not the whole run.
        /// </summary>
        public void PageHeaderBand6_BeforePrint(object sender, System.EventArgs e)
        {
            ContFormas = 0;
        }
        
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // PageNofM needs the total page count, which is known only once the whole report is
            // rendered. The value is therefore stored as a deferred expression and filled in by
            // Text69_GetValue_End.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        public string Text69_GetValue_End(StiComponent sender)
        {
            // Runs after rendering, once PageNofM has its final page count.
            return this.ToString(sender, PageNofM, true);
        }
        
        public void Text70__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Text70 and Text71 carry the same fixed hyperlink; Text39 and Text64 repeat both on
            // the Vendedor page.
            e.Value = "http://www.contoso.example";
        }
        
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The \r\n splits the cell into two lines inside its 0.8 cm height.
            e.Value = "(c) Contoso Solus Report\r\nReport Vesion 1.1";
        }
        
        public void Text71__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.contoso.example";
        }
        
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the store code and trade name with " - ", so code 7 with name X prints as "7 -
            // X". Both come from whichever Empresa row is current.
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }
        
        /// <summary>
        /// A new group starts whenever CODFORMA differs from the previous row. Rows must therefore
        /// arrive ordered by payment method; otherwise one method shows up in several groups, each
        /// summed and counted on its own.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Formas.CODFORMA;
        }
        
        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Printed in the group footer. Every row in the group shares this CODFORMA, so
            // whichever row the footer reads gives the group's code.
            e.Value = this.ToString(sender, Formas.CODFORMA, true);
        }
        
        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Takes DESCRICAO from the row the footer reads. If descriptions differed within one
            // CODFORMA, only that row's would show.
            e.Value = Text84.TextFormat.Format(this.CheckExcelValue(sender, Formas.DESCRICAO));
        }
        
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix together with StoreToPrinted leaves this expression on the printed
            // component for later evaluation. The matching Text88_GetValue_End then writes the
            // final text once Text88_Sum has taken in every row of the group. Each Sum and Count
            // field below works the same way, and each pair must keep the same aggregate and
            // column.
            e.Value = "#%#{Sum(Formas.VLRBRUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text88_GetValue_End(StiComponent sender)
        {
            // ChangeType turns the aggregate's boxed result into a decimal before formatting. Rows
            // of 100.50 and 49.50 in one payment method give 150.00 here.
            return Text88.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text88_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Additions sit at 8.5 cm. Text92 (discounts) is placed at 11 cm and Text91 (net) at
            // 13.5 cm, so the order of declaration differs from the printed order.
            e.Value = "#%#{Sum(Formas.TOTACRES)}";
            e.StoreToPrinted = true;
        }
        
        public string Text89_GetValue_End(StiComponent sender)
        {
            return Text89.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text89_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.VLRLIQUIDO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text91_GetValue_End(StiComponent sender)
        {
            return Text91.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text91_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTDESC)}";
            e.StoreToPrinted = true;
        }
        
        public string Text92_GetValue_End(StiComponent sender)
        {
            // Discounts for one payment method; Text99 in FooterBand3 is the period total for this
            // column.
            return Text92.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text92_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This is the group's share of the period net total. A group summing 250 against a
            // TotalVlrLiquido of 1000 gives 25 formatted with "N". When TotalVlrLiquido is 0 the
            // division is skipped and the literal "0,00" is printed, so a period with no net sales
            // never divides by zero.
            e.Value = "#%#{TotalVlrLiquido != 0 ? ((Sum(Formas.VLRLIQUIDO) / TotalVlrLiquido) * 100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        
        public string Text93_GetValue_End(StiComponent sender)
        {
            // Must apply the same formula and the same zero guard as the expression in
            // Text93__GetValue. The "N" result follows the current culture's number format, while
            // the fallback "0,00" stays the same in every culture.
            return Text93.TextFormat.Format(this.CheckExcelValue(sender, (TotalVlrLiquido != 0 ? ((decimal)(StiReport.ChangeType(Text93_Sum.GetValue(), typeof(decimal), true)) / TotalVlrLiquido * 100).ToString("N") : "0,00")));
        }
        
        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Gross counterpart of the net share. A group summing 300 against a TotalVlrBruto of
            // 1200 gives 25, and a zero total prints "0,00".
            e.Value = "#%#{TotalVlrBruto != 0 ? ((Sum(Formas.VLRBRUTO) / TotalVlrBruto) * 100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        
        public string Text94_GetValue_End(StiComponent sender)
        {
            // Must keep the formula and zero guard used in Text94__GetValue so that both
            // evaluations agree.
            return Text94.TextFormat.Format(this.CheckExcelValue(sender, (TotalVlrBruto != 0 ? ((decimal)(StiReport.ChangeType(Text94_Sum.GetValue(), typeof(decimal), true)) / TotalVlrBruto * 100).ToString("N") : "0,00")));
        }
        
        /// <summary>
        /// Runs after each printing of the payment-method group footer. Text101 shows this counter,
        /// so anything that changes how often this event fires also changes the printed record
        /// count.
        /// </summary>
        public void GroupFooterBand2_AfterPrint(object sender, System.EventArgs e)
        {
            ContFormas++;
        }
        
        public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label of the summary period footer, printed above Text101's count.
            e.Value = "Totalizador Período";
        }
        
        public void Text101__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The count printed is the number of payment-method footers printed. The counter goes
            // back to 0 each time PageHeaderBand6 prints, so the figure covers only the groups
            // printed since the last such header.
            e.Value = "Nr. de Registros: " + this.ToString(sender, ContFormas, true);
        }
        
        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // In FooterBand3 the same Sum expressions as in the group footer cover every row of
            // the data band rather than a single payment method. That makes them the period
            // totals, which the share columns are compared against.
            e.Value = "#%#{Sum(Formas.VLRBRUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text95_GetValue_End(StiComponent sender)
        {
            // Converted to decimal the same way as the group cells. A summary whose rows are 300
            // and 900 prints 1200 here.
            return Text95.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text95_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTACRES)}";
            e.StoreToPrinted = true;
        }
        
        public string Text97_GetValue_End(StiComponent sender)
        {
            return Text97.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text97_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.VLRLIQUIDO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text98_GetValue_End(StiComponent sender)
        {
            return Text98.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text98_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text99__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTDESC)}";
            e.StoreToPrinted = true;
        }
        
        public string Text99_GetValue_End(StiComponent sender)
        {
            return Text99.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text99_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same issue line as Text65, for the Vendedor page header.
            e.Value = "Emissão: " + this.ToString(sender, Time, true);
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pedidos por Forma de Pagamento";
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same Filtros text as on the summary page, so both pages state the same selection.
            e.Value = this.ToString(sender, Filtros, true);
        }
        
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Lives in PageHeaderBand4, a second page header 0.5 cm high that follows the title
            // band.
            e.Value = "RESUMO POR VENDEDOR";
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred for the same reason as Text69, since the total page count only exists after
            // rendering. Text38_GetValue_End fills it in.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        public string Text38_GetValue_End(StiComponent sender)
        {
            // Same End logic as Text69_GetValue_End.
            return this.ToString(sender, PageNofM, true);
        }
        
        public void Text39__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.contoso.example";
        }
        
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Contoso Solus Report\r\nReport Vesion 1.1";
        }
        
        public void Text64__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.contoso.example";
        }
        
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same store line as Text71, read from the current Empresa row.
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }
        
        /// <summary>
        /// A new salesperson group starts whenever CODVENDEDOR changes between rows. Unordered rows
        /// split one salesperson into several groups, which also raises ContVendedores.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Formas.CODVENDEDOR;
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pagto.";
        }
        
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Bruta";
        }
        
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos";
        }
        
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos";
        }
        
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Liq.";
        }
        
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }
        
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }
        
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The salesperson line is laid out as this label at 0–2 cm, the code at 2–3 cm and the
            // name at 3–19 cm.
            e.Value = "Vendedor:";
        }
        
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Constant within a group, because GroupHeaderBand1__GetValue starts a new group
            // whenever CODVENDEDOR changes.
            e.Value = this.ToString(sender, Formas.CODVENDEDOR, true);
        }
        
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Takes NOME from the row the header reads; if NOME varied within one CODVENDEDOR,
            // only that row's name would show.
            e.Value = this.ToString(sender, Formas.NOME, true);
        }
        
        /// <summary>
        /// Adds one for each printing of the salesperson group header. Text1 prints the running
        /// figure in the period footer.
        /// </summary>
        public void GroupHeaderBand1_BeforePrint(object sender, System.EventArgs e)
        {
            ContVendedores++;
        }
        
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Detail cells read the current Formas row directly, with no aggregation: code at 0
            // cm, description at 1 cm.
            e.Value = this.ToString(sender, Formas.CODFORMA, true);
        }
        
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Gross at 6 cm, additions at 8.5, discounts at 11 and net at 13.5, under the matching
            // headings in the group header.
            e.Value = Text41.TextFormat.Format(this.CheckExcelValue(sender, Formas.VLRBRUTO));
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text42.TextFormat.Format(this.CheckExcelValue(sender, Formas.DESCRICAO));
        }
        
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text43.TextFormat.Format(this.CheckExcelValue(sender, Formas.TOTACRES));
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text45.TextFormat.Format(this.CheckExcelValue(sender, Formas.VLRLIQUIDO));
        }
        
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text46.TextFormat.Format(this.CheckExcelValue(sender, Formas.TOTDESC));
        }
        
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Share of this row's net value in the net total of the related Formas.Totais row. A
            // row with 150 against a total of 600 shows 25. A zero total prints "0,00" instead of
            // dividing.
            e.Value = Text47.TextFormat.Format(this.CheckExcelValue(sender, (Formas.Totais.VLRLIQUIDO != 0 ? (Formas.VLRLIQUIDO / Formas.Totais.VLRLIQUIDO * 100).ToString("N") : "0,00")));
        }
        
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same rule for gross values. A row with 80 against a related total of 320 shows 25,
            // and a zero total prints "0,00".
            e.Value = Text48.TextFormat.Format(this.CheckExcelValue(sender, (Formas.Totais.VLRBRUTO != 0 ? (Formas.VLRBRUTO / Formas.Totais.VLRBRUTO * 100).ToString("N") : "0,00")));
        }
        
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The sums beside this label belong to the group footer, so they reset for each
            // salesperson. The period figures come from FooterBand2.
            e.Value = "Totalizador Vendedor";
        }
        
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Count() in the group footer counts the data rows of the current salesperson group.
            // Text60_GetValue_End converts the result to long before it goes into the label.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text60_GetValue_End(StiComponent sender)
        {
            // The prefix must match the literal text in Text60__GetValue. A group of 3 rows prints
            // "Nr. de Registros: 3".
            return "Nr. de Registros: " + this.ToString(sender, ((long)(StiReport.ChangeType(Text60_Count.GetValue(), typeof(long), true))), true);
        }
        
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.VLRBRUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text50_GetValue_End(StiComponent sender)
        {
            // Resets for each salesperson. One whose gross rows are 40 and 60 prints 100 here.
            return Text50.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text50_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTACRES)}";
            e.StoreToPrinted = true;
        }
        
        public string Text51_GetValue_End(StiComponent sender)
        {
            return Text51.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text51_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.VLRLIQUIDO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text52_GetValue_End(StiComponent sender)
        {
            return Text52.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text52_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTDESC)}";
            e.StoreToPrinted = true;
        }
        
        public string Text53_GetValue_End(StiComponent sender)
        {
            return Text53.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text53_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same wording as Text96 on the summary page.
            e.Value = "Totalizador Período";
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints ContVendedores as it stands when this footer renders, meaning the number of
            // salesperson header printings so far, not a Count() of data rows.
            e.Value = "Nr. de Registros: " + this.ToString(sender, ContVendedores, true);
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text2 to Text5 repeat the period totals on the salesperson page, summed over every
            // row of that page's data band.
            e.Value = "#%#{Sum(Formas.VLRBRUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text2_GetValue_End(StiComponent sender)
        {
            // Sums VLRBRUTO over the Vendedor data band. It matches Text95 whenever both data
            // bands see the same Formas rows.
            return Text2.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text2_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTACRES)}";
            e.StoreToPrinted = true;
        }
        
        public string Text3_GetValue_End(StiComponent sender)
        {
            return Text3.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text3_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Net total for the Vendedor page, deferred the same way as Text2.
            e.Value = "#%#{Sum(Formas.VLRLIQUIDO)}";
            e.StoreToPrinted = true;
        }

        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Builds the report: its data sources, the relation of each payment row to its salesperson's totals, the
        /// variables, the aggregates, the summary page (Resumo), the per-salesperson page (Vendedor) and the dialog;
        /// names each component, puts it on its page and band, hangs its events on their handlers, and hangs each
        /// source's query on its Connecting.
        /// </summary>
        private void InitializeComponent()
        {
            #region Load DataSources
            this.Empresa = new Report.EmpresaDataSource();
            this.Formas = new Report.FormasDataSource();
            this.Totais = new Report.TotaisDataSource();
            #endregion Load DataSources
            #region Relations
            this.ParentTotais = new Stimulsoft.Report.Dictionary.StiDataRelation("Relação", "Totais", "Totais", this.Totais, this.Formas, new string[] {"CODVENDEDOR"}, new string[] {"CODVENDEDOR"});
            #endregion Relations
            #region Variables
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "TotalVlrBruto", "TotalVlrBruto", typeof(decimal), "0", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "TotalVlrLiquido", "TotalVlrLiquido", typeof(decimal), "0", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "ContFormas", "ContFormas", typeof(int), "0", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "ContVendedores", "ContVendedores", typeof(int), "0", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Filtros", "Filtros", typeof(string), "", false, false));
            #endregion Variables
            this.NeedsCompiling = false;
            this.TotalVlrBruto = 0m;
            this.TotalVlrLiquido = 0m;
            this.ContFormas = 0;
            this.ContVendedores = 0;
            this.Filtros = "";
            this.ReportAlias = "Pedidos por Forma de Pagamento";
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Text88_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text89_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text91_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text92_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text93_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text94_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text95_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text97_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text98_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text99_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text60_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text50_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text51_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text52_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text53_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text2_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text3_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text4_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text5_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.AggregateFunctions = new object[] {this.Text88_Sum, this.Text89_Sum, this.Text91_Sum, this.Text92_Sum, this.Text93_Sum, this.Text94_Sum, this.Text95_Sum, this.Text97_Sum, this.Text98_Sum, this.Text99_Sum, this.Text60_Count, this.Text50_Sum, this.Text51_Sum, this.Text52_Sum, this.Text53_Sum, this.Text2_Sum, this.Text3_Sum, this.Text4_Sum, this.Text5_Sum};
            #region Create objects
            this.Resumo = new Stimulsoft.Report.Components.StiPage();
            this.PageHeaderBand5 = new Stimulsoft.Report.Components.StiPageHeaderBand();
            this.Text65 = new Stimulsoft.Report.Components.StiText();
            this.Text66 = new Stimulsoft.Report.Components.StiText();
            this.Text67 = new Stimulsoft.Report.Components.StiText();
            this.PageHeaderBand6 = new Stimulsoft.Report.Components.StiPageHeaderBand();
            this.Text68 = new Stimulsoft.Report.Components.StiText();
            this.Text72 = new Stimulsoft.Report.Components.StiText();
            this.Text73 = new Stimulsoft.Report.Components.StiText();
            this.Text74 = new Stimulsoft.Report.Components.StiText();
            this.Text75 = new Stimulsoft.Report.Components.StiText();
            this.Text76 = new Stimulsoft.Report.Components.StiText();
            this.Text77 = new Stimulsoft.Report.Components.StiText();
            this.Text78 = new Stimulsoft.Report.Components.StiText();
            this.PageFooterBand3 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.Text69 = new Stimulsoft.Report.Components.StiText();
            this.Text70 = new Stimulsoft.Report.Components.StiText();
            this.Text71 = new Stimulsoft.Report.Components.StiText();
            this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.DataBand3 = new Stimulsoft.Report.Components.StiDataBand();
            this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.Text82 = new Stimulsoft.Report.Components.StiText();
            this.Text84 = new Stimulsoft.Report.Components.StiText();
            this.Text88 = new Stimulsoft.Report.Components.StiText();
            this.Text89 = new Stimulsoft.Report.Components.StiText();
            this.Text91 = new Stimulsoft.Report.Components.StiText();
            this.Text92 = new Stimulsoft.Report.Components.StiText();
            this.Text93 = new Stimulsoft.Report.Components.StiText();
            this.Text94 = new Stimulsoft.Report.Components.StiText();
            this.FooterBand3 = new Stimulsoft.Report.Components.StiFooterBand();
            this.Text96 = new Stimulsoft.Report.Components.StiText();
            this.Text101 = new Stimulsoft.Report.Components.StiText();
            this.Text95 = new Stimulsoft.Report.Components.StiText();
            this.Text97 = new Stimulsoft.Report.Components.StiText();
            this.Text98 = new Stimulsoft.Report.Components.StiText();
            this.Text99 = new Stimulsoft.Report.Components.StiText();
            this.Vendedor = new Stimulsoft.Report.Components.StiPage();
            this.PageHeaderBand3 = new Stimulsoft.Report.Components.StiPageHeaderBand();
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            this.Text28 = new Stimulsoft.Report.Components.StiText();
            this.PageHeaderBand4 = new Stimulsoft.Report.Components.StiPageHeaderBand();
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.PageFooterBand2 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            this.Text64 = new Stimulsoft.Report.Components.StiText();
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.Text29 = new Stimulsoft.Report.Components.StiText();
            this.Text30 = new Stimulsoft.Report.Components.StiText();
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            this.Text33 = new Stimulsoft.Report.Components.StiText();
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text61 = new Stimulsoft.Report.Components.StiText();
            this.Text62 = new Stimulsoft.Report.Components.StiText();
            this.Text63 = new Stimulsoft.Report.Components.StiText();
            this.DataBand2 = new Stimulsoft.Report.Components.StiDataBand();
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            this.Text42 = new Stimulsoft.Report.Components.StiText();
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            this.Text45 = new Stimulsoft.Report.Components.StiText();
            this.Text46 = new Stimulsoft.Report.Components.StiText();
            this.Text47 = new Stimulsoft.Report.Components.StiText();
            this.Text48 = new Stimulsoft.Report.Components.StiText();
            this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.Text55 = new Stimulsoft.Report.Components.StiText();
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            this.Text50 = new Stimulsoft.Report.Components.StiText();
            this.Text51 = new Stimulsoft.Report.Components.StiText();
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            this.Text53 = new Stimulsoft.Report.Components.StiText();
            this.FooterBand2 = new Stimulsoft.Report.Components.StiFooterBand();
            this.Text49 = new Stimulsoft.Report.Components.StiText();
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.grpVendedor = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.VendedorDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.VendedorAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.chkNovaPagina = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.chkVendedor = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.Resumo_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Vendedor_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            #endregion Create objects
            //
            // Resumo
            //
            this.Resumo.Name = "Resumo";
            //
            // PageHeaderBand5
            //
            this.PageHeaderBand5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
            this.PageHeaderBand5.Name = "PageHeaderBand5";
            //
            // Text65
            //
            this.Text65.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0, 6, 0.4);
            this.Text65.Name = "Text65";
            this.Text65.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text65__GetValue);
            //
            // Text66
            //
            this.Text66.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 13, 0.4);
            this.Text66.Name = "Text66";
            this.Text66.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text66__GetValue);
            //
            // Text67
            //
            this.Text67.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 19, 0.4);
            this.Text67.Name = "Text67";
            this.Text67.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text67__GetValue);
            //
            // PageHeaderBand6
            //
            this.PageHeaderBand6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
            this.PageHeaderBand6.Name = "PageHeaderBand6";
            this.PageHeaderBand6.BeforePrint += new System.EventHandler(this.PageHeaderBand6_BeforePrint);
            //
            // Text68
            //
            this.Text68.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.4);
            this.Text68.Name = "Text68";
            this.Text68.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text68__GetValue);
            //
            // Text72
            //
            this.Text72.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 6, 0.4);
            this.Text72.Name = "Text72";
            this.Text72.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text72__GetValue);
            //
            // Text73
            //
            this.Text73.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0.5, 2.5, 0.4);
            this.Text73.Name = "Text73";
            this.Text73.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text73__GetValue);
            //
            // Text74
            //
            this.Text74.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.5, 0.5, 2.5, 0.4);
            this.Text74.Name = "Text74";
            this.Text74.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text74__GetValue);
            //
            // Text75
            //
            this.Text75.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0.5, 2.5, 0.4);
            this.Text75.Name = "Text75";
            this.Text75.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text75__GetValue);
            //
            // Text76
            //
            this.Text76.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.5, 0.5, 2.5, 0.4);
            this.Text76.Name = "Text76";
            this.Text76.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text76__GetValue);
            //
            // Text77
            //
            this.Text77.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0.5, 1.5, 0.4);
            this.Text77.Name = "Text77";
            this.Text77.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text77__GetValue);
            //
            // Text78
            //
            this.Text78.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.5, 0.5, 1.5, 0.4);
            this.Text78.Name = "Text78";
            this.Text78.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text78__GetValue);
            //
            // PageFooterBand3
            //
            this.PageFooterBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.8);
            this.PageFooterBand3.Name = "PageFooterBand3";
            //
            // Text69
            //
            this.Text69.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.8);
            this.Text69.Name = "Text69";
            this.Text69.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text69__GetValue);
            //
            // Text70
            //
            this.Text70.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7, 0.8);
            this.Text70.Name = "Text70";
            this.Text70.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text70__GetValue);
            this.Text70.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text70__GetHyperlink);
            //
            // Text71
            //
            this.Text71.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7, 0, 8, 0.8);
            this.Text71.Name = "Text71";
            this.Text71.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text71__GetValue);
            this.Text71.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text71__GetHyperlink);
            //
            // GroupHeaderBand2
            //
            this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0);
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            //
            // DataBand3
            //
            this.DataBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0);
            this.DataBand3.DataSourceName = "Formas";
            this.DataBand3.Name = "DataBand3";
            this.DataBand3.BeginRender += new System.EventHandler(this.DataBand3__BeginRender);
            this.DataBand3.Rendering += new System.EventHandler(this.DataBand3__Rendering);
            this.DataBand3.EndRender += new System.EventHandler(this.DataBand3__EndRender);
            //
            // GroupFooterBand2
            //
            this.GroupFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.GroupFooterBand2.AfterPrint += new System.EventHandler(this.GroupFooterBand2_AfterPrint);
            //
            // Text82
            //
            this.Text82.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 1, 0.4);
            this.Text82.Name = "Text82";
            this.Text82.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text82__GetValue);
            //
            // Text84
            //
            this.Text84.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 0, 5, 0.4);
            this.Text84.Name = "Text84";
            this.Text84.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text84__GetValue);
            //
            // Text88
            //
            this.Text88.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2.5, 0.4);
            this.Text88.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text88.Name = "Text88";
            this.Text88.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text88__GetValue);
            //
            // Text89
            //
            this.Text89.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.5, 0, 2.5, 0.4);
            this.Text89.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text89.Name = "Text89";
            this.Text89.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text89__GetValue);
            //
            // Text91
            //
            this.Text91.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.5, 0, 2.5, 0.4);
            this.Text91.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text91.Name = "Text91";
            this.Text91.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text91__GetValue);
            //
            // Text92
            //
            this.Text92.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0, 2.5, 0.4);
            this.Text92.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text92.Name = "Text92";
            this.Text92.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text92__GetValue);
            //
            // Text93
            //
            this.Text93.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 1.5, 0.4);
            this.Text93.Name = "Text93";
            this.Text93.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text93__GetValue);
            //
            // Text94
            //
            this.Text94.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.5, 0, 1.5, 0.4);
            this.Text94.Name = "Text94";
            this.Text94.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text94__GetValue);
            //
            // FooterBand3
            //
            this.FooterBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
            this.FooterBand3.Name = "FooterBand3";
            //
            // Text96
            //
            this.Text96.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6, 0.4);
            this.Text96.Name = "Text96";
            this.Text96.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text96__GetValue);
            //
            // Text101
            //
            this.Text101.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 6, 0.4);
            this.Text101.Name = "Text101";
            this.Text101.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text101__GetValue);
            //
            // Text95
            //
            this.Text95.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2.5, 0.4);
            this.Text95.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text95.Name = "Text95";
            this.Text95.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text95__GetValue);
            //
            // Text97
            //
            this.Text97.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.5, 0, 2.5, 0.4);
            this.Text97.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text97.Name = "Text97";
            this.Text97.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text97__GetValue);
            //
            // Text98
            //
            this.Text98.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.5, 0, 2.5, 0.4);
            this.Text98.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text98.Name = "Text98";
            this.Text98.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text98__GetValue);
            //
            // Text99
            //
            this.Text99.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0, 2.5, 0.4);
            this.Text99.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text99.Name = "Text99";
            this.Text99.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text99__GetValue);
            //
            // Vendedor
            //
            this.Vendedor.Name = "Vendedor";
            //
            // PageHeaderBand3
            //
            this.PageHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
            this.PageHeaderBand3.Name = "PageHeaderBand3";
            //
            // Text26
            //
            this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0, 6, 0.4);
            this.Text26.Name = "Text26";
            this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            //
            // Text27
            //
            this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 13, 0.4);
            this.Text27.Name = "Text27";
            this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            //
            // Text28
            //
            this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 19, 0.4);
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            //
            // PageHeaderBand4
            //
            this.PageHeaderBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.PageHeaderBand4.Name = "PageHeaderBand4";
            //
            // Text37
            //
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.4);
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            //
            // PageFooterBand2
            //
            this.PageFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.8);
            this.PageFooterBand2.Name = "PageFooterBand2";
            //
            // Text38
            //
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.8);
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            //
            // Text39
            //
            this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7, 0.8);
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            this.Text39.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text39__GetHyperlink);
            //
            // Text64
            //
            this.Text64.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7, 0, 8, 0.8);
            this.Text64.Name = "Text64";
            this.Text64.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text64__GetValue);
            this.Text64.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text64__GetHyperlink);
            //
            // GroupHeaderBand1
            //
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.GroupHeaderBand1.BeforePrint += new System.EventHandler(this.GroupHeaderBand1_BeforePrint);
            //
            // Text29
            //
            this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 6, 0.4);
            this.Text29.Name = "Text29";
            this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            //
            // Text30
            //
            this.Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0.5, 2.5, 0.4);
            this.Text30.Name = "Text30";
            this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
            //
            // Text31
            //
            this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.5, 0.5, 2.5, 0.4);
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            //
            // Text32
            //
            this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0.5, 2.5, 0.4);
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            //
            // Text33
            //
            this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.5, 0.5, 2.5, 0.4);
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
            //
            // Text34
            //
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0.5, 1.5, 0.4);
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            //
            // Text35
            //
            this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.5, 0.5, 1.5, 0.4);
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            //
            // Text61
            //
            this.Text61.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text61.Name = "Text61";
            this.Text61.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
            //
            // Text62
            //
            this.Text62.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 1, 0.4);
            this.Text62.Name = "Text62";
            this.Text62.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text62__GetValue);
            //
            // Text63
            //
            this.Text63.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 0, 16, 0.4);
            this.Text63.Name = "Text63";
            this.Text63.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text63__GetValue);
            //
            // DataBand2
            //
            this.DataBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.DataBand2.DataSourceName = "Formas";
            this.DataBand2.Name = "DataBand2";
            this.DataBand2.BeginRender += new System.EventHandler(this.DataBand2__BeginRender);
            this.DataBand2.Rendering += new System.EventHandler(this.DataBand2__Rendering);
            this.DataBand2.EndRender += new System.EventHandler(this.DataBand2__EndRender);
            //
            // Text40
            //
            this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 1, 0.4);
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            //
            // Text41
            //
            this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2.5, 0.4);
            this.Text41.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            //
            // Text42
            //
            this.Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 0, 5, 0.4);
            this.Text42.Name = "Text42";
            this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
            //
            // Text43
            //
            this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.5, 0, 2.5, 0.4);
            this.Text43.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text43.Name = "Text43";
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            //
            // Text45
            //
            this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.5, 0, 2.5, 0.4);
            this.Text45.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text45.Name = "Text45";
            this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
            //
            // Text46
            //
            this.Text46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0, 2.5, 0.4);
            this.Text46.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text46.Name = "Text46";
            this.Text46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
            //
            // Text47
            //
            this.Text47.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 1.5, 0.4);
            this.Text47.Name = "Text47";
            this.Text47.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text47__GetValue);
            //
            // Text48
            //
            this.Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.5, 0, 1.5, 0.4);
            this.Text48.Name = "Text48";
            this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
            //
            // GroupFooterBand1
            //
            this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            //
            // Text55
            //
            this.Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6, 0.4);
            this.Text55.Name = "Text55";
            this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            //
            // Text60
            //
            this.Text60.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 6, 0.4);
            this.Text60.Name = "Text60";
            this.Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            //
            // Text50
            //
            this.Text50.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2.5, 0.4);
            this.Text50.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text50.Name = "Text50";
            this.Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
            //
            // Text51
            //
            this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.5, 0, 2.5, 0.4);
            this.Text51.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text51.Name = "Text51";
            this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
            //
            // Text52
            //
            this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.5, 0, 2.5, 0.4);
            this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text52.Name = "Text52";
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            //
            // Text53
            //
            this.Text53.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0, 2.5, 0.4);
            this.Text53.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text53.Name = "Text53";
            this.Text53.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
            //
            // FooterBand2
            //
            this.FooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
            this.FooterBand2.Name = "FooterBand2";
            this.FooterBand2.BeforePrint += new System.EventHandler(this.FooterBand2_BeforePrint);
            //
            // Text49
            //
            this.Text49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6, 0.4);
            this.Text49.Name = "Text49";
            this.Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
            //
            // Text1
            //
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 6, 0.4);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            //
            // Text2
            //
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2.5, 0.4);
            this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            //
            // Text3
            //
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.5, 0, 2.5, 0.4);
            this.Text3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            //
            // Text4
            //
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.5, 0, 2.5, 0.4);
            this.Text4.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            //
            // Text5
            //
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0, 2.5, 0.4);
            this.Text5.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            //
            // Form1
            //
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Size = new System.Drawing.Size(304, 304);
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Name = "Form1";
            //
            // DataInicial
            //
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 16, 96, 20);
            this.DataInicial.Location = new System.Drawing.Point(120, 16);
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Value = System.DateTime.Today;
            this.DataInicial.Name = "DataInicial";
            //
            // DataFinal
            //
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 48, 96, 20);
            this.DataFinal.Location = new System.Drawing.Point(120, 48);
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Value = System.DateTime.Today;
            this.DataFinal.Name = "DataFinal";
            //
            // LabelControl1
            //
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 112, 24);
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Size = new System.Drawing.Size(112, 24);
            this.LabelControl1.Text = "Dt. Emissão Inicial :";
            this.LabelControl1.Name = "LabelControl1";
            //
            // LabelControl2
            //
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 112, 24);
            this.LabelControl2.Location = new System.Drawing.Point(8, 48);
            this.LabelControl2.Size = new System.Drawing.Size(112, 24);
            this.LabelControl2.Text = "Dt. Emissão Final :";
            this.LabelControl2.Name = "LabelControl2";
            //
            // LabelControl5
            //
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 256, 136, 16);
            this.LabelControl5.Location = new System.Drawing.Point(8, 256);
            this.LabelControl5.Size = new System.Drawing.Size(136, 16);
            this.LabelControl5.Text = "(c) Contoso Solus Report";
            this.LabelControl5.Name = "LabelControl5";
            //
            // grpVendedor
            //
            this.grpVendedor.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 280, 104);
            this.grpVendedor.Location = new System.Drawing.Point(8, 104);
            this.grpVendedor.Size = new System.Drawing.Size(280, 104);
            this.grpVendedor.Enabled = false;
            this.grpVendedor.Text = "Vendedor";
            this.grpVendedor.Name = "grpVendedor";
            //
            // VendedorDe
            //
            this.VendedorDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 16, 96, 20);
            this.VendedorDe.Location = new System.Drawing.Point(112, 16);
            this.VendedorDe.Size = new System.Drawing.Size(96, 20);
            this.VendedorDe.Text = "1";
            this.VendedorDe.Name = "VendedorDe";
            //
            // VendedorAte
            //
            this.VendedorAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 44, 96, 20);
            this.VendedorAte.Location = new System.Drawing.Point(112, 44);
            this.VendedorAte.Size = new System.Drawing.Size(96, 20);
            this.VendedorAte.Text = "999";
            this.VendedorAte.Name = "VendedorAte";
            //
            // LabelControl3
            //
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 100, 24);
            this.LabelControl3.Location = new System.Drawing.Point(8, 16);
            this.LabelControl3.Size = new System.Drawing.Size(100, 24);
            this.LabelControl3.Text = "Vendedor De :";
            this.LabelControl3.Name = "LabelControl3";
            //
            // LabelControl4
            //
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 44, 100, 24);
            this.LabelControl4.Location = new System.Drawing.Point(8, 44);
            this.LabelControl4.Size = new System.Drawing.Size(100, 24);
            this.LabelControl4.Text = "Vendedor Até :";
            this.LabelControl4.Name = "LabelControl4";
            //
            // chkNovaPagina
            //
            this.chkNovaPagina.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 72, 200, 24);
            this.chkNovaPagina.Location = new System.Drawing.Point(8, 72);
            this.chkNovaPagina.Size = new System.Drawing.Size(200, 24);
            this.chkNovaPagina.Text = "1 vendedor por página";
            this.chkNovaPagina.Name = "chkNovaPagina";
            //
            // ButtonControl1
            //
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 216, 96, 24);
            this.ButtonControl1.Location = new System.Drawing.Point(40, 216);
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            //
            // ButtonControl2
            //
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 216, 96, 24);
            this.ButtonControl2.Location = new System.Drawing.Point(160, 216);
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Name = "ButtonControl2";
            //
            // chkVendedor
            //
            this.chkVendedor.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 200, 24);
            this.chkVendedor.Location = new System.Drawing.Point(8, 80);
            this.chkVendedor.Size = new System.Drawing.Size(200, 24);
            this.chkVendedor.Text = "Exibir por vendedor";
            this.chkVendedor.Name = "chkVendedor";
            this.chkVendedor.CheckedChanged += new System.EventHandler(this.chkVendedor_CheckedChanged);
            //
            // Pages, bands and their components
            //
            this.Resumo.Page = this.Resumo;
            this.Resumo.Report = this;
            this.PageHeaderBand5.Page = this.Resumo;
            this.PageHeaderBand5.Parent = this.Resumo;
            this.Text65.Page = this.Resumo;
            this.Text65.Parent = this.PageHeaderBand5;
            this.Text66.Page = this.Resumo;
            this.Text66.Parent = this.PageHeaderBand5;
            this.Text67.Page = this.Resumo;
            this.Text67.Parent = this.PageHeaderBand5;
            this.PageHeaderBand6.Page = this.Resumo;
            this.PageHeaderBand6.Parent = this.Resumo;
            this.Text68.Page = this.Resumo;
            this.Text68.Parent = this.PageHeaderBand6;
            this.Text72.Page = this.Resumo;
            this.Text72.Parent = this.PageHeaderBand6;
            this.Text73.Page = this.Resumo;
            this.Text73.Parent = this.PageHeaderBand6;
            this.Text74.Page = this.Resumo;
            this.Text74.Parent = this.PageHeaderBand6;
            this.Text75.Page = this.Resumo;
            this.Text75.Parent = this.PageHeaderBand6;
            this.Text76.Page = this.Resumo;
            this.Text76.Parent = this.PageHeaderBand6;
            this.Text77.Page = this.Resumo;
            this.Text77.Parent = this.PageHeaderBand6;
            this.Text78.Page = this.Resumo;
            this.Text78.Parent = this.PageHeaderBand6;
            this.PageFooterBand3.Page = this.Resumo;
            this.PageFooterBand3.Parent = this.Resumo;
            this.Text69.Page = this.Resumo;
            this.Text69.Parent = this.PageFooterBand3;
            this.Text70.Page = this.Resumo;
            this.Text70.Parent = this.PageFooterBand3;
            this.Text71.Page = this.Resumo;
            this.Text71.Parent = this.PageFooterBand3;
            this.GroupHeaderBand2.Page = this.Resumo;
            this.GroupHeaderBand2.Parent = this.Resumo;
            this.DataBand3.Page = this.Resumo;
            this.DataBand3.Parent = this.Resumo;
            this.GroupFooterBand2.Page = this.Resumo;
            this.GroupFooterBand2.Parent = this.Resumo;
            this.Text82.Page = this.Resumo;
            this.Text82.Parent = this.GroupFooterBand2;
            this.Text84.Page = this.Resumo;
            this.Text84.Parent = this.GroupFooterBand2;
            this.Text88.Page = this.Resumo;
            this.Text88.Parent = this.GroupFooterBand2;
            this.Text89.Page = this.Resumo;
            this.Text89.Parent = this.GroupFooterBand2;
            this.Text91.Page = this.Resumo;
            this.Text91.Parent = this.GroupFooterBand2;
            this.Text92.Page = this.Resumo;
            this.Text92.Parent = this.GroupFooterBand2;
            this.Text93.Page = this.Resumo;
            this.Text93.Parent = this.GroupFooterBand2;
            this.Text94.Page = this.Resumo;
            this.Text94.Parent = this.GroupFooterBand2;
            this.FooterBand3.Page = this.Resumo;
            this.FooterBand3.Parent = this.Resumo;
            this.Text96.Page = this.Resumo;
            this.Text96.Parent = this.FooterBand3;
            this.Text101.Page = this.Resumo;
            this.Text101.Parent = this.FooterBand3;
            this.Text95.Page = this.Resumo;
            this.Text95.Parent = this.FooterBand3;
            this.Text97.Page = this.Resumo;
            this.Text97.Parent = this.FooterBand3;
            this.Text98.Page = this.Resumo;
            this.Text98.Parent = this.FooterBand3;
            this.Text99.Page = this.Resumo;
            this.Text99.Parent = this.FooterBand3;
            this.Vendedor.Page = this.Vendedor;
            this.Vendedor.Report = this;
            this.PageHeaderBand3.Page = this.Vendedor;
            this.PageHeaderBand3.Parent = this.Vendedor;
            this.Text26.Page = this.Vendedor;
            this.Text26.Parent = this.PageHeaderBand3;
            this.Text27.Page = this.Vendedor;
            this.Text27.Parent = this.PageHeaderBand3;
            this.Text28.Page = this.Vendedor;
            this.Text28.Parent = this.PageHeaderBand3;
            this.PageHeaderBand4.Page = this.Vendedor;
            this.PageHeaderBand4.Parent = this.Vendedor;
            this.Text37.Page = this.Vendedor;
            this.Text37.Parent = this.PageHeaderBand4;
            this.PageFooterBand2.Page = this.Vendedor;
            this.PageFooterBand2.Parent = this.Vendedor;
            this.Text38.Page = this.Vendedor;
            this.Text38.Parent = this.PageFooterBand2;
            this.Text39.Page = this.Vendedor;
            this.Text39.Parent = this.PageFooterBand2;
            this.Text64.Page = this.Vendedor;
            this.Text64.Parent = this.PageFooterBand2;
            this.GroupHeaderBand1.Page = this.Vendedor;
            this.GroupHeaderBand1.Parent = this.Vendedor;
            this.Text29.Page = this.Vendedor;
            this.Text29.Parent = this.GroupHeaderBand1;
            this.Text30.Page = this.Vendedor;
            this.Text30.Parent = this.GroupHeaderBand1;
            this.Text31.Page = this.Vendedor;
            this.Text31.Parent = this.GroupHeaderBand1;
            this.Text32.Page = this.Vendedor;
            this.Text32.Parent = this.GroupHeaderBand1;
            this.Text33.Page = this.Vendedor;
            this.Text33.Parent = this.GroupHeaderBand1;
            this.Text34.Page = this.Vendedor;
            this.Text34.Parent = this.GroupHeaderBand1;
            this.Text35.Page = this.Vendedor;
            this.Text35.Parent = this.GroupHeaderBand1;
            this.Text61.Page = this.Vendedor;
            this.Text61.Parent = this.GroupHeaderBand1;
            this.Text62.Page = this.Vendedor;
            this.Text62.Parent = this.GroupHeaderBand1;
            this.Text63.Page = this.Vendedor;
            this.Text63.Parent = this.GroupHeaderBand1;
            this.DataBand2.Page = this.Vendedor;
            this.DataBand2.Parent = this.Vendedor;
            this.Text40.Page = this.Vendedor;
            this.Text40.Parent = this.DataBand2;
            this.Text41.Page = this.Vendedor;
            this.Text41.Parent = this.DataBand2;
            this.Text42.Page = this.Vendedor;
            this.Text42.Parent = this.DataBand2;
            this.Text43.Page = this.Vendedor;
            this.Text43.Parent = this.DataBand2;
            this.Text45.Page = this.Vendedor;
            this.Text45.Parent = this.DataBand2;
            this.Text46.Page = this.Vendedor;
            this.Text46.Parent = this.DataBand2;
            this.Text47.Page = this.Vendedor;
            this.Text47.Parent = this.DataBand2;
            this.Text48.Page = this.Vendedor;
            this.Text48.Parent = this.DataBand2;
            this.GroupFooterBand1.Page = this.Vendedor;
            this.GroupFooterBand1.Parent = this.Vendedor;
            this.Text55.Page = this.Vendedor;
            this.Text55.Parent = this.GroupFooterBand1;
            this.Text60.Page = this.Vendedor;
            this.Text60.Parent = this.GroupFooterBand1;
            this.Text50.Page = this.Vendedor;
            this.Text50.Parent = this.GroupFooterBand1;
            this.Text51.Page = this.Vendedor;
            this.Text51.Parent = this.GroupFooterBand1;
            this.Text52.Page = this.Vendedor;
            this.Text52.Parent = this.GroupFooterBand1;
            this.Text53.Page = this.Vendedor;
            this.Text53.Parent = this.GroupFooterBand1;
            this.FooterBand2.Page = this.Vendedor;
            this.FooterBand2.Parent = this.Vendedor;
            this.Text49.Page = this.Vendedor;
            this.Text49.Parent = this.FooterBand2;
            this.Text1.Page = this.Vendedor;
            this.Text1.Parent = this.FooterBand2;
            this.Text2.Page = this.Vendedor;
            this.Text2.Parent = this.FooterBand2;
            this.Text3.Page = this.Vendedor;
            this.Text3.Parent = this.FooterBand2;
            this.Text4.Page = this.Vendedor;
            this.Text4.Parent = this.FooterBand2;
            this.Text5.Page = this.Vendedor;
            this.Text5.Parent = this.FooterBand2;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.grpVendedor.Page = this.Form1;
            this.grpVendedor.Parent = this.Form1;
            this.VendedorDe.Page = this.Form1;
            this.VendedorDe.Parent = this.grpVendedor;
            this.VendedorAte.Page = this.Form1;
            this.VendedorAte.Parent = this.grpVendedor;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.grpVendedor;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.grpVendedor;
            this.chkNovaPagina.Page = this.Form1;
            this.chkNovaPagina.Parent = this.grpVendedor;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.chkVendedor.Page = this.Form1;
            this.chkVendedor.Parent = this.Form1;
            this.Resumo.Components.Clear();
            this.Resumo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageHeaderBand5,
                    this.PageHeaderBand6,
                    this.PageFooterBand3,
                    this.GroupHeaderBand2,
                    this.DataBand3,
                    this.GroupFooterBand2,
                    this.FooterBand3});
            this.PageHeaderBand5.Components.Clear();
            this.PageHeaderBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text65,
                    this.Text66,
                    this.Text67});
            this.PageHeaderBand6.Components.Clear();
            this.PageHeaderBand6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text68,
                    this.Text72,
                    this.Text73,
                    this.Text74,
                    this.Text75,
                    this.Text76,
                    this.Text77,
                    this.Text78});
            this.PageFooterBand3.Components.Clear();
            this.PageFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text69,
                    this.Text70,
                    this.Text71});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text82,
                    this.Text84,
                    this.Text88,
                    this.Text89,
                    this.Text91,
                    this.Text92,
                    this.Text93,
                    this.Text94});
            this.FooterBand3.Components.Clear();
            this.FooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text96,
                    this.Text101,
                    this.Text95,
                    this.Text97,
                    this.Text98,
                    this.Text99});
            this.Vendedor.Components.Clear();
            this.Vendedor.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageHeaderBand3,
                    this.PageHeaderBand4,
                    this.PageFooterBand2,
                    this.GroupHeaderBand1,
                    this.DataBand2,
                    this.GroupFooterBand1,
                    this.FooterBand2});
            this.PageHeaderBand3.Components.Clear();
            this.PageHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text26,
                    this.Text27,
                    this.Text28});
            this.PageHeaderBand4.Components.Clear();
            this.PageHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text37});
            this.PageFooterBand2.Components.Clear();
            this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text38,
                    this.Text39,
                    this.Text64});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text29,
                    this.Text30,
                    this.Text31,
                    this.Text32,
                    this.Text33,
                    this.Text34,
                    this.Text35,
                    this.Text61,
                    this.Text62,
                    this.Text63});
            this.DataBand2.Components.Clear();
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text40,
                    this.Text41,
                    this.Text42,
                    this.Text43,
                    this.Text45,
                    this.Text46,
                    this.Text47,
                    this.Text48});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text55,
                    this.Text60,
                    this.Text50,
                    this.Text51,
                    this.Text52,
                    this.Text53});
            this.FooterBand2.Components.Clear();
            this.FooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text49,
                    this.Text1,
                    this.Text2,
                    this.Text3,
                    this.Text4,
                    this.Text5});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.DataInicial,
                    this.DataFinal,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.LabelControl5,
                    this.grpVendedor,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.chkVendedor});
            this.grpVendedor.Components.Clear();
            this.grpVendedor.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.VendedorDe,
                    this.VendedorAte,
                    this.LabelControl3,
                    this.LabelControl4,
                    this.chkNovaPagina});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {this.Resumo, this.Vendedor, this.Form1});
            this.Resumo.Watermark = this.Resumo_Watermark;
            this.Vendedor.Watermark = this.Vendedor_Watermark;
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Dictionary.Relations.Add(this.ParentTotais);
            this.Dictionary.DataSources.Add(this.Empresa);
            this.Dictionary.DataSources.Add(this.Formas);
            this.Dictionary.DataSources.Add(this.Totais);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.Formas.Connecting += new System.EventHandler(this.GetFormas_SqlCommand);
            this.Totais.Connecting += new System.EventHandler(this.GetTotais_SqlCommand);
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
