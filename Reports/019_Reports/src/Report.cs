/*
 * Builds a seller commission report from the Produtos data source, with two pages. The first page
 * lists order items grouped by seller code, with per-seller totals and a grand total. The second
 * page sums the same figures for each seller. A dialog form collects a date range and a seller
 * range, which the page headers echo, and its first button's click picks the layout and connects
 * the data. Caption and field handlers fill their text directly. Aggregate texts first return a
 * placeholder string, and their _End counterparts later format the finished count, sum or
 * commission percentage; the seller-group aggregators are cleared each time a seller header begins
 * rendering.
 */
#region StiReport.Net, Code
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;

namespace Reports
{
	public partial class Report : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Report-level decimal that SaveState and RestoreState carry under the name "TOTCUSTO", so
		/// its value survives whenever the engine saves and restores report state.
		/// </summary>
		public decimal TOTCUSTO;

		/// <summary>
		/// Detailed page: page header, seller group header, data band of order items, seller group
		/// footer with per-seller totals, and the grand-total footer band.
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
		/// Group header whose condition is the seller code (see CabecalhoVendedor__GetValue); its
		/// BeginRender handler clears the seller footer's aggregators, and the dialog's checkbox
		/// sets whether each group starts on a new page.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupHeaderBand CabecalhoVendedor;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text15;
		public StiText Text20;
		public StiText Text26;
		public StiText Text29;
		public StiText Text10;
		public StiText Text44;
		public StiText Text22;
		public StiText Text46;
		public Stimulsoft.Report.Components.StiContainer Container1;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiText Text19;
		public Stimulsoft.Report.Components.StiText Text16;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText Text43;
		public Stimulsoft.Report.Components.StiText Text23;
		public Stimulsoft.Report.Components.StiText Text52;
		public Stimulsoft.Report.Components.StiText Text34;
		public Stimulsoft.Report.Components.StiText Text14;
		/// <summary>
		/// Group footer closing each seller group; its texts Text33, Text36, Text25 and Text31 show
		/// the count, sales sum, commission sum and commission percentage for that seller only.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupFooterBand RodapeVendedor;
		public StiText Text33;
		/// <summary>
		/// Counts rows for Text33; it is reset per seller group, unlike Text12_Count, which counts
		/// across the whole detailed page.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text33_Count;
		public StiText Text36;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
		public StiText Text37;
		public StiText Text25;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
		public StiText Text31;
		/// <summary>
		/// Three separate aggregators back the single percentage expression of Text31: Sum1 is the
		/// commission sum, Sum2 the sales sum used in the "&gt; 0" test, and Sum3 the sales sum
		/// used as divisor, so all three must be initialised together.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum3;
		public Stimulsoft.Report.Components.StiText Text35;
		/// <summary>
		/// Grand-total footer of the detailed page; ButtonControl1_Click enables it only when the
		/// checkbox for a new page per seller is cleared.
		/// </summary>
		public Stimulsoft.Report.Components.StiFooterBand TotalReport;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
		public Stimulsoft.Report.Components.StiText Text32;
		public StiText Text38;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
		public StiText Text40;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
		public StiText Text42;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum3;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Components.StiWatermark Relatorio_Watermark;
		/// <summary>
		/// Summary page with one group per seller code; ButtonControl1_Click enables it only when
		/// the new-page-per-seller checkbox is checked, so it and TotalReport are never both
		/// enabled.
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
		public StiText Text41;
		public Stimulsoft.Report.Components.StiText Text21;
		public StiText Text49;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
		public StiDataBand DataBand2;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
		public Stimulsoft.Report.Components.StiText Text54;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum;
		public StiText Text56;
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
		public StiText Text58;
		public Stimulsoft.Report.Components.StiText Text59;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum;
		public StiText Text60;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum;
		public Stimulsoft.Report.Components.StiText Text50;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum3;
		public Stimulsoft.Report.Components.StiText Text51;
		public Stimulsoft.Report.Components.StiWatermark Resumo_Watermark;
		/// <summary>
		/// Dialog form whose controls supply the report parameters; the header handlers read
		/// DataInicial, DataFinal, VendedorDe and VendedorAte directly.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		/// <summary>
		/// DataInicial and DataFinal are read through their Value and formatted as dd/MM/yy for the
		/// header texts on both pages.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
		/// <summary>
		/// VendedorDe and VendedorAte are shown in the headers as the free text the user typed.
		/// </summary>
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
		/// When checked, each seller starts on a new page, the grand-total footer is disabled and
		/// the summary page is enabled; when cleared, the opposite holds.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkNovaPagina;
		public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
		/// <summary>
		/// Typed data source for every row field the handlers read (seller code and name, product,
		/// barcode, unit, quantities, sales and commission values, order number).
		/// </summary>
		public Report.ProdutosDataSource Produtos;

		/// <summary>
		/// Every handler dereferences the component fields above, so InitializeComponent runs in
		/// the constructor before anything can render.
		/// </summary>
		public Report()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Saves the base report state first, then adds TOTCUSTO under the same state name;
		/// RestoreState reads it back with the identical key string, so the two key strings must
		/// stay the same.
		/// </summary>
		public override void SaveState(string stateName)
		{
			base.SaveState (stateName);

			States.PushDecimal(stateName, this, "TOTCUSTO", this.TOTCUSTO);
		}

		/// <summary>
		/// Mirrors SaveState: the base state is restored first, then TOTCUSTO is read back from the
		/// entry pushed under "TOTCUSTO".
		/// </summary>
		public override void RestoreState(string stateName)
		{
			base.RestoreState (stateName);

			this.TOTCUSTO = States.PopDecimal(stateName, this, "TOTCUSTO");
		}

		#region Handlers

		/// <summary>
		/// Emission stamp from the report's Time value, converted by the report's ToString helper.
		/// </summary>
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: " + ToString(sender, Time, true);
		}

		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Pedidos - Comissão Vendedor Itens Analítico";
		}

		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Combines the dialog's date range (each date as dd/MM/yy) and its seller range into
			// one header line; the seller bounds appear exactly as typed, even if empty.
			e.Value = "Data: De " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true)
				 + " a " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true) + 
				 "     Vendedor: De " + ToString(sender, VendedorDe.Text, true) + 
				 " a " + ToString(sender, VendedorAte.Text, true);
		}

		/// <summary>
		/// The "#%#" prefix with StoreToPrinted marks this as a deferred value: the placeholder
		/// stays on the printed page, and Text6_GetValue_End supplies the real "page N of M" text
		/// once the total page count is known.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Deferred half of Text6; PageNofM is only correct here because the page count is final by
		/// the time this runs.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, PageNofM, true);
		}

		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
		}

		/// <summary>
		/// Group condition for the detailed page: a new seller group begins whenever the seller
		/// code changes between rows.
		/// </summary>
		public void CabecalhoVendedor__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Produtos.CODVENDEDOR;
		}

		/// <summary>
		/// Seller header text, such as code 12 with name "Ana" giving "12 - Ana".
		/// </summary>
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Produtos.CODVENDEDOR, true) + " - " + ToString(sender, Produtos.NOME, true);
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vendedor..:";
		}

		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Código";
		}

		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Descrição";
		}

		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Venda";
		}

		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtde.";
		}

		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Und";
		}

		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Comissão";
		}

		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Comis.";
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Pedido";
		}

		/// <summary>
		/// Numeric row fields go through CheckExcelValue and then the component's own TextFormat,
		/// so number formatting is set on Text19 and not here; Text2, Text23 and Text52 follow the
		/// same pattern.
		/// </summary>
		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA));
		}

		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Produtos.CODBARRA, true);
		}

		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Produtos.PRODUTO, true);
		}

		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALQTDE));
		}

		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Produtos.UNIDADE, true);
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Produtos.COMISSAO));
		}

		public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text52.TextFormat.Format(CheckExcelValue(sender, Produtos.VLRCOMISSAO));
		}

		/// <summary>
		/// Shows only a literal percent sign, run through the same CheckExcelValue and TextFormat
		/// path as the numeric cells; Text35, Text45, Text48 and Text51 do the same beside each
		/// percentage total.
		/// </summary>
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text34.TextFormat.Format((CheckExcelValue(sender, "%")));
		}

		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Produtos.CODPEDIDO, true);
		}

		/// <summary>
		/// Deferred record count for one seller group; the placeholder is replaced by
		/// Text33_GetValue_End after the group's rows have been counted.
		/// </summary>
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Reads the finished count from Text33_Count, converts it to long with
		/// StiReport.ChangeType, and prefixes the same label that the placeholder used.
		/// </summary>
		public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text33_Count.GetValue(), typeof(long), true), true);
		}

		/// <summary>
		/// Deferred per-seller sales total; Text36_GetValue_End formats the value that Text36_Sum
		/// has accumulated since CabecalhoVendedor__BeginRender last reset it.
		/// </summary>
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Converts the aggregator's result to decimal before formatting, so the TextFormat on
		/// Text36 receives a number and not an object.
		/// </summary>
		public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text36.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Vendedor..:";
		}

		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.VLRCOMISSAO)}";
			e.StoreToPrinted = true;
		}

		public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text25.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text25_Sum.GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// Per-seller commission percentage, kept deferred because it needs both sums to be
		/// complete; the placeholder carries the same expression that Text31_GetValue_End
		/// evaluates.
		/// </summary>
		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.VLRCOMISSAO) / (Sum(Produtos.TOTALVENDA) > 0 ? Sum(Produtos.TOTALVENDA) : 1) * 100}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Computes commission sum divided by sales sum, times 100, evaluated left to right. For
		/// commission 150 and sales 3000: 150 / 3000 = 0.05, then × 100 = 5. When the sales sum is
		/// 0 or negative, the divisor becomes 1, so no division by zero occurs and the result is
		/// the commission sum times 100.
		/// </summary>
		public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text31.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text31_Sum1.GetValue(), typeof(decimal), true) / ((decimal)StiReport.ChangeType(Text31_Sum2.GetValue(), typeof(decimal), true) > 0 ? (decimal)StiReport.ChangeType(Text31_Sum3.GetValue(), typeof(decimal), true) : 1) * 100)));
		}

		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text35.TextFormat.Format((CheckExcelValue(sender, "%")));
		}

		/// <summary>
		/// Grand-total record count for the detailed page; Text12_Count is not reset in
		/// CabecalhoVendedor__BeginRender, so it counts every row of the page.
		/// </summary>
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
		}

		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Geral..:";
		}

		/// <summary>
		/// Grand sales total; like Text40 and Text42 below, its aggregator runs across all seller
		/// groups because only the seller footer's aggregators are reset per group.
		/// </summary>
		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text38.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text38_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.VLRCOMISSAO)}";
			e.StoreToPrinted = true;
		}

		public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text40.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text40_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.VLRCOMISSAO) / (Sum(Produtos.TOTALVENDA) > 0 ? Sum(Produtos.TOTALVENDA) : 1) * 100}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Same percentage rule as Text31_GetValue_End, applied to the grand totals: Sum1 is the
		/// commission, and Sum2 and Sum3 are the sales, with 1 as the divisor when sales are not
		/// positive.
		/// </summary>
		public string Text42_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text42.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text42_Sum1.GetValue(), typeof(decimal), true) / ((decimal)StiReport.ChangeType(Text42_Sum2.GetValue(), typeof(decimal), true) > 0 ? (decimal)StiReport.ChangeType(Text42_Sum3.GetValue(), typeof(decimal), true) : 1) * 100)));
		}

		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text45.TextFormat.Format((CheckExcelValue(sender, "%")));
		}

		/// <summary>
		/// Summary page header texts repeat the emission stamp and the dialog's ranges, with the
		/// same dd/MM/yy date format as the detailed page.
		/// </summary>
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: " + ToString(sender, Time, true);
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Pedidos - Comissão Vendedor Itens Sintético";
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vendedor De: " + ToString(sender, VendedorDe.Text, true) + " - Ate: " + ToString(sender, VendedorAte.Text, true);
		}

		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Data De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Ate: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
		}

		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Código";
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
			e.Value = "Valor de\r\nComissão";
		}

		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Resumo";
		}

		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Média de\r\nComissão";
		}

		/// <summary>
		/// Group condition for the summary page, the same seller code as the detailed page, so both
		/// pages group rows the same way.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Produtos.CODVENDEDOR;
		}

		/// <summary>
		/// Deferred sales total on the summary page's seller group footer, resolved by
		/// Text54_GetValue_End from Text54_Sum.
		/// </summary>
		public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text54_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text54.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text54_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.VLRCOMISSAO)}";
			e.StoreToPrinted = true;
		}

		public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text56.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text56_Sum.GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// Seller code and name (Text17 and Text39) are read from the current Produtos row when
		/// these texts render.
		/// </summary>
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Produtos.CODVENDEDOR, true);
		}

		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Produtos.NOME, true);
		}

		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.VLRCOMISSAO) / (Sum(Produtos.TOTALVENDA) > 0 ? Sum(Produtos.TOTALVENDA) : 1) * 100}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Commission percentage for the summary page's seller group, with the same "sales &gt; 0,
		/// otherwise divide by 1" rule and left-to-right evaluation as Text31_GetValue_End.
		/// </summary>
		public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text47.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text47_Sum1.GetValue(), typeof(decimal), true) / ((decimal)StiReport.ChangeType(Text47_Sum2.GetValue(), typeof(decimal), true) > 0 ? (decimal)StiReport.ChangeType(Text47_Sum3.GetValue(), typeof(decimal), true) : 1) * 100)));
		}

		public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text48.TextFormat.Format((CheckExcelValue(sender, "%")));
		}

		/// <summary>
		/// Grand-total footer of the summary page: the record count (Text57), sales (Text59),
		/// commission (Text60) and commission percentage (Text50), each deferred and resolved by
		/// its _End method.
		/// </summary>
		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text57_Count.GetValue(), typeof(long), true), true);
		}

		public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Geral..:";
		}

		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text59_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text59.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text59_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.VLRCOMISSAO)}";
			e.StoreToPrinted = true;
		}

		public string Text60_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text60.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text60_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.VLRCOMISSAO) / (Sum(Produtos.TOTALVENDA) > 0 ? Sum(Produtos.TOTALVENDA) : 1) * 100}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Final percentage on the summary page. For commission 40 and sales 800, it gives 40 / 800
		/// × 100 = 5; with sales of 0, it gives commission × 100.
		/// </summary>
		public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text50.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text50_Sum1.GetValue(), typeof(decimal), true) / ((decimal)StiReport.ChangeType(Text50_Sum2.GetValue(), typeof(decimal), true) > 0 ? (decimal)StiReport.ChangeType(Text50_Sum3.GetValue(), typeof(decimal), true) : 1) * 100)));
		}

		public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text51.TextFormat.Format((CheckExcelValue(sender, "%")));
		}

		/// <summary>
		/// Sets the layout from the checkbox before calling Dictionary.Connect, so the seller page
		/// breaks, the grand-total footer and the summary page are all settled before the data is
		/// connected. New page per seller and the summary page go together; one continuous page and
		/// the grand-total footer go together.
		/// </summary>
		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			CabecalhoVendedor.StartNewPage = chkNovaPagina.Checked;
			TotalReport.Enabled = !chkNovaPagina.Checked;
			Resumo.Enabled = chkNovaPagina.Checked;
			Dictionary.Connect();
		}

		/// <summary>
		/// Runs as each seller group header starts rendering and clears the four seller-footer
		/// aggregators and their stored texts, so every seller's count, sums and percentage start
		/// from zero instead of carrying the previous seller's rows. Text31's text is cleared once
		/// per aggregator because three aggregators feed it.
		/// </summary>
		public void CabecalhoVendedor__BeginRender(object sender, System.EventArgs e)
		{
			Text33_Count.Init();
			Text33.TextValue = "";
			Text36_Sum.Init();
			Text36.TextValue = "";
			Text25_Sum.Init();
			Text25.TextValue = "";
			Text31_Sum1.Init();
			Text31.TextValue = "";
			Text31_Sum2.Init();
			Text31.TextValue = "";
			Text31_Sum3.Init();
			Text31.TextValue = "";
		}
		#endregion
	}
}
#endregion
