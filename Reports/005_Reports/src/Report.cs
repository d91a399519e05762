/*
 * Builds a Stimulsoft report that opens a criteria dialog and then prints order items for one
 * city, grouped by city and then by customer, with per-customer subtotals and grand totals.
 * Pressing OK connects the dictionary, which raises each data source's Connecting event. The
 * handlers there write SQL that embeds the dialog values, and the Pedidos rows then drive the
 * bands. Each text component gets its content from a GetValue handler. The footer totals follow a
 * three-step cycle: the aggregate is reset in a BeginRender handler, fed row by row in a Rendering
 * handler, and has its text bound to a _GetValue_End delegate in an EndRender handler. The
 * handlers, the typed data source classes and the setup code share the public component fields,
 * which InitializeComponent and InitializeComponent2 must fill before rendering starts.
 */
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Components are public fields so that handlers can reach them by name, and the constructor
    /// creates all of them through InitializeComponent.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
		#region Variables
		/// <summary>
		/// Also registered in the dictionary as a decimal variable with default 0. Its value is
		/// carried through SaveState and RestoreState.
		/// </summary>
		public decimal MargemMedia;
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text9;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text36;
        public StiText Text37;
        public StiGroupHeaderBand GroupHeader1;
        public StiText Text32;
        public StiText Text14;
        public StiText Text4;
        public StiText Text10;
        public StiText Text11;
        public StiText Text8;
        public StiText Text1;
        public StiText Text2;
        public StiText Text3;
        public StiText Text21;
        public StiText Text22;
        public StiDataBand DataBand1;
        public StiText Text15;
        public StiText Text18;
        public StiText Text17;
        public StiText Text19;
        public StiText Text20;
        public StiText Text23;
        public StiGroupFooterBand GroupFooter1;
        public StiText Text12;
        public StiCountFunctionService Text12_Count;
        public StiText Text16;
        public StiSumDecimalFunctionService Text16_Sum;
        public StiText Text24;
        public StiText Text25;
        public StiSumDecimalFunctionService Text25_Sum;
        public StiText Text29;
        public StiSumDecimalFunctionService Text29_Sum;
        public StiGroupFooterBand GroupFooterBand1;
        public StiFooterBand Footer1;
        public StiText Text26;
        public StiSumDecimalFunctionService Text26_Sum;
        public StiText Text27;
        public StiSumDecimalFunctionService Text27_Sum;
        public StiText Text28;
        public StiText Text30;
        public StiSumDecimalFunctionService Text30_Sum;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        public StiLabelControl LabelControl5;
        public StiGroupBoxControl GroupBoxControl1;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl Label1;
        public StiLabelControl Label2;
        /// <summary>
        /// Read twice: once as a bound in the SQL filter and once by Text9 in the title. Both
        /// pickers start with equal values.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        /// <summary>
        /// The text is placed into the SQL after quote doubling and nothing else. The defaults
        /// 0000000 and 9999999 span every code of up to seven digits.
        /// </summary>
        public StiTextBoxControl ClienteDe;
        public StiTextBoxControl ClienteAte;
        public StiTextBoxControl CodBarraDe;
        /// <summary>
        /// Its selection only copies a key into CodBarraDe. The text box is what reaches the query.
        /// </summary>
        public StiLookUpBoxControl LkpCodBarraDe;
        public StiTextBoxControl CodBarraAte;
        public StiLookUpBoxControl LkpCodBarraAte;
        /// <summary>
        /// The displayed item text of this lookup, not its key, becomes the city filter in
        /// GetPedidos_SqlCommand.
        /// </summary>
        public StiLookUpBoxControl LkpCidades;
        public StiLabelControl LabelControl6;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Main source for DataBand1 and for the city and customer group keys. Its SQL is rebuilt
        /// from the dialog each time it connects.
        /// </summary>
        public PedidosDataSource Pedidos;
        public LstProdutosDataSource LstProdutos;
        public LstClientesDataSource LstClientes;
        public LstCidadesDataSource LstCidades;
		#endregion

		#region SaveState & RestoreState
		/// <summary>
		/// Saves MargemMedia together with the engine state so that RestoreState can bring it back.
		/// </summary>
		public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
			this.States.PushDecimal(stateName, this, "MargemMedia", MargemMedia);
        }

		/// <summary>
		/// Must pop exactly what SaveState pushed, under the same state name and key.
		/// </summary>
		public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
			MargemMedia = this.States.PopDecimal(stateName, this, "MargemMedia");
        }
		#endregion

		#region Event handlers
		/// <summary>
		/// The page number is a placeholder. The total page count is known only at the end of the
		/// report, so the text is resolved in ReportWordsToEnd__EndRender.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Reached only through the StiGetValue delegate that ReportWordsToEnd__EndRender binds to
		/// Text6, never from the GetValue event itself.
		/// </summary>
		public string Text6_GetValue_End(StiComponent sender)
		{
			return ToString(sender, PageNofM, true);
		}

		/// <summary>
		/// Supplies the hyperlink target for the footer credit text, so a viewer that follows links
		/// opens it on click.
		/// </summary>
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		/// <summary>
		/// Fixed credit text, docked at the left of the page footer opposite the page number.
		/// </summary>
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report";
		}

		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Time comes from the report base and is formatted through the same ToString helper
			// the other texts use. The lambda is invoked at once and only builds the string.
			e.Value = new System.Func<string>(() => {
return "Emissão: " + ToString(sender, Time, true);
}).Invoke();
		}

		/// <summary>
		/// Fixed title. The trailing spaces are part of the value.
		/// </summary>
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cidade Específica - Produtos por Cliente  ";
		}

		/// <summary>
		/// Shows the chosen date range as dd/MM/yy.
		/// </summary>
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = new System.Func<string>(() => {
// Two-digit years are used, so a year such as 1999 prints as 99. The title shows exactly the range
// that the SQL filter receives in four-digit form.
return "Data De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Ate: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
}).Invoke();
		}

		/// <summary>
		/// Groups by city. With the SQL filter on one city, normally a single city group is
		/// produced.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Pedidos.CIDADE;
		}

		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Fixed caption printed just left of the city name in Text37.
			e.Value = "Cidade..:";
		}

		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows the city key of the group currently being rendered, read from the current
			// Pedidos row.
			e.Value = ToString(sender, Pedidos.CIDADE, true);
		}

		/// <summary>
		/// Groups by customer code. The SQL orders rows by codcli, so each customer forms one
		/// contiguous group.
		/// </summary>
		public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Pedidos.CODCLI;
		}

		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Column captions sit in GroupHeader1, so they repeat above each customer's rows
			// rather than once per page.
			e.Value = "Descricao";
		}

		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Codbarra";
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Fone";
		}

		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtde.";
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows the contact of the customer whose header is rendering. The value passes
			// through CheckExcelValue first and then through Text11's TextFormat.
			e.Value = Text11.TextFormat.Format(CheckExcelValue(sender, Pedidos.CONTATO));
		}

		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Pads the customer code to five digits, so 42 prints as 00042. Codes longer than five
			// digits print in full.
			e.Value = new System.Func<string>(() => {
return string.Format("{0:00000}", Pedidos.CODCLI);
}).Invoke();
		}

		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Company name, printed once per customer beside the padded code from Text8.
			e.Value = Text1.TextFormat.Format(CheckExcelValue(sender, Pedidos.RAZAOSOCIAL));
		}

		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Phone of the current customer, printed in the customer header.
			e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, Pedidos.FONE));
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// E-mail of the current customer, printed on the second line of the customer header.
			e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, Pedidos.EMAIL));
		}

		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Preco Venda";
		}

		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Total";
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Barcode of the current item row, read through the Pedidos getter, which converts the
			// column with ChangeType.
			e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, Pedidos.CODBARRA));
		}

		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Pedidos.DESCRICAO));
		}

		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Unit is converted with plain ToString. It skips the TextFormat step that the
			// neighbouring columns use.
			e.Value = ToString(sender, Pedidos.UNIDADE, true);
		}

		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The query already sums qtde per customer, product, unit and price, so one printed
			// row can stand for several order lines. For example, lines of 2 and 3 of the same
			// product at the same price print as one row of 5.
			e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Pedidos.QTDE));
		}

		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Price is a grouping column in the SQL, so the same product sold to one customer at
			// two prices prints on two rows.
			e.Value = Text20.TextFormat.Format(CheckExcelValue(sender, Pedidos.PRECOVEND));
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Summed in SQL over the grouped lines. For example, three lines of 10.00 print as one
			// row of 30.00.
			e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Pedidos.TOTALITEM));
		}

		/// <summary>
		/// The "#%#" prefix together with StoreToPrinted keeps this as a placeholder. The real text
		/// comes from Text12_GetValue_End after the group ends.
		/// </summary>
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Bound to Text12 by GroupHeader1__EndRender. It reads the count that
		/// GroupHeader1__Rendering has built up since the last reset in GroupHeader1__BeginRender.
		/// </summary>
		public string Text12_GetValue_End(StiComponent sender)
		{
			// The count arrives as an object and is converted to long before display.
			return "Nr. de Registros: " + ToString(sender, (long)ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
		}

		/// <summary>
		/// This is the per-customer value subtotal. Its final text comes from Text16_GetValue_End.
		/// </summary>
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Pedidos.TOTALITEM)}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Runs after the customer group ends. ChangeType turns the object returned by the sum
		/// service into a decimal, which is then formatted with Text16's number format.
		/// </summary>
		public string Text16_GetValue_End(StiComponent sender)
		{
			return Text16.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text16_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// A static label, sent through Text24's TextFormat in the same way as the numeric
			// cells next to it.
			e.Value = Text24.TextFormat.Format(CheckExcelValue(sender, "Total..:"));
		}

		/// <summary>
		/// Per-customer quantity subtotal, written as a placeholder and resolved later by
		/// Text25_GetValue_End.
		/// </summary>
		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Pedidos.QTDE)}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Reads Text25_Sum, which is reset per customer and fed QTDE per row. For example, rows of
		/// 2 and 3 show 5.
		/// </summary>
		public string Text25_GetValue_End(StiComponent sender)
		{
			return Text25.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text25_Sum.GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// This sums unit prices across rows; it does not compute a weighted average. For example,
		/// two rows at 2.50 and 3.00 show 5.50.
		/// </summary>
		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Pedidos.PRECOVEND)}";
			e.StoreToPrinted = true;
		}

		public string Text29_GetValue_End(StiComponent sender)
		{
			// Converts and formats the per-customer price sum the same way as the other subtotals.
			return Text29.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text29_Sum.GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// Grand total of TOTALITEM for Footer1. Unlike Text16, its sum is reset once when the data
		/// band begins, not once per customer.
		/// </summary>
		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Pedidos.TOTALITEM)}";
			e.StoreToPrinted = true;
		}

		public string Text26_GetValue_End(StiComponent sender)
		{
			// Reads Text26_Sum after DataBand1 has finished, so every row of the report is
			// included.
			return Text26.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text26_Sum.GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// Grand quantity total, written as a placeholder until DataBand1__EndRender binds
		/// Text27_GetValue_End.
		/// </summary>
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Pedidos.QTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text27_GetValue_End(StiComponent sender)
		{
			// For example, customer subtotals of 5 and 7 give 12 here, because the same rows feed
			// both sums.
			return Text27.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text27_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Static label for the grand-total line, sent through Text28's TextFormat like the
			// values beside it.
			e.Value = Text28.TextFormat.Format(CheckExcelValue(sender, "Totais..:"));
		}

		/// <summary>
		/// The grand total of unit prices follows the same rule as Text29: a plain sum of PRECOVEND
		/// across every row.
		/// </summary>
		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Pedidos.PRECOVEND)}";
			e.StoreToPrinted = true;
		}

		public string Text30_GetValue_End(StiComponent sender)
		{
			// Resolved after all rows, like the other grand totals, and formatted with Text30's
			// number format.
			return Text30.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text30_Sum.GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// Copies the barcode key of the chosen product into the text box. The query reads the text
		/// box, so the value can also be typed by hand.
		/// </summary>
		public void LkpCodBarraDe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Overwrites whatever was typed in CodBarraDe before, so the last action on either
			// control decides the lower bound.
			CodBarraDe.Text = LkpCodBarraDe.SelectedKey.ToString();
		}

		/// <summary>
		/// Same as the handler above, but for the upper barcode bound.
		/// </summary>
		public void LkpCodBarraAte_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Overwrites any hand-typed upper bound, just as the lower-bound handler does.
			CodBarraAte.Text = LkpCodBarraAte.SelectedKey.ToString();
		}

		public void LkpCidades_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Connecting the dictionary fires each data source's Connecting handler. This rebuilds the
		/// SQL with the values currently in the dialog.
		/// </summary>
		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			// A dialog value changed after this call does not reach the query until the dictionary
			// connects again.
			Dictionary.Connect();
		}

		/// <summary>
		/// Starts a new customer group. The four group-footer aggregates are reset here, and their
		/// texts are cleared, so one customer's subtotals never carry into the next.
		/// </summary>
		public void GroupHeader1__BeginRender(object sender, System.EventArgs e)
		{
			Text12_Count.Init();
			// Clearing TextValue drops the previous customer's resolved text before the new
			// placeholder is produced.
			Text12.TextValue = "";
			Text16_Sum.Init();
			Text16.TextValue = "";
			Text25_Sum.Init();
			Text25.TextValue = "";
			Text29_Sum.Init();
			Text29.TextValue = "";
		}

		/// <summary>
		/// Binds the footer texts to delegates that read the finished aggregates. This is needed
		/// because the "#%#" texts are only placeholders until the group is complete.
		/// </summary>
		public void GroupHeader1__EndRender(object sender, System.EventArgs e)
		{
			// Each SetText binds one _GetValue_End method. Their order does not matter, because
			// each method reads only its own aggregate.
			Text12.SetText(new StiGetValue(Text12_GetValue_End));
			Text16.SetText(new StiGetValue(Text16_GetValue_End));
			Text25.SetText(new StiGetValue(Text25_GetValue_End));
			Text29.SetText(new StiGetValue(Text29_GetValue_End));
		}

		/// <summary>
		/// Resets the grand totals shown in Footer1 once, when the data band begins. Moving this
		/// into a per-row or per-group event would make the footer show only partial sums.
		/// </summary>
		public void DataBand1__BeginRender(object sender, System.EventArgs e)
		{
			Text26_Sum.Init();
			// Each grand total's text is cleared together with its sum, in the same way as the
			// group footers.
			Text26.TextValue = "";
			Text27_Sum.Init();
			Text27.TextValue = "";
			Text30_Sum.Init();
			Text30.TextValue = "";
		}

		/// <summary>
		/// The footer texts are resolved only after all rows have rendered, so they show the
		/// complete sums.
		/// </summary>
		public void DataBand1__EndRender(object sender, System.EventArgs e)
		{
			Text26.SetText(new StiGetValue(Text26_GetValue_End));
			Text27.SetText(new StiGetValue(Text27_GetValue_End));
			Text30.SetText(new StiGetValue(Text30_GetValue_End));
		}

		/// <summary>
		/// Adds the current row to the per-customer aggregates. They must have been reset in
		/// GroupHeader1__BeginRender first, or the totals would accumulate across groups.
		/// </summary>
		public void GroupHeader1__Rendering(object sender, System.EventArgs e)
		{
			// The count ignores the value, so null is passed and each call adds one. A customer
			// with four rows shows 4.
			Text12_Count.CalcItem(null);
			// For example, group rows with TOTALITEM 30.00 and 12.50 leave this sum at 42.50 when
			// the footer resolves.
			Text16_Sum.CalcItem(Pedidos.TOTALITEM);
			Text25_Sum.CalcItem(Pedidos.QTDE);
			Text29_Sum.CalcItem(Pedidos.PRECOVEND);
		}

		/// <summary>
		/// Every data row feeds the grand totals of value, quantity and price.
		/// </summary>
		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
			// The same rows also feed the group sums, so each grand total equals the sum of the
			// customer subtotals. For example, subtotals of 42.50 and 7.50 give 50.00.
			Text26_Sum.CalcItem(Pedidos.TOTALITEM);
			Text27_Sum.CalcItem(Pedidos.QTDE);
			Text30_Sum.CalcItem(Pedidos.PRECOVEND);
		}

		/// <summary>
		/// Runs once after the whole report has rendered, when the page count for "page N of M" is
		/// final.
		/// </summary>
		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			Text6.SetText(new StiGetValue(Text6_GetValue_End));
		}
		#endregion
        #endregion StiReport Designer generated code - do not modify

        /// <summary>
        /// Handlers assume every component field is non-null, which holds once InitializeComponent
        /// returns.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
		/// <summary>
		/// Creates the data sources, the MargemMedia variable, the seven aggregate services, the
		/// report options, each band with its texts, and the dialog controls. Parent links and band
		/// contents are set afterwards, in InitializeComponent2.
		/// </summary>
		private void InitializeComponent()
		{
			this.LstCidades = new Reports.Report.LstCidadesDataSource();
			this.LstClientes = new Reports.Report.LstClientesDataSource();
			this.LstProdutos = new Reports.Report.LstProdutosDataSource();
			this.Pedidos = new Reports.Report.PedidosDataSource();
			#region StiReport initialization
			// 
			// Variables
			// 
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "MargemMedia", "MargemMedia", typeof(System.Decimal), @"0", false, false));
			// 
			// ReportOptions
			// 
			this.NeedsCompiling = false;
			// 
			// Text30_Sum
			// 
			this.Text30_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			// 
			// Text27_Sum
			// 
			this.Text27_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			// 
			// Text26_Sum
			// 
			this.Text26_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			// 
			// Text29_Sum
			// 
			this.Text29_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			// 
			// Text25_Sum
			// 
			this.Text25_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			// 
			// Text16_Sum
			// 
			this.Text16_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			// 
			// Text12_Count
			// 
			this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
			this.MargemMedia = ((decimal)(new decimal(0)));
			// 
			// ReportUnit
			// 
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
			this.ReferencedAssemblies = new System.String[] {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Report.Dll"};
			this.ReportAlias = "Cidade Específica - Produtos por Clientes";
			this.ReportAuthor = "Carlos Modelo";
			this.ReportChanged = System.DateTime.Parse("2010-03-25T16:42:05");
			this.ReportCreated = System.DateTime.Parse("2004-05-29T10:59:00");
			this.ReportGuid = "ca00676f0b9a41a38445239c9cbe705c";
			this.ReportName = "Report";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			// 
			// Page1
			// 
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "f4116e6c003f4396af90b5a7845f076d";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7D;
			this.Page1.PageWidth = 21D;
			this.Page1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// PageFooterBand1
			// 
			this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 26.9D, 19D, 0.8D);
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.PageFooterBand1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.PageFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text6
			// 
			this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6D, 0D, 4.4D, 0.8D);
			this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
			this.Text6.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text6.Name = "Text6";
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
			this.Text6.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text6.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text6.Guid = null;
			this.Text6.Interaction = null;
			this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text7
			// 
			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 3.8D, 0.8D);
			this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
			this.Text7.Name = "Text7";
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
			this.Text7.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text7.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text7.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text7.Guid = null;
			this.Text7.Interaction = null;
			this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.PageFooterBand1.Guid = null;
			this.PageFooterBand1.Interaction = null;
			// 
			// ReportTitleBand1
			// 
			this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
			this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 19D, 1.6D);
			this.ReportTitleBand1.Name = "ReportTitleBand1";
			this.ReportTitleBand1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.ReportTitleBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text13
			// 
			this.Text13 = new Stimulsoft.Report.Components.StiText();
			this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8D, 0.2D, 4D, 0.4D);
			this.Text13.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text13.Name = "Text13";
			this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
			this.Text13.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text13.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13.Font = new System.Drawing.Font("Arial", 8F);
			this.Text13.Guid = null;
			this.Text13.Interaction = null;
			this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text13.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text5
			// 
			this.Text5 = new Stimulsoft.Report.Components.StiText();
			this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.2D, 14.8D, 0.8D);
			this.Text5.Name = "Text5";
			this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
			this.Text5.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text5.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text5.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text5.Font = new System.Drawing.Font("Arial", 18F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text5.Guid = null;
			this.Text5.Interaction = null;
			this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text5.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text9
			// 
			this.Text9 = new Stimulsoft.Report.Components.StiText();
			this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1D, 12D, 0.4D);
			this.Text9.Name = "Text9";
			this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
			this.Text9.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text9.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text9.Font = new System.Drawing.Font("Arial", 8F);
			this.Text9.Guid = null;
			this.Text9.Interaction = null;
			this.Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ReportTitleBand1.Guid = null;
			this.ReportTitleBand1.Interaction = null;
			// 
			// GroupHeaderBand1
			// 
			this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.8D, 19D, 1.6D);
			this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
			this.GroupHeaderBand1.Name = "GroupHeaderBand1";
			this.GroupHeaderBand1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
			// 
			// Text36
			// 
			this.Text36 = new Stimulsoft.Report.Components.StiText();
			this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2D, 0.4D, 1.6D, 0.6D);
			this.Text36.Name = "Text36";
			this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
			this.Text36.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text36.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text36.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text36.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text36.Guid = null;
			this.Text36.Interaction = null;
			this.Text36.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text36.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text36.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text37
			// 
			this.Text37 = new Stimulsoft.Report.Components.StiText();
			this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 0.4D, 6.6D, 0.6D);
			this.Text37.Name = "Text37";
			this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
			this.Text37.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.DataColumn));
			this.Text37.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text37.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text37.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text37.Guid = null;
			this.Text37.Interaction = null;
			this.Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text37.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupHeaderBand1.Guid = null;
			this.GroupHeaderBand1.Interaction = null;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.GroupHeader1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 5.2D, 19D, 2.6D);
			this.GroupHeader1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeader1__GetValue);
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupHeader1.Brush = new StiSolidBrush(System.Drawing.Color.Gainsboro);
			// 
			// Text32
			// 
			this.Text32 = new Stimulsoft.Report.Components.StiText();
			this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3D, 2D, 7.8D, 0.4D);
			this.Text32.Name = "Text32";
			this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
			this.Text32.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text32.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text32.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text32.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text32.Guid = null;
			this.Text32.Interaction = null;
			this.Text32.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text32.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text32.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text14
			// 
			this.Text14 = new Stimulsoft.Report.Components.StiText();
			this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2D, 2.8D, 0.4D);
			this.Text14.Name = "Text14";
			this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
			this.Text14.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text14.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text14.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text14.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text14.Guid = null;
			this.Text14.Interaction = null;
			this.Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text14.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text4
			// 
			this.Text4 = new Stimulsoft.Report.Components.StiText();
			this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2D, 1.4D, 2.8D, 0.4D);
			this.Text4.Guid = "8788e32405304f17ae50b5b51675e2ea";
			this.Text4.Name = "Text4";
			this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
			this.Text4.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text4.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text4.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text4.Interaction = null;
			this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text4.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text10
			// 
			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 2D, 2.2D, 0.4D);
			this.Text10.Guid = "3fe41903d46f439b96f2855e26db6c3b";
			this.Text10.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text10.Name = "Text10";
			this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
			this.Text10.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text10.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text10.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text10.Interaction = null;
			this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text11
			// 
			this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2D, 0.4D, 2.6D, 0.4D);
			this.Text11.Guid = "d3d4965cbc41404f87bc827b1cc2c178";
			this.Text11.Name = "Text11";
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
			this.Text11.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text11.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text11.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text11.Interaction = null;
			this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text11.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text8
			// 
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 1.2D, 0.4D);
			this.Text8.Guid = "5886376334ec4fc1b481f633242d3582";
			this.Text8.Name = "Text8";
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
			this.Text8.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text8.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text8.Interaction = null;
			this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text8.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("00000");
			this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text1
			// 
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.2D, 0.4D, 6.6D, 0.4D);
			this.Text1.Guid = "893e8d78115d4c3294a9c4d114f9ea3c";
			this.Text1.Name = "Text1";
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text1.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text1.Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text2
			// 
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11D, 0.4D, 2.8D, 0.4D);
			this.Text2.Guid = "8ec7b84c3c4a443487a64c54168d5c73";
			this.Text2.Name = "Text2";
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			this.Text2.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text2.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text2.Interaction = null;
			this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text3
			// 
			this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.2D, 1D, 6.6D, 0.4D);
			this.Text3.Guid = "da5b3e9f753d4c9091d104170952d549";
			this.Text3.Name = "Text3";
			this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
			this.Text3.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text3.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text3.Interaction = null;
			this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text3.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text21
			// 
			this.Text21 = new Stimulsoft.Report.Components.StiText();
			this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2D, 2D, 2.2D, 0.4D);
			this.Text21.Guid = "ab1fafcf2c754be092ca0e18a2c4a017";
			this.Text21.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text21.Name = "Text21";
			this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
			this.Text21.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text21.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text21.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text21.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text21.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text21.Interaction = null;
			this.Text21.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text21.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text22
			// 
			this.Text22 = new Stimulsoft.Report.Components.StiText();
			this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6D, 2D, 2.2D, 0.4D);
			this.Text22.Guid = "e0ebb155fc534be5b39517fb4904360e";
			this.Text22.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text22.Name = "Text22";
			this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
			this.Text22.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text22.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text22.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text22.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text22.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text22.Interaction = null;
			this.Text22.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text22.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupHeader1.Guid = null;
			this.GroupHeader1.Interaction = null;
			// 
			// DataBand1
			// 
			this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 8.6D, 19D, 0.4D);
			this.DataBand1.DataSourceName = "Pedidos";
			this.DataBand1.KeepGroupTogether = true;
			this.DataBand1.Name = "DataBand1";
			this.DataBand1.Sort = new string[] {
                    "ASC",
                    "DESCRICAO"};
			this.DataBand1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.DataBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text15
			// 
			this.Text15 = new Stimulsoft.Report.Components.StiText();
			this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 2.8D, 0.4D);
			this.Text15.Name = "Text15";
			this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
			this.Text15.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text15.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text15.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text15.Font = new System.Drawing.Font("Arial", 8F);
			this.Text15.Guid = null;
			this.Text15.Interaction = null;
			this.Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text15.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text18
			// 
			this.Text18 = new Stimulsoft.Report.Components.StiText();
			this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3D, 0D, 7.8D, 0.4D);
			this.Text18.Name = "Text18";
			this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
			this.Text18.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text18.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text18.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text18.Font = new System.Drawing.Font("Arial", 8F);
			this.Text18.Guid = null;
			this.Text18.Interaction = null;
			this.Text18.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text18.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text17
			// 
			this.Text17 = new Stimulsoft.Report.Components.StiText();
			this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11D, 0D, 0.6D, 0.4D);
			this.Text17.Guid = "705b85be602449c188d15b75335c27fc";
			this.Text17.Name = "Text17";
			this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
			this.Text17.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text17.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text17.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text17.Font = new System.Drawing.Font("Arial", 8F);
			this.Text17.Interaction = null;
			this.Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text17.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text19
			// 
			this.Text19 = new Stimulsoft.Report.Components.StiText();
			this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0D, 2.2D, 0.4D);
			this.Text19.Guid = "c7bc22598f244fdd8c2b04016587e517";
			this.Text19.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text19.Name = "Text19";
			this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
			this.Text19.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text19.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text19.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text19.Font = new System.Drawing.Font("Arial", 8F);
			this.Text19.Interaction = null;
			this.Text19.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text19.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text20
			// 
			this.Text20 = new Stimulsoft.Report.Components.StiText();
			this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2D, 0D, 2.2D, 0.4D);
			this.Text20.Guid = "e3fd810a31f0404282c6c045520ae4fe";
			this.Text20.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text20.Name = "Text20";
			this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
			this.Text20.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.DataColumn));
			this.Text20.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text20.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text20.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text20.Font = new System.Drawing.Font("Arial", 8F);
			this.Text20.Interaction = null;
			this.Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text20.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text20.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text23
			// 
			this.Text23 = new Stimulsoft.Report.Components.StiText();
			this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6D, 0D, 2.2D, 0.4D);
			this.Text23.Guid = "5322d6be0550416bb8c719da673abfc2";
			this.Text23.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text23.Name = "Text23";
			this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
			this.Text23.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text23.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text23.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text23.Font = new System.Drawing.Font("Arial", 8F);
			this.Text23.Interaction = null;
			this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text23.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text23.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataBand1.DataRelationName = null;
			this.DataBand1.Guid = null;
			this.DataBand1.Interaction = null;
			this.DataBand1.MasterComponent = null;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			this.GroupFooter1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 9.8D, 19D, 1.2D);
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupFooter1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text12
			// 
			this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.2D, 3.6D, 0.6D);
			this.Text12.Name = "Text12";
			this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
			this.Text12.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Center));
			this.Text12.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text12.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12.Font = new System.Drawing.Font("Arial", 8F);
			this.Text12.Guid = null;
			this.Text12.Interaction = null;
			this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text12.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text16
			// 
			this.Text16 = new Stimulsoft.Report.Components.StiText();
			this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6D, 0.4D, 2.2D, 0.4D);
			this.Text16.Guid = "5a2af5b8c56346ee954b3ea496cab6fa";
			this.Text16.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text16.Name = "Text16";
			this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
			this.Text16.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text16.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text16.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text16.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text16.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text16.Interaction = null;
			this.Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text24
			// 
			this.Text24 = new Stimulsoft.Report.Components.StiText();
			this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.4D, 0.4D, 2.2D, 0.4D);
			this.Text24.Guid = "9834af8c46fd4673ab3977bbd72c0909";
			this.Text24.Name = "Text24";
			this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
			this.Text24.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text24.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text24.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text24.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text24.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text24.Interaction = null;
			this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text24.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text25
			// 
			this.Text25 = new Stimulsoft.Report.Components.StiText();
			this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0.4D, 2.2D, 0.4D);
			this.Text25.Guid = "02e4cfb7876c4b52b3e473f08348aa8d";
			this.Text25.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text25.Name = "Text25";
			this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
			this.Text25.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text25.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text25.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text25.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text25.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text25.Interaction = null;
			this.Text25.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text25.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text25.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text29
			// 
			this.Text29 = new Stimulsoft.Report.Components.StiText();
			this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2D, 0.4D, 2.2D, 0.4D);
			this.Text29.Guid = "c48969b83cf64c478f27c0f6dd279df6";
			this.Text29.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text29.Name = "Text29";
			this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
			this.Text29.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text29.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text29.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text29.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text29.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text29.Interaction = null;
			this.Text29.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text29.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text29.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text29.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupFooter1.Guid = null;
			this.GroupFooter1.Interaction = null;
			// 
			// GroupFooterBand1
			// 
			this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 11.8D, 19D, 0.8D);
			this.GroupFooterBand1.Name = "GroupFooterBand1";
			this.GroupFooterBand1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.GroupFooterBand1.Guid = null;
			this.GroupFooterBand1.Interaction = null;
			// 
			// Footer1
			// 
			this.Footer1 = new Stimulsoft.Report.Components.StiFooterBand();
			this.Footer1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 13.4D, 19D, 0.8D);
			this.Footer1.Name = "Footer1";
			this.Footer1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Footer1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text26
			// 
			this.Text26 = new Stimulsoft.Report.Components.StiText();
			this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6D, 0.2D, 2.2D, 0.4D);
			this.Text26.Guid = "e4ede59b6084469fae5a24acafab097e";
			this.Text26.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text26.Name = "Text26";
			this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
			this.Text26.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text26.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text26.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text26.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text26.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text26.Interaction = null;
			this.Text26.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text26.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text26.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text26.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text27
			// 
			this.Text27 = new Stimulsoft.Report.Components.StiText();
			this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0.2D, 2.2D, 0.4D);
			this.Text27.Guid = "1dcb83be1d0a4adf831d00673548083d";
			this.Text27.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text27.Name = "Text27";
			this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
			this.Text27.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text27.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text27.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text27.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text27.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text27.Interaction = null;
			this.Text27.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text27.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text27.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text27.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text28
			// 
			this.Text28 = new Stimulsoft.Report.Components.StiText();
			this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.4D, 0.2D, 2.2D, 0.4D);
			this.Text28.Guid = "12db594f12b042e0b223fb3470d5bbb8";
			this.Text28.Name = "Text28";
			this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
			this.Text28.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text28.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text28.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text28.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text28.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text28.Interaction = null;
			this.Text28.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text28.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text28.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text28.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text30
			// 
			this.Text30 = new Stimulsoft.Report.Components.StiText();
			this.Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2D, 0.2D, 2.2D, 0.4D);
			this.Text30.Guid = "331dc3d35fda48429e6a9521db8c1fc3";
			this.Text30.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(StiTextHorAlignment.Right));
			this.Text30.Name = "Text30";
			this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
			this.Text30.Type = ((Stimulsoft.Report.Components.StiSystemTextType)(StiSystemTextType.Expression));
			this.Text30.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(StiVertAlignment.Bottom));
			this.Text30.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text30.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text30.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.Text30.Interaction = null;
			this.Text30.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text30.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text30.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text30.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Footer1.Guid = null;
			this.Footer1.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1D, 1D, 1D, 1D);
			// 
			// Page1_Watermark
			// 
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			// 
			// Form1
			// 
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "c07d4bfdc6aa4143b0dbf148938f1c20";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			this.Form1.Size = new System.Drawing.Size(512, 376);
			this.Form1.Text = "Informe os Critérios";
			// 
			// LabelControl5
			// 
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 336D, 136D, 16D);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Location = new System.Drawing.Point(8, 336);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(136, 16);
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl5.Guid = null;
			// 
			// GroupBoxControl1
			// 
			this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 0D, 488D, 304D);
			this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl1.Location = new System.Drawing.Point(8, 0);
			this.GroupBoxControl1.Name = "GroupBoxControl1";
			this.GroupBoxControl1.Size = new System.Drawing.Size(488, 304);
			this.GroupBoxControl1.Text = "";
			// 
			// LabelControl1
			// 
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 32D, 80D, 24D);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Guid = "f2f18278734545469f2dde3629d4657a";
			this.LabelControl1.Location = new System.Drawing.Point(8, 32);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(80, 24);
			this.LabelControl1.Text = "Dt. Emissão Inicial : ";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl2
			// 
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 64D, 80D, 24D);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Guid = "bb2f30265db0425ba435329c57114d20";
			this.LabelControl2.Location = new System.Drawing.Point(8, 64);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(80, 24);
			this.LabelControl2.Text = "Dt. Emissão Final : ";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl3
			// 
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 104D, 80D, 24D);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Guid = "d738439fa31a4cc5acca863eadd7f16d";
			this.LabelControl3.Location = new System.Drawing.Point(8, 104);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(80, 24);
			this.LabelControl3.Text = "Cliente de:";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl4
			// 
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 136D, 80D, 24D);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Guid = "05aed97ab9cb4dcbb1d198d400b8a53b";
			this.LabelControl4.Location = new System.Drawing.Point(8, 136);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(80, 24);
			this.LabelControl4.Text = "Cliente até:";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// Label1
			// 
			this.Label1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 176D, 80D, 24D);
			this.Label1.ForeColor = System.Drawing.Color.Black;
			this.Label1.Guid = "eb54ac6d05f944068ea5b634b4428ffb";
			this.Label1.Location = new System.Drawing.Point(8, 176);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(80, 24);
			this.Label1.Text = "Cod. Barra De : ";
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// Label2
			// 
			this.Label2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 208D, 80D, 24D);
			this.Label2.ForeColor = System.Drawing.Color.Black;
			this.Label2.Guid = "ab9988ca406b47c1b17032ab59005dd8";
			this.Label2.Location = new System.Drawing.Point(8, 208);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(80, 24);
			this.Label2.Text = "Cod. Barra Ate : ";
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// DataInicial
			// 
			this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 32D, 96D, 20D);
			this.DataInicial.ForeColor = System.Drawing.Color.Black;
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataInicial.Guid = "adcf95bef9154891aa4781099a8febae";
			this.DataInicial.Location = new System.Drawing.Point(96, 32);
			this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(96, 20);
			this.DataInicial.Value = new System.DateTime(2006, 3, 23, 0, 0, 0, 0);
			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// DataFinal
			// 
			this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 64D, 96D, 20D);
			this.DataFinal.ForeColor = System.Drawing.Color.Black;
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataFinal.Guid = "1f6b21c5e17d4c5da14f8a5a409367a9";
			this.DataFinal.Location = new System.Drawing.Point(96, 64);
			this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(96, 20);
			this.DataFinal.Value = new System.DateTime(2006, 3, 23, 0, 0, 0, 0);
			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// ClienteDe
			// 
			this.ClienteDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.ClienteDe.BackColor = System.Drawing.SystemColors.Window;
			this.ClienteDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 104D, 96D, 20D);
			this.ClienteDe.ForeColor = System.Drawing.Color.Black;
			this.ClienteDe.Guid = "e8ada22992fc4dd880defb097521d179";
			this.ClienteDe.Location = new System.Drawing.Point(96, 104);
			this.ClienteDe.Name = "ClienteDe";
			this.ClienteDe.Size = new System.Drawing.Size(96, 20);
			this.ClienteDe.Text = "0000000";
			this.ClienteDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// ClienteAte
			// 
			this.ClienteAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.ClienteAte.BackColor = System.Drawing.SystemColors.Window;
			this.ClienteAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 136D, 96D, 20D);
			this.ClienteAte.ForeColor = System.Drawing.Color.Black;
			this.ClienteAte.Guid = "8e0583f362354c91b7fc4c162ac15d79";
			this.ClienteAte.Location = new System.Drawing.Point(96, 136);
			this.ClienteAte.Name = "ClienteAte";
			this.ClienteAte.Size = new System.Drawing.Size(96, 20);
			this.ClienteAte.Text = "9999999";
			this.ClienteAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// CodBarraDe
			// 
			this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
			this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 176D, 96D, 20D);
			this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
			this.CodBarraDe.Guid = "56698a5c5a07457e9f611f320a3c9341";
			this.CodBarraDe.Location = new System.Drawing.Point(96, 176);
			this.CodBarraDe.Name = "CodBarraDe";
			this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
			this.CodBarraDe.Text = "0000000000001";
			this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LkpCodBarraDe
			// 
			this.LkpCodBarraDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.LkpCodBarraDe.BackColor = System.Drawing.SystemColors.Window;
			this.LkpCodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200D, 176D, 280D, 20D);
			this.LkpCodBarraDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LkpCodBarraDe.ForeColor = System.Drawing.Color.Black;
			this.LkpCodBarraDe.Guid = "06ed9eb8df954e148e94b288b431274a";
			this.LkpCodBarraDe.ItemsBinding = "LstProdutos.DESCRICAO";
			this.LkpCodBarraDe.KeysBinding = "LstProdutos.CODBARRA";
			this.LkpCodBarraDe.Location = new System.Drawing.Point(200, 176);
			this.LkpCodBarraDe.Name = "LkpCodBarraDe";
			this.LkpCodBarraDe.SelectedItemBinding = "NULL";
			this.LkpCodBarraDe.SelectedKeyBinding = "NULL";
			this.LkpCodBarraDe.Size = new System.Drawing.Size(280, 20);
			this.LkpCodBarraDe.Text = "";
			this.LkpCodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LkpCodBarraDe.SelectedIndexChanged += new System.EventHandler(LkpCodBarraDe_SelectedIndexChanged);
			// 
			// CodBarraAte
			// 
			this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 208D, 96D, 20D);
			this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
			this.CodBarraAte.Guid = "36b291115b8a4472a5ff84a641a0208e";
			this.CodBarraAte.Location = new System.Drawing.Point(96, 208);
			this.CodBarraAte.Name = "CodBarraAte";
			this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
			this.CodBarraAte.Text = "9999999999999";
			this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LkpCodBarraAte
			// 
			this.LkpCodBarraAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.LkpCodBarraAte.BackColor = System.Drawing.SystemColors.Window;
			this.LkpCodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200D, 208D, 280D, 20D);
			this.LkpCodBarraAte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LkpCodBarraAte.ForeColor = System.Drawing.Color.Black;
			this.LkpCodBarraAte.Guid = "14e295cfc3a64426a990fff4978edf15";
			this.LkpCodBarraAte.ItemsBinding = "LstProdutos.DESCRICAO";
			this.LkpCodBarraAte.KeysBinding = "LstProdutos.CODBARRA";
			this.LkpCodBarraAte.Location = new System.Drawing.Point(200, 208);
			this.LkpCodBarraAte.Name = "LkpCodBarraAte";
			this.LkpCodBarraAte.SelectedItemBinding = "NULL";
			this.LkpCodBarraAte.SelectedKeyBinding = "NULL";
			this.LkpCodBarraAte.Size = new System.Drawing.Size(280, 20);
			this.LkpCodBarraAte.Text = "";
			this.LkpCodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LkpCodBarraAte.SelectedIndexChanged += new System.EventHandler(LkpCodBarraAte_SelectedIndexChanged);
			// 
			// LkpCidades
			// 
			this.LkpCidades = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
			this.LkpCidades.BackColor = System.Drawing.SystemColors.Window;
			this.LkpCidades.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 248D, 208D, 20D);
			this.LkpCidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LkpCidades.ForeColor = System.Drawing.Color.Black;
			this.LkpCidades.ItemsBinding = "LstCidades.CIDADE";
			this.LkpCidades.KeysBinding = "LstCidades.COUNT";
			this.LkpCidades.Location = new System.Drawing.Point(96, 248);
			this.LkpCidades.Name = "LkpCidades";
			this.LkpCidades.SelectedItemBinding = "Null";
			this.LkpCidades.SelectedKeyBinding = "Null";
			this.LkpCidades.Size = new System.Drawing.Size(208, 20);
			this.LkpCidades.Text = "";
			this.LkpCidades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LkpCidades.Guid = null;
			this.LkpCidades.SelectedIndexChanged += new System.EventHandler(this.LkpCidades_SelectedIndexChanged);
			// 
			// LabelControl6
			// 
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 248D, 80D, 24D);
			this.LabelControl6.ForeColor = System.Drawing.Color.Black;
			this.LabelControl6.Guid = "96f42db00f20483d9f664fa25f86ae16";
			this.LabelControl6.Location = new System.Drawing.Point(8, 248);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(80, 24);
			this.LabelControl6.Text = "Cidade :";
			this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GroupBoxControl1.Guid = null;
			InitializeComponent2();
		}

		/// <summary>
		/// Continues the setup from InitializeComponent. It wires the component tree, the events
		/// and the data sources.
		/// </summary>
		public void InitializeComponent2()
		{
			// 
			// ButtonControl1
			// 
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152D, 312D, 96D, 24D);
			// The OK result closes the dialog and lets rendering continue. The Click handler above
			// runs first.
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Guid = "9fb62508a38445d3b74d0f9e66a761ad";
			this.ButtonControl1.Location = new System.Drawing.Point(152, 312);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Image = null;
			// Click runs Dictionary.Connect, so the Pedidos SQL is built from the values shown
			// when OK is pressed.
			this.ButtonControl1.Click += new System.EventHandler(ButtonControl1_Click);
			// 
			// ButtonControl2
			// 
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Marks this button as the cancel button, so Escape also triggers it.
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(264D, 312D, 96D, 24D);
			// No Click handler is attached to this button, so pressing it does not call
			// Dictionary.Connect.
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Guid = "3e61f5aa1956472e9f0a05ce31bfc527";
			this.ButtonControl2.Location = new System.Drawing.Point(264, 312);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Image = null;
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// Report_PrinterSettings
			// 
			this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// 
			// Report
			// 
			this.PrinterSettings = this.Report_PrinterSettings;
			// Page is set on every component and Parent on each child. The Components collections
			// further down record the same tree from the parent side.
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.ReportTitleBand1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.ReportTitleBand1;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.ReportTitleBand1;
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.Text36.Page = this.Page1;
			this.Text36.Parent = this.GroupHeaderBand1;
			this.Text37.Page = this.Page1;
			this.Text37.Parent = this.GroupHeaderBand1;
			this.GroupHeader1.Page = this.Page1;
			this.GroupHeader1.Parent = this.Page1;
			this.Text32.Page = this.Page1;
			this.Text32.Parent = this.GroupHeader1;
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.GroupHeader1;
			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.GroupHeader1;
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.GroupHeader1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.GroupHeader1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.GroupHeader1;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.GroupHeader1;
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.GroupHeader1;
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.GroupHeader1;
			this.Text21.Page = this.Page1;
			this.Text21.Parent = this.GroupHeader1;
			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.GroupHeader1;
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.DataBand1;
			this.Text18.Page = this.Page1;
			this.Text18.Parent = this.DataBand1;
			this.Text17.Page = this.Page1;
			this.Text17.Parent = this.DataBand1;
			this.Text19.Page = this.Page1;
			this.Text19.Parent = this.DataBand1;
			this.Text20.Page = this.Page1;
			this.Text20.Parent = this.DataBand1;
			this.Text23.Page = this.Page1;
			this.Text23.Parent = this.DataBand1;
			this.GroupFooter1.Page = this.Page1;
			this.GroupFooter1.Parent = this.Page1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.GroupFooter1;
			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.GroupFooter1;
			this.Text24.Page = this.Page1;
			this.Text24.Parent = this.GroupFooter1;
			this.Text25.Page = this.Page1;
			this.Text25.Parent = this.GroupFooter1;
			this.Text29.Page = this.Page1;
			this.Text29.Parent = this.GroupFooter1;
			this.GroupFooterBand1.Page = this.Page1;
			this.GroupFooterBand1.Parent = this.Page1;
			this.Footer1.Page = this.Page1;
			this.Footer1.Parent = this.Page1;
			this.Text26.Page = this.Page1;
			this.Text26.Parent = this.Footer1;
			this.Text27.Page = this.Page1;
			this.Text27.Parent = this.Footer1;
			this.Text28.Page = this.Page1;
			this.Text28.Parent = this.Footer1;
			this.Text30.Page = this.Page1;
			this.Text30.Parent = this.Footer1;
			// The dialog is its own page, and its controls are linked to it the same way bands are
			// linked to Page1.
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.LabelControl5.Page = this.Form1;
			this.LabelControl5.Parent = this.Form1;
			this.GroupBoxControl1.Page = this.Form1;
			this.GroupBoxControl1.Parent = this.Form1;
			this.LabelControl1.Page = this.Form1;
			this.LabelControl1.Parent = this.GroupBoxControl1;
			this.LabelControl2.Page = this.Form1;
			this.LabelControl2.Parent = this.GroupBoxControl1;
			this.LabelControl3.Page = this.Form1;
			this.LabelControl3.Parent = this.GroupBoxControl1;
			this.LabelControl4.Page = this.Form1;
			this.LabelControl4.Parent = this.GroupBoxControl1;
			this.Label1.Page = this.Form1;
			this.Label1.Parent = this.GroupBoxControl1;
			this.Label2.Page = this.Form1;
			this.Label2.Parent = this.GroupBoxControl1;
			this.DataInicial.Page = this.Form1;
			this.DataInicial.Parent = this.GroupBoxControl1;
			this.DataFinal.Page = this.Form1;
			this.DataFinal.Parent = this.GroupBoxControl1;
			this.ClienteDe.Page = this.Form1;
			this.ClienteDe.Parent = this.GroupBoxControl1;
			this.ClienteAte.Page = this.Form1;
			this.ClienteAte.Parent = this.GroupBoxControl1;
			this.CodBarraDe.Page = this.Form1;
			this.CodBarraDe.Parent = this.GroupBoxControl1;
			this.LkpCodBarraDe.Page = this.Form1;
			this.LkpCodBarraDe.Parent = this.GroupBoxControl1;
			this.CodBarraAte.Page = this.Form1;
			this.CodBarraAte.Parent = this.GroupBoxControl1;
			this.LkpCodBarraAte.Page = this.Form1;
			this.LkpCodBarraAte.Parent = this.GroupBoxControl1;
			this.LkpCidades.Page = this.Form1;
			this.LkpCidades.Parent = this.GroupBoxControl1;
			this.LabelControl6.Page = this.Form1;
			this.LabelControl6.Parent = this.GroupBoxControl1;
			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			this.ButtonControl2.Page = this.Form1;
			this.ButtonControl2.Parent = this.Form1;
			// These handlers drive the subtotals and grand totals. Removing any of them leaves the
			// footers with stale or empty values.
			this.GroupHeader1.BeginRender += new System.EventHandler(GroupHeader1__BeginRender);
			// EndRender binds the subtotal texts only after the group has finished its rows.
			this.GroupHeader1.EndRender += new System.EventHandler(GroupHeader1__EndRender);
			this.DataBand1.BeginRender += new System.EventHandler(DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(DataBand1__EndRender);
			// Rendering feeds the customer sums for each row. Without it the footers would show
			// only the values left by Init.
			this.GroupHeader1.Rendering += new System.EventHandler(GroupHeader1__Rendering);
			this.DataBand1.Rendering += new System.EventHandler(DataBand1__Rendering);
			// Report-level EndRender fires after all pages exist, which is when the total page
			// count is final.
			this.EndRender += new System.EventHandler(ReportWordsToEnd__EndRender);
			// Lists every aggregate the engine must know about. A new sum or count needs an entry
			// here as well as its own handlers.
			this.AggregateFunctions = new object[] {
				this.Text12_Count,
				this.Text16_Sum,
				this.Text25_Sum,
				this.Text29_Sum,
				this.Text26_Sum,
				this.Text27_Sum,
				this.Text30_Sum};
			// The collection ends up holding exactly these two texts, whatever it held before.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text6,
				this.Text7});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text13,
				this.Text5,
				this.Text9});
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text36,
				this.Text37});
			// Eleven texts: the customer details and the column captions printed above that
			// customer's rows.
			this.GroupHeader1.Components.Clear();
			this.GroupHeader1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text32,
				this.Text14,
				this.Text4,
				this.Text10,
				this.Text11,
				this.Text8,
				this.Text1,
				this.Text2,
				this.Text3,
				this.Text21,
				this.Text22});
			// Six cells per data row, laid out by the ClientRectangle values set in
			// InitializeComponent.
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text15,
				this.Text18,
				this.Text17,
				this.Text19,
				this.Text20,
				this.Text23});
			// Customer subtotal texts. The aggregate services behind them are listed in
			// AggregateFunctions.
			this.GroupFooter1.Components.Clear();
			this.GroupFooter1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text12,
				this.Text16,
				this.Text24,
				this.Text25,
				this.Text29});
			// Grand-total texts, resolved by DataBand1__EndRender.
			this.Footer1.Components.Clear();
			this.Footer1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text26,
				this.Text27,
				this.Text28,
				this.Text30});
			// Band order on the page gives the nesting: city group, customer group, data rows,
			// then customer footer, city footer, and the grand-total footer.
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.PageFooterBand1,
				this.ReportTitleBand1,
				this.GroupHeaderBand1,
				this.GroupHeader1,
				this.DataBand1,
				this.GroupFooter1,
				this.GroupFooterBand1,
				this.Footer1});
			this.GroupBoxControl1.Components.Clear();
			// All input controls sit inside the group box. LabelControl5 and the two buttons sit
			// directly on the form.
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.LabelControl1,
				this.LabelControl2,
				this.LabelControl3,
				this.LabelControl4,
				this.Label1,
				this.Label2,
				this.DataInicial,
				this.DataFinal,
				this.ClienteDe,
				this.ClienteAte,
				this.CodBarraDe,
				this.LkpCodBarraDe,
				this.CodBarraAte,
				this.LkpCodBarraAte,
				this.LkpCidades,
				this.LabelControl6});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.LabelControl5,
				this.GroupBoxControl1,
				this.ButtonControl1,
				this.ButtonControl2});
			// Both the printable page and the criteria dialog are pages of this report.
			this.Pages.Clear();
			// Page1 is the printed layout, and Form1 is the criteria dialog shown before it.
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
				this.Page1,
				this.Form1});
			// Column types here must match the getters in PedidosDataSource. QTDE, PRECOVEND and
			// TOTALITEM are decimal because the sum services are decimal.
			this.Pedidos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(System.String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(System.Int32)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(System.String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(System.String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(System.String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(System.String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(System.Decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(System.Decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(System.Decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(System.String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("EMAIL", "EMAIL", "EMAIL", typeof(System.String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CONTATO", "CONTATO", "CONTATO", typeof(System.String))});
			// Registering the source makes it reachable by name, for example through DataBand1's
			// DataSourceName "Pedidos".
			this.Dictionary.DataSources.Add(this.Pedidos);
			this.LstProdutos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(System.String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(System.String))});
			// The item and key bindings of both barcode lookups resolve against this source by its
			// name.
			this.Dictionary.DataSources.Add(this.LstProdutos);
			this.LstClientes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(System.Int32)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(System.String))});
			// Registered with the same connection as the other sources, with a code and a company
			// name column.
			this.Dictionary.DataSources.Add(this.LstClientes);
			this.LstCidades.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("COUNT", "COUNT", "COUNT", typeof(System.Int32)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(System.String))});
			// LkpCidades binds its items and keys to this source's CIDADE and COUNT columns.
			this.Dictionary.DataSources.Add(this.LstCidades);
			// All four data sources name DBSolusConnection in their constructors. The string uses
			// Windows integrated authentication, so the account running the report needs access to
			// the database.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection","","Data Source=192.168.1.213;Initial Catalog=DbSolus;Integrated Security=True",false));
			// Each data source builds its SQL only when it connects, not at construction time.
			this.Pedidos.Connecting += new System.EventHandler(this.GetPedidos_SqlCommand);
			this.LstProdutos.Connecting += new System.EventHandler(this.GetLstProdutos_SqlCommand);
			this.LstClientes.Connecting += new System.EventHandler(this.GetLstClientes_SqlCommand);
			this.LstCidades.Connecting += new System.EventHandler(this.GetLstCidades_SqlCommand);
			#endregion StiReport initialization
		}
		#endregion StiReport Designer generated code - do not modify

		/// <summary>
		/// Yields one row per customer, product, unit and price in the chosen city. Orders with
		/// status 'CA' are excluded, and both date bounds are inclusive. Rows are ordered by
		/// customer code and then by description, which keeps each customer's rows together for
		/// GroupHeader1. DataBand1 also sorts by DESCRICAO ascending.
		/// </summary>
		public void GetPedidos_SqlCommand(object sender, System.EventArgs e)
		{
			// The dialog values are spliced into the SQL text each time Pedidos connects, so
			// ButtonControl1 must set them before the query is built. Dates go in as dd/MM/yyyy
			// strings; 5 March 2024 becomes '05/03/2024'.
			this.Pedidos.SqlCommand = @"select
	   cli.cidade, ped.codcli, cli.razaosocial, cli.fantasia, 
	  item.codbarra, item.descricao, item.unidade, Sum(item.qtde) as qtde,
      item.precovend as precovend, Sum(item.totalitem) as totalitem,cli.fone, 
	cli.email, cli.contato
  from 
      pedido ped

inner join pedidoitem item on
               ped.codpedido = item.codpedido
    
inner join cdclientes cli on
           ped.codcli = cli.codcli


where
   ped.status <> 'CA' and
   ped.dtemissao >= '" + ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"' and
   ped.dtemissao <= '" + ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + @"'  and
   cli.cidade = '" + QuoteSql(ToString(LkpCidades.SelectedItem)) + @"' and
   ped.codcli >= '" + QuoteSql(ToString(ClienteDe.Text)) + @"' and
   ped.codcli <= '" + QuoteSql(ToString(ClienteAte.Text)) + @"' and
   item.codbarra >='" + QuoteSql(ToString(CodBarraDe.Text)) + @"' and
   item.codbarra <='" + QuoteSql(ToString(CodBarraAte.Text)) + @"'
   
group by
   cli.cidade, ped.codcli, item.descricao, item.codbarra, item.unidade, cli.razaosocial, cli.fantasia, cli.fone, cli.email, cli.contato,item.precovend

order by  ped.codcli, item.descricao


";
		}

		/// <summary>
		/// Doubles each single quote so a value stays inside its SQL literal. For example, D'Avila
		/// becomes D''Avila. A null value becomes an empty string.
		/// </summary>
		private static string QuoteSql(string value)
		{
			// Only single quotes are changed. Every other character passes through as typed.
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Only products with inativo = 'N' appear in the barcode lookups, sorted by description.
		/// </summary>
		public void GetLstProdutos_SqlCommand(object sender, System.EventArgs e)
		{
			this.LstProdutos.SqlCommand = @"select codbarra, descricao
   from cdprodutos

where
   inativo = 'N'
order by
   descricao
";
		}

		/// <summary>
		/// Only customers with inativo = 'N' are listed, ordered by company name.
		/// </summary>
		public void GetLstClientes_SqlCommand(object sender, System.EventArgs e)
		{
			this.LstClientes.SqlCommand = @"select codcli, razaosocial
	from cdclientes

	where
	inativo = 'N'
	order by
	razaosocial";
		}

		/// <summary>
		/// Returns each city with its customer count. The count serves as the lookup key, while the
		/// city name is the displayed item that the query uses.
		/// </summary>
		public void GetLstCidades_SqlCommand(object sender, System.EventArgs e)
		{
			// A null city still forms its own group, with a count of 0, because count(cidade)
			// skips nulls.
			this.LstCidades.SqlCommand = @"select count(cidade), cidade from cdclientes group by cidade";
		}

        #region Rest of Code
        #region DataSources

		/// <summary>
		/// Typed access to the order rows. Each getter converts the raw column value to its
		/// declared type through ChangeType.
		/// </summary>
		public class PedidosDataSource : Stimulsoft.Report.Dictionary.StiFirebirdSource
		{
			/// <summary>
			/// Connects through DBSolusConnection under the alias Pedidos. The column list itself
			/// is added in InitializeComponent2.
			/// </summary>
			public PedidosDataSource() : 
					base("DBSolusConnection", "Pedidos", "Pedidos", "", false, false, 30)
			{
			}
			
			/// <summary>
			/// Group key for GroupHeaderBand1, also shown by Text37.
			/// </summary>
			public virtual System.String CIDADE
			{
				get
				{
					return (System.String)ChangeType(this["CIDADE"], typeof(System.String), true);
				}
			}
			
			public virtual System.Int32 CODCLI
			{
				get
				{
					// Drives GroupHeader1's grouping and the five-digit display in Text8.
					return (System.Int32)ChangeType(this["CODCLI"], typeof(System.Int32), true);
				}
			}
			
			public virtual System.String RAZAOSOCIAL
			{
				get
				{
					return (System.String)ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true);
				}
			}
			
			public virtual System.String FANTASIA
			{
				get
				{
					return (System.String)ChangeType(this["FANTASIA"], typeof(System.String), true);
				}
			}
			
			public virtual System.String CODBARRA
			{
				get
				{
					return (System.String)ChangeType(this["CODBARRA"], typeof(System.String), true);
				}
			}
			
			public virtual System.String DESCRICAO
			{
				get
				{
					return (System.String)ChangeType(this["DESCRICAO"], typeof(System.String), true);
				}
			}
			
			public virtual System.String UNIDADE
			{
				get
				{
					return (System.String)ChangeType(this["UNIDADE"], typeof(System.String), true);
				}
			}
			
			public virtual System.Decimal QTDE
			{
				get
				{
					// Read by Text19, and summed into Text25 per customer and into Text27 overall.
					return (System.Decimal)ChangeType(this["QTDE"], typeof(System.Decimal), true);
				}
			}
			
			public virtual System.Decimal PRECOVEND
			{
				get
				{
					// Read by Text20, and summed into Text29 per customer and into Text30 overall.
					return (System.Decimal)ChangeType(this["PRECOVEND"], typeof(System.Decimal), true);
				}
			}
			
			public virtual System.Decimal TOTALITEM
			{
				get
				{
					// Read by Text23, and summed into Text16 per customer and into Text26 overall.
					return (System.Decimal)ChangeType(this["TOTALITEM"], typeof(System.Decimal), true);
				}
			}
			
			public virtual System.String FONE
			{
				get
				{
					return (System.String)ChangeType(this["FONE"], typeof(System.String), true);
				}
			}
			
			public virtual System.String EMAIL
			{
				get
				{
					return (System.String)ChangeType(this["EMAIL"], typeof(System.String), true);
				}
			}
			
			public virtual System.String CONTATO
			{
				get
				{
					return (System.String)ChangeType(this["CONTATO"], typeof(System.String), true);
				}
			}
		}

		/// <summary>
		/// Source for the two barcode lookups, keyed by CODBARRA with DESCRICAO shown.
		/// </summary>
		public class LstProdutosDataSource : Stimulsoft.Report.Dictionary.StiFirebirdSource
		{
			public LstProdutosDataSource() : 
					base("DBSolusConnection", "LstProdutos", "LstProdutos", "", true, false, 30)
			{
			}
			
			/// <summary>
			/// The key copied into CodBarraDe or CodBarraAte when a lookup selection changes.
			/// </summary>
			public virtual System.String CODBARRA
			{
				get
				{
					return (System.String)ChangeType(this["CODBARRA"], typeof(System.String), true);
				}
			}
			
			public virtual System.String DESCRICAO
			{
				get
				{
					return (System.String)ChangeType(this["DESCRICAO"], typeof(System.String), true);
				}
			}
		}

		/// <summary>
		/// Typed access to the active customer list, with one code and one company name per row.
		/// </summary>
		public class LstClientesDataSource : Stimulsoft.Report.Dictionary.StiFirebirdSource
		{
			public LstClientesDataSource() : 
					base("DBSolusConnection", "LstClientes", "LstClientes", "", true, false, 30)
			{
			}
			
			public virtual System.Int32 CODCLI
			{
				get
				{
					return (System.Int32)ChangeType(this["CODCLI"], typeof(System.Int32), true);
				}
			}
			
			public virtual System.String RAZAOSOCIAL
			{
				get
				{
					return (System.String)ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true);
				}
			}
		}

		/// <summary>
		/// Source for LkpCidades. COUNT holds the number of customers in each city.
		/// </summary>
		public class LstCidadesDataSource : Stimulsoft.Report.Dictionary.StiFirebirdSource
		{
			public LstCidadesDataSource() : 
					base("DBSolusConnection", "LstCidades", "LstCidades", "", true, false, 30)
			{
			}
			
			/// <summary>
			/// The key bound to LkpCidades. It is not a city identifier, and two cities with equal
			/// counts share the same key.
			/// </summary>
			public virtual System.Int32 COUNT
			{
				get
				{
					return (System.Int32)ChangeType(this["COUNT"], typeof(System.Int32), true);
				}
			}
			
			/// <summary>
			/// Shown in LkpCidades. The selected text is what GetPedidos_SqlCommand compares
			/// against cli.cidade.
			/// </summary>
			public virtual System.String CIDADE
			{
				get
				{
					return (System.String)ChangeType(this["CIDADE"], typeof(System.String), true);
				}
			}
		}
		#endregion
        #endregion Rest of Code
    }
}
