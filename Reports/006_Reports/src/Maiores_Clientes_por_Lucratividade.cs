/*
 * Builds a Stimulsoft report that asks for an issue-date range and a customer-code range, queries
 * sales, cost and distinct order count per customer, lists customers from highest to lowest sales
 * minus cost, and prints totals under the list. Clicking OK on Form1 calls Dictionary.Connect,
 * which fires Pedidos.Connecting, so GetPedidos_SqlCommand rebuilds the SQL from the dialog values
 * just before the data is fetched. DataBand1 prints one row per customer, and its Rendering
 * handler feeds ten aggregate services once per row. BeginRender resets those aggregates, and
 * EndRender points the share column and the footer cells at _End methods that read the finished
 * sums. The page-of-pages text is set when the whole report ends.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// The report ranks customers by sales minus cost over the chosen issue-date and customer-code
    /// ranges. It shows per-customer rows and a footer with totals.
    /// </summary>
    public class Maiores_Clientes_por_Lucratividade : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Also registered as a dictionary variable with default 0.
        /// </summary>
        public decimal MargemMedia;
        /// <summary>
        /// Page1 holds the page footer, title, column header, data band and column footer.
        /// InitializeComponent attaches them and gives the page 1 cm margins.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiColumnHeaderBand ColumnHeader1;
        public Stimulsoft.Report.Components.StiText lblRazaoSocial;
        public Stimulsoft.Report.Components.StiText lblCodigo;
        public Stimulsoft.Report.Components.StiText lblFone;
        public Stimulsoft.Report.Components.StiText lblNrPedidos;
        public Stimulsoft.Report.Components.StiText lblPart;
        public Stimulsoft.Report.Components.StiText lblCustoTotal;
        public Stimulsoft.Report.Components.StiText lblVendaTotal;
        public Stimulsoft.Report.Components.StiText lblMargContrib;
        public Stimulsoft.Report.Components.StiText lblMargBruta;
        /// <summary>
        /// DataBand1 reads from Pedidos and prints one row per customer. Its BeginRender, Rendering
        /// and EndRender events control every aggregate declared below.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText txtCodigo;
        public Stimulsoft.Report.Components.StiText txtRazaoSocial;
        public Stimulsoft.Report.Components.StiText txtFone;
        public Stimulsoft.Report.Components.StiText txtNrPedidos;
        public Stimulsoft.Report.Components.StiText txtPart;
        /// <summary>
        /// Each aggregate field belongs to the text component whose name it starts with. It is
        /// reset in DataBand1__BeginRender, fed in DataBand1__Rendering and read by the _End method
        /// of that component.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtPart_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtPart_Sum2;
        public Stimulsoft.Report.Components.StiText txtCustoTotal;
        public Stimulsoft.Report.Components.StiText txtVendaTotal;
        public Stimulsoft.Report.Components.StiText txtMargContrib;
        public Stimulsoft.Report.Components.StiText txtMargBruta;
        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooter1;
        public Stimulsoft.Report.Components.StiText Text12;
        /// <summary>
        /// Counts rows by the number of CalcItem calls, so the value passed in does not matter.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiText txtTotVendaTotal;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotVendaTotal_Sum;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText txtTotNrPedidos;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotNrPedidos_Sum;
        public Stimulsoft.Report.Components.StiText txtTotCustoTotal;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotCustoTotal_Sum;
        public Stimulsoft.Report.Components.StiText txtTotMargBruta;
        /// <summary>
        /// Of the three footer markup sums, Sum2 takes sales and is the dividend. Sum1 and Sum3
        /// take cost.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotMargBruta_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotMargBruta_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotMargBruta_Sum3;
        public Stimulsoft.Report.Components.StiText txtTotMargContrib;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotMargContrib_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Form1 is registered as the second entry in Pages, after Page1. GetPedidos_SqlCommand and
        /// Text9 read the values of its controls.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        /// <summary>
        /// The text typed here reaches the query unchanged, apart from the doubling of single
        /// quotes. The default start code is set in InitializeComponent.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ClienteDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ClienteAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        /// <summary>
        /// InitializeComponent assigns this object to base.PrinterSettings.
        /// </summary>
        public Stimulsoft.Report.Print.StiPrinterSettings Maiores_Clientes_por_Lucratividade_PrinterSettings;
        /// <summary>
        /// Pedidos is the only data source. InitializeComponent wires its Connecting event to
        /// GetPedidos_SqlCommand.
        /// </summary>
        public Maiores_Clientes_por_Lucratividade.PedidosDataSource Pedidos;
        
        
        public Maiores_Clientes_por_Lucratividade()
		{
            // All layout, event handlers, aggregates and the data source are set up here, so the
            // report can render as soon as it is constructed.
            InitializeComponent();
		}

		#region StiReport Designer generated code - do not modify
        /// <summary>
        /// MargemMedia travels with the engine state, so a restore brings back the value saved
        /// under the same state name.
        /// </summary>
        public override void SaveState(string stateName)
        {
            // Saves the base engine state first and then the field, under the same stateName.
            base.SaveState(stateName);
            base.States.PushDecimal(stateName, this, "MargemMedia", this.MargemMedia);
        }

        /// <summary>
        /// Must pop under the same name and key that SaveState pushed.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            // Calls base first, in the same order as SaveState.
            base.RestoreState(stateName);
            this.MargemMedia = base.States.PopDecimal(stateName, this, "MargemMedia");        
        }

        /// <summary>
        /// Footer page counter, which Text6_GetValue_End finishes at report end.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred until report end, when the page count is known.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats the engine's PageNofM value. This method is attached only by the report-level
        /// EndRender handler.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        /// <summary>
        /// Gives the footer credit text a fixed hyperlink target.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report";
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // No format string is passed, so Time prints in the default format of ToString.
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Clientes por Lucratividade de Pedidos";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The title shows the picked range with two-digit years, while the query uses
            // four-digit years.
            e.Value = "Data De: " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void lblRazaoSocial__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Razão Social";
        }

        public void lblCodigo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cód.";
        }

        public void lblFone__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fone";
        }

        public void lblNrPedidos__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pedidos";
        }

        public void lblPart__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Partic";
        }

        /// <summary>
        /// Captions that contain \r\n split over two lines. They fit because these header cells are
        /// 0.8 high, while single-line captions such as lblRazaoSocial are 0.4 high.
        /// </summary>
        public void lblCustoTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Custo\r\nTotal";
        }

        public void lblVendaTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda\r\nTotal";
        }

        public void lblMargContrib__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Marg.\r\nContrib.";
        }

        public void lblMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Marg.\r\nBruta";
        }

        /// <summary>
        /// The band sorts DESC on this key, so the customer with the largest sales minus cost comes
        /// first. For example, sales 1500 and cost 1000 give a key of 500.
        /// </summary>
        public object GetDataBand1_Sort1()
        {
            // The key is a decimal returned as object. It is negative when cost exceeds sales, so
            // customers who lose money sort to the bottom.
            return this.Pedidos.TOTALPEDIDOS - this.Pedidos.CUSTOTOTAL;
        }

        public void txtCodigo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Pads the code to five digits, so 42 prints as 00042. Longer codes keep all their
            // digits.
            e.Value = String.Format("{0:00000}", this.Pedidos.CODCLI);
        }

        public void txtRazaoSocial__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.txtRazaoSocial.TextFormat.Format(this.CheckExcelValue(sender, this.Pedidos.RAZAOSOCIAL));
        }

        public void txtFone__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.txtFone.TextFormat.Format(this.CheckExcelValue(sender, this.Pedidos.FONE));
        }

        public void txtNrPedidos__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The order count goes through ToString only, with no TextFormat.
            e.Value = this.ToString(sender, this.Pedidos.NRPEDIDOS, true);
        }

        /// <summary>
        /// txtPart_GetValue_End replaces this text at band end. The expression string only records
        /// the intended formula.
        /// </summary>
        public void txtPart__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix together with StoreToPrinted defers this value, because the share
            // needs the total of all rows, which is only known after the band ends.
            e.Value = "#%#{Sum(Pedidos.TOTALPEDIDOS) > 0 ? (\r\n (Pedidos.TOTALPEDIDOS /\r\n  Sum(Pedidos.TOTALPEDIDOS))\r\n  *100) : 0}";
            e.StoreToPrinted = true;
        }

        public string txtPart_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // This runs only after the band finishes, so Sum2 already holds the grand total of
            // sales and each row's share is final. For example, 300 of 1200 gives 25. Sum1 gets
            // the same values and only guards the division, so an empty or zero total shows 0.
            return this.txtPart.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(this.txtPart_Sum1.GetValue(), typeof(decimal), true) > 0 ? this.Pedidos.TOTALPEDIDOS / (decimal)StiReport.ChangeType(this.txtPart_Sum2.GetValue(), typeof(decimal), true) * 100 : 0)));
        }

        public void txtCustoTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.txtCustoTotal.TextFormat.Format(this.CheckExcelValue(sender, this.Pedidos.CUSTOTOTAL));
        }

        public void txtVendaTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.txtVendaTotal.TextFormat.Format(this.CheckExcelValue(sender, this.Pedidos.TOTALPEDIDOS));
        }

        public void txtMargContrib__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This uses the same sales-minus-cost expression as GetDataBand1_Sort1. Because the
            // band sorts on that key, this column always runs from largest to smallest down the
            // page.
            e.Value = this.txtMargContrib.TextFormat.Format(this.CheckExcelValue(sender, this.Pedidos.TOTALPEDIDOS - this.Pedidos.CUSTOTOTAL));
        }

        public void txtMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This is markup over cost, not a margin over sales. For example, sales 1500 and cost
            // 1000 give (1.5 - 1) * 100 = 50. A cost of zero or below shows 0 instead of dividing.
            e.Value = this.txtMargBruta.TextFormat.Format(this.CheckExcelValue(sender, this.Pedidos.CUSTOTOTAL > 0 ? (this.Pedidos.TOTALPEDIDOS / this.Pedidos.CUSTOTOTAL - 1) * 100 : 0));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The count is also deferred and is filled from Text12_Count at band end.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // One count is taken per rendered row, so this equals the number of customers listed.
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Footer sales total. Like the other footer cells, it is deferred and is replaced by
        /// txtTotVendaTotal_GetValue_End when the data band ends.
        /// </summary>
        public void txtTotVendaTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedidos.TOTALPEDIDOS)}";
            e.StoreToPrinted = true;
        }

        public string txtTotVendaTotal_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // ChangeType turns the object returned by the aggregate into a decimal before
            // TextFormat formats it.
            return this.txtTotVendaTotal.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.txtTotVendaTotal_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores :";
        }

        public void txtTotNrPedidos__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This sums the per-customer NRPEDIDOS values from the query.
            e.Value = "#%#{Sum(Pedidos.NRPEDIDOS)}";
            e.StoreToPrinted = true;
        }

        public string txtTotNrPedidos_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // This has no TextFormat, unlike the other totals, so the summed count prints through
            // ToString as a plain decimal.
            return this.ToString(sender, (decimal)StiReport.ChangeType(this.txtTotNrPedidos_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void txtTotCustoTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer cost total, read from txtTotCustoTotal_Sum at band end.
            e.Value = "#%#{Sum(Pedidos.CUSTOTOTAL)}";
            e.StoreToPrinted = true;
        }

        public string txtTotCustoTotal_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.txtTotCustoTotal.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.txtTotCustoTotal_Sum.GetValue(), typeof(decimal), true)));
        }

        public void txtTotMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This expression text has the same shape as the calculation in
            // txtTotMargBruta_GetValue_End. The _End method produces the printed value.
            e.Value = "#%#{Sum(Pedidos.CUSTOTOTAL) > 0 ? ((\r\n (Sum(Pedidos.TOTALPEDIDOS)/\r\n  Sum(Pedidos.CUSTOTOTAL))\r\n  - 1)*100) : 0}";
            e.StoreToPrinted = true;
        }

        public string txtTotMargBruta_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // This is computed from the summed sales and cost, not as an average of the row
            // percentages. For example, rows of 200/100 and 1100/900 give 1300/1000 - 1 = 30%,
            // while the row values are 100% and about 22%. Sum1 and Sum3 both hold cost: one
            // guards the division and the other divides.
            return this.txtTotMargBruta.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(this.txtTotMargBruta_Sum1.GetValue(), typeof(decimal), true) > 0 ? ((decimal)StiReport.ChangeType(this.txtTotMargBruta_Sum2.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(this.txtTotMargBruta_Sum3.GetValue(), typeof(decimal), true) - 1) * 100 : 0)));
        }

        public void txtTotMargContrib__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer contribution total, read from txtTotMargContrib_Sum at band end.
            e.Value = "#%#{Sum(Pedidos.TOTALPEDIDOS - Pedidos.CUSTOTOTAL)}";
            e.StoreToPrinted = true;
        }

        public string txtTotMargContrib_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Adds up the per-row differences that DataBand1__Rendering passes in. The sum is not
            // recomputed from the other totals.
            return this.txtTotMargContrib.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.txtTotMargContrib_Sum.GetValue(), typeof(decimal), true)));
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connect fires Pedidos.Connecting, which builds the SQL from the dialog fields. The
            // dates and codes must therefore be final before this click.
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Clears every aggregate and footer text before rows are rendered, so a second pass does
        /// not add onto the previous totals.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Each Init is followed by clearing the text that the aggregate feeds, so nothing from
            // an earlier pass prints before the _End method fills it.
            this.txtPart_Sum1.Init();
            this.txtPart.TextValue = "";
            this.txtPart_Sum2.Init();
            this.txtPart.TextValue = "";
            // The count restarts here, so Nr. de Registros covers only the rows of this band pass.
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.txtTotVendaTotal_Sum.Init();
            this.txtTotVendaTotal.TextValue = "";
            this.txtTotNrPedidos_Sum.Init();
            this.txtTotNrPedidos.TextValue = "";
            this.txtTotCustoTotal_Sum.Init();
            this.txtTotCustoTotal.TextValue = "";
            this.txtTotMargBruta_Sum1.Init();
            this.txtTotMargBruta.TextValue = "";
            this.txtTotMargBruta_Sum2.Init();
            this.txtTotMargBruta.TextValue = "";
            this.txtTotMargBruta_Sum3.Init();
            this.txtTotMargBruta.TextValue = "";
            this.txtTotMargContrib_Sum.Init();
            this.txtTotMargContrib.TextValue = "";
        }

        /// <summary>
        /// Swaps each deferred "#%#" text for its _End method, which reads the aggregates once
        /// every row has been counted.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Each SetText matches one aggregate group that was reset in BeginRender. A component
            // added to one list and not the other would print a stale or missing value.
            this.txtPart.SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtPart_GetValue_End));
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            this.txtTotVendaTotal.SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtTotVendaTotal_GetValue_End));
            this.txtTotNrPedidos.SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtTotNrPedidos_GetValue_End));
            this.txtTotCustoTotal.SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtTotCustoTotal_GetValue_End));
            this.txtTotMargBruta.SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtTotMargBruta_GetValue_End));
            this.txtTotMargContrib.SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtTotMargContrib_GetValue_End));
        }

        /// <summary>
        /// Called once per printed row. Each aggregate must be fed the same field its deferred
        /// expression names, or the totals and shares drift from the columns.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Sum1 and Sum2 must receive identical input. If only one changes, the zero test and
            // the divisor for the share stop agreeing.
            this.txtPart_Sum1.CalcItem(this.Pedidos.TOTALPEDIDOS);
            this.txtPart_Sum2.CalcItem(this.Pedidos.TOTALPEDIDOS);
            // Only the number of calls matters for a count, so null is passed as the value.
            this.Text12_Count.CalcItem(null);
            this.txtTotVendaTotal_Sum.CalcItem(this.Pedidos.TOTALPEDIDOS);
            // NRPEDIDOS is an int column but is added to a decimal sum, so the footer shows it as
            // a decimal.
            this.txtTotNrPedidos_Sum.CalcItem(this.Pedidos.NRPEDIDOS);
            this.txtTotCustoTotal_Sum.CalcItem(this.Pedidos.CUSTOTOTAL);
            // The order of these CalcItem calls does not matter. What matters is that each field
            // passed here is the one its _End method expects.
            this.txtTotMargBruta_Sum1.CalcItem(this.Pedidos.CUSTOTOTAL);
            this.txtTotMargBruta_Sum2.CalcItem(this.Pedidos.TOTALPEDIDOS);
            this.txtTotMargBruta_Sum3.CalcItem(this.Pedidos.CUSTOTOTAL);
            // Adding each row's difference gives the same result as total sales minus total cost.
            this.txtTotMargContrib_Sum.CalcItem(this.Pedidos.TOTALPEDIDOS - this.Pedidos.CUSTOTOTAL);
        }

        /// <summary>
        /// Page N of M can only be resolved once the whole report is laid out, so Text6 is set at
        /// report end.
        /// </summary>
        public void Maiores_Clientes_por_LucratividadeWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // The report-level EndRender fires after all pages exist, which is when PageNofM has
            // its final count.
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
		#endregion StiReport Designer generated code - do not modify

		#region StiReport Designer generated code - do not modify
		/// <summary>
		/// Layout is in centimetres on a 21 by 29.7 page with 1 cm margins, which leaves 19 cm of
		/// width, the same as every band's width. The aggregate services are created before they
		/// are listed in AggregateFunctions, and Page1 comes before Form1 in Pages.
		/// </summary>
		private void InitializeComponent()
		{
			this.Pedidos = new Maiores_Clientes_por_Lucratividade.PedidosDataSource();
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "MargemMedia", "MargemMedia", typeof(decimal), "0", false, false));
			this.NeedsCompiling = false;
            this.txtTotMargContrib_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.txtTotMargBruta_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.txtTotMargBruta_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.txtTotMargBruta_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.txtTotCustoTotal_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.txtTotNrPedidos_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.txtTotVendaTotal_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.txtPart_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.txtPart_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.MargemMedia = 0M;
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Maiores Clientes por Lucratividade";
            this.ReportAuthor = "Autor Exemplo";
            this.ReportChanged = new System.DateTime(2017, 9, 29, 9, 59, 21, 437);
			this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
            this.ReportGuid = "16a1abcc5fb34e7d8879f39d3c0597bf";
            this.ReportName = "Maiores Clientes por Lucratividade";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "f4116e6c003f4396af90b5a7845f076d";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 0, 4.4, 0.8);
            this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.Text6.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text6.Guid = null;
            this.Text6.Interaction = null;
            this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.8, 0.8);
            this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.Text7.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text7.Guid = null;
            this.Text7.Interaction = null;
            this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.PageFooterBand1.Guid = null;
            this.PageFooterBand1.Interaction = null;
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.6);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0.2, 4, 0.4);
            this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.Text13.Font = new System.Drawing.Font("Arial", 8f);
            this.Text13.Guid = null;
            this.Text13.Interaction = null;
            this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 14.8, 0.8);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.Text5.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.Text5.Guid = null;
            this.Text5.Interaction = null;
            this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 12, 0.4);
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.Text9.Font = new System.Drawing.Font("Arial", 8f);
            this.Text9.Guid = null;
            this.Text9.Interaction = null;
            this.Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Interaction = null;
            this.ColumnHeader1 = new Stimulsoft.Report.Components.StiColumnHeaderBand();
            this.ColumnHeader1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.8, 19, 1.4);
            this.ColumnHeader1.Name = "ColumnHeader1";
            this.ColumnHeader1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dash, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.ColumnHeader1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.lblRazaoSocial = new Stimulsoft.Report.Components.StiText();
            this.lblRazaoSocial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 0.8, 5.4, 0.4);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblRazaoSocial__GetValue);
            this.lblRazaoSocial.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.lblRazaoSocial.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.lblRazaoSocial.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.lblRazaoSocial.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.lblRazaoSocial.Guid = null;
            this.lblRazaoSocial.Interaction = null;
            this.lblRazaoSocial.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblRazaoSocial.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.lblRazaoSocial.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.lblCodigo = new Stimulsoft.Report.Components.StiText();
            this.lblCodigo.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 1, 0.4);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblCodigo__GetValue);
            this.lblCodigo.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.lblCodigo.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.lblCodigo.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.lblCodigo.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.lblCodigo.Guid = null;
            this.lblCodigo.Interaction = null;
            this.lblCodigo.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblCodigo.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.lblCodigo.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.lblFone = new Stimulsoft.Report.Components.StiText();
            this.lblFone.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 0.8, 2, 0.4);
            this.lblFone.Name = "lblFone";
            this.lblFone.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblFone__GetValue);
            this.lblFone.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.lblFone.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.lblFone.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.lblFone.Guid = null;
            this.lblFone.Interaction = null;
            this.lblFone.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblFone.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.lblFone.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.lblNrPedidos = new Stimulsoft.Report.Components.StiText();
            this.lblNrPedidos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 0.4, 1.2, 0.8);
            this.lblNrPedidos.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.lblNrPedidos.Name = "lblNrPedidos";
            this.lblNrPedidos.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblNrPedidos__GetValue);
            this.lblNrPedidos.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.lblNrPedidos.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.lblNrPedidos.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.lblNrPedidos.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.lblNrPedidos.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.lblNrPedidos.Guid = null;
            this.lblNrPedidos.Interaction = null;
            this.lblNrPedidos.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblNrPedidos.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.lblNrPedidos.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.lblPart = new Stimulsoft.Report.Components.StiText();
            this.lblPart.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8, 0.8, 1.2, 0.4);
            this.lblPart.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.lblPart.Name = "lblPart";
            this.lblPart.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblPart__GetValue);
            this.lblPart.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.lblPart.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.lblPart.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.lblPart.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.lblPart.Guid = null;
            this.lblPart.Interaction = null;
            this.lblPart.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblPart.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.lblPart.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.lblCustoTotal = new Stimulsoft.Report.Components.StiText();
            this.lblCustoTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 0.4, 1.8, 0.8);
            this.lblCustoTotal.Guid = "ca46f9da32ce455ca5c9ba4e8ce703c8";
            this.lblCustoTotal.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.lblCustoTotal.Name = "lblCustoTotal";
            this.lblCustoTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblCustoTotal__GetValue);
            this.lblCustoTotal.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.lblCustoTotal.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.lblCustoTotal.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.lblCustoTotal.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.lblCustoTotal.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.lblCustoTotal.Interaction = null;
            this.lblCustoTotal.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblCustoTotal.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.lblCustoTotal.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.lblVendaTotal = new Stimulsoft.Report.Components.StiText();
            this.lblVendaTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0.4, 1.8, 0.8);
            this.lblVendaTotal.Guid = "713d8a43af7a4610b591e23f04025d80";
            this.lblVendaTotal.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.lblVendaTotal.Name = "lblVendaTotal";
            this.lblVendaTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblVendaTotal__GetValue);
            this.lblVendaTotal.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.lblVendaTotal.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.lblVendaTotal.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.lblVendaTotal.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.lblVendaTotal.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.lblVendaTotal.Interaction = null;
            this.lblVendaTotal.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblVendaTotal.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.lblVendaTotal.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.lblMargContrib = new Stimulsoft.Report.Components.StiText();
            this.lblMargContrib.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0.4, 1.8, 0.8);
            this.lblMargContrib.Guid = "1f0478183d2a477b959dc1cca8545d81";
            this.lblMargContrib.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.lblMargContrib.Name = "lblMargContrib";
            this.lblMargContrib.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblMargContrib__GetValue);
            this.lblMargContrib.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.lblMargContrib.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.lblMargContrib.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.lblMargContrib.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.lblMargContrib.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.lblMargContrib.Interaction = null;
            this.lblMargContrib.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblMargContrib.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.lblMargContrib.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.lblMargBruta = new Stimulsoft.Report.Components.StiText();
            this.lblMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0.4, 1.4, 0.8);
            this.lblMargBruta.Guid = "5e33f7b8c365483db2a2e078ac718236";
            this.lblMargBruta.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.lblMargBruta.Name = "lblMargBruta";
            this.lblMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblMargBruta__GetValue);
            this.lblMargBruta.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.lblMargBruta.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.lblMargBruta.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.lblMargBruta.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.lblMargBruta.Interaction = null;
            this.lblMargBruta.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblMargBruta.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.lblMargBruta.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.ColumnHeader1.Guid = null;
            this.ColumnHeader1.Interaction = null;
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5, 19, 0.4);
            this.DataBand1.DataSourceName = "Pedidos";
            this.DataBand1.KeepGroupTogether = true;
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new string[] {
        "DESC",
        "{GetDataBand1_Sort1}"};
            this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtCodigo = new Stimulsoft.Report.Components.StiText();
            this.txtCodigo.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 1, 0.4);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtCodigo__GetValue);
            this.txtCodigo.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.txtCodigo.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtCodigo.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtCodigo.Font = new System.Drawing.Font("Arial", 8f);
            this.txtCodigo.Guid = null;
            this.txtCodigo.Interaction = null;
            this.txtCodigo.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtCodigo.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtCodigo.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("00000");
            this.txtCodigo.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtRazaoSocial = new Stimulsoft.Report.Components.StiText();
            this.txtRazaoSocial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 0, 5.4, 0.4);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtRazaoSocial__GetValue);
            this.txtRazaoSocial.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.txtRazaoSocial.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtRazaoSocial.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtRazaoSocial.Font = new System.Drawing.Font("Arial", 8f);
            this.txtRazaoSocial.Guid = null;
            this.txtRazaoSocial.Interaction = null;
            this.txtRazaoSocial.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtRazaoSocial.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtRazaoSocial.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtRazaoSocial.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtFone = new Stimulsoft.Report.Components.StiText();
            this.txtFone.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 0, 2, 0.4);
            this.txtFone.Name = "txtFone";
            this.txtFone.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtFone__GetValue);
            this.txtFone.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtFone.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.txtFone.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtFone.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtFone.Font = new System.Drawing.Font("Arial", 8f);
            this.txtFone.Guid = null;
            this.txtFone.Interaction = null;
            this.txtFone.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtFone.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtFone.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtFone.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtNrPedidos = new Stimulsoft.Report.Components.StiText();
            this.txtNrPedidos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 0, 1.2, 0.4);
            this.txtNrPedidos.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtNrPedidos.Name = "txtNrPedidos";
            this.txtNrPedidos.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtNrPedidos__GetValue);
            this.txtNrPedidos.Type = Stimulsoft.Report.Components.StiSystemTextType.Data;
            this.txtNrPedidos.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.txtNrPedidos.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtNrPedidos.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtNrPedidos.Font = new System.Drawing.Font("Arial", 8f);
            this.txtNrPedidos.Guid = null;
            this.txtNrPedidos.Interaction = null;
            this.txtNrPedidos.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtNrPedidos.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtNrPedidos.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtPart = new Stimulsoft.Report.Components.StiText();
            this.txtPart.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 0, 1, 0.4);
            this.txtPart.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtPart.Name = "txtPart";
            this.txtPart.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtPart__GetValue);
            this.txtPart.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtPart.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtPart.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtPart.Font = new System.Drawing.Font("Arial", 8f);
            this.txtPart.Guid = null;
            this.txtPart.Interaction = null;
            this.txtPart.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtPart.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtPart.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtPart.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtCustoTotal = new Stimulsoft.Report.Components.StiText();
            this.txtCustoTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 0, 1.8, 0.4);
            this.txtCustoTotal.Guid = "dca207e4179b4f279c84d48e7353328d";
            this.txtCustoTotal.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtCustoTotal.Name = "txtCustoTotal";
            this.txtCustoTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtCustoTotal__GetValue);
            this.txtCustoTotal.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtCustoTotal.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtCustoTotal.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtCustoTotal.Font = new System.Drawing.Font("Arial", 8f);
            this.txtCustoTotal.Interaction = null;
            this.txtCustoTotal.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtCustoTotal.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtCustoTotal.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtCustoTotal.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtVendaTotal = new Stimulsoft.Report.Components.StiText();
            this.txtVendaTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0, 1.8, 0.4);
            this.txtVendaTotal.Guid = "3e52e8f43ffb4a0286dae57de87bd2fe";
            this.txtVendaTotal.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtVendaTotal.Name = "txtVendaTotal";
            this.txtVendaTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtVendaTotal__GetValue);
            this.txtVendaTotal.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtVendaTotal.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtVendaTotal.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtVendaTotal.Font = new System.Drawing.Font("Arial", 8f);
            this.txtVendaTotal.Interaction = null;
            this.txtVendaTotal.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtVendaTotal.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtVendaTotal.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtVendaTotal.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtMargContrib = new Stimulsoft.Report.Components.StiText();
            this.txtMargContrib.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0, 1.8, 0.4);
            this.txtMargContrib.Guid = "c08d253a7a794e9b9dfa8654fda970de";
            this.txtMargContrib.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtMargContrib.Name = "txtMargContrib";
            this.txtMargContrib.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtMargContrib__GetValue);
            this.txtMargContrib.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtMargContrib.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtMargContrib.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtMargContrib.Font = new System.Drawing.Font("Arial", 8f);
            this.txtMargContrib.Interaction = null;
            this.txtMargContrib.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtMargContrib.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtMargContrib.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtMargContrib.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtMargBruta = new Stimulsoft.Report.Components.StiText();
            this.txtMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 1.4, 0.4);
            this.txtMargBruta.Guid = "94ade08abffd458596e5a6054f73ffa9";
            this.txtMargBruta.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtMargBruta.Name = "txtMargBruta";
            this.txtMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtMargBruta__GetValue);
            this.txtMargBruta.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtMargBruta.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtMargBruta.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtMargBruta.Font = new System.Drawing.Font("Arial", 8f);
            this.txtMargBruta.Interaction = null;
            this.txtMargBruta.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtMargBruta.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtMargBruta.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtMargBruta.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.DataBand1.DataRelationName = null;
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.ColumnFooter1 = new Stimulsoft.Report.Components.StiColumnFooterBand();
            this.ColumnFooter1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 6.2, 19, 1);
            this.ColumnFooter1.Name = "ColumnFooter1";
            this.ColumnFooter1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dash, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.ColumnFooter1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.4);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.Text12.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text12.Guid = null;
            this.Text12.Interaction = null;
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtTotVendaTotal = new Stimulsoft.Report.Components.StiText();
            this.txtTotVendaTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0.2, 1.8, 0.4);
            this.txtTotVendaTotal.Guid = "5a9aceffaf28427fb21f1e3c870f2601";
            this.txtTotVendaTotal.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtTotVendaTotal.Name = "txtTotVendaTotal";
            this.txtTotVendaTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotVendaTotal__GetValue);
            this.txtTotVendaTotal.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtTotVendaTotal.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtTotVendaTotal.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtTotVendaTotal.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.txtTotVendaTotal.Interaction = null;
            this.txtTotVendaTotal.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtTotVendaTotal.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtTotVendaTotal.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtTotVendaTotal.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 0.2, 2.2, 0.4);
            this.Text25.Guid = "5377fd7711e14c42bca4a39267270131";
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            this.Text25.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.Text25.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.Text25.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text25.Interaction = null;
            this.Text25.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text25.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.Text25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtTotNrPedidos = new Stimulsoft.Report.Components.StiText();
            this.txtTotNrPedidos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 0.2, 1.2, 0.4);
            this.txtTotNrPedidos.Guid = "b60f5ffcd91746d8be82a9133e3aad80";
            this.txtTotNrPedidos.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtTotNrPedidos.Name = "txtTotNrPedidos";
            this.txtTotNrPedidos.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotNrPedidos__GetValue);
            this.txtTotNrPedidos.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtTotNrPedidos.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtTotNrPedidos.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtTotNrPedidos.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.txtTotNrPedidos.Interaction = null;
            this.txtTotNrPedidos.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtTotNrPedidos.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtTotNrPedidos.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtTotCustoTotal = new Stimulsoft.Report.Components.StiText();
            this.txtTotCustoTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 0.2, 1.8, 0.4);
            this.txtTotCustoTotal.Guid = "09030ba490074a06b73eeaf8c95d534b";
            this.txtTotCustoTotal.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtTotCustoTotal.Name = "txtTotCustoTotal";
            this.txtTotCustoTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotCustoTotal__GetValue);
            this.txtTotCustoTotal.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtTotCustoTotal.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtTotCustoTotal.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtTotCustoTotal.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.txtTotCustoTotal.Interaction = null;
            this.txtTotCustoTotal.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtTotCustoTotal.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtTotCustoTotal.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtTotCustoTotal.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtTotMargBruta = new Stimulsoft.Report.Components.StiText();
            this.txtTotMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0.2, 1.4, 0.4);
            this.txtTotMargBruta.Guid = "b327e9c9151a47bfa9ac7972d450cc92";
            this.txtTotMargBruta.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtTotMargBruta.Name = "txtTotMargBruta";
            this.txtTotMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotMargBruta__GetValue);
            this.txtTotMargBruta.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtTotMargBruta.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtTotMargBruta.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtTotMargBruta.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.txtTotMargBruta.Interaction = null;
            this.txtTotMargBruta.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtTotMargBruta.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtTotMargBruta.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtTotMargBruta.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.txtTotMargContrib = new Stimulsoft.Report.Components.StiText();
            this.txtTotMargContrib.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0.2, 1.8, 0.4);
            this.txtTotMargContrib.Guid = "b95d04d7707e411fbe9d6e54bef343c8";
            this.txtTotMargContrib.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtTotMargContrib.Name = "txtTotMargContrib";
            this.txtTotMargContrib.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotMargContrib__GetValue);
            this.txtTotMargContrib.Type = Stimulsoft.Report.Components.StiSystemTextType.DateAndTime;
            this.txtTotMargContrib.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)) /* {281457F1-D859-4CF2-8D0F-AD9F8839F17D} */;
            this.txtTotMargContrib.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent) /* {81472FD8-4747-4E72-8977-59CD9D0548EC} */;
            this.txtTotMargContrib.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.txtTotMargContrib.Interaction = null;
            this.txtTotMargContrib.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtTotMargContrib.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black) /* {B8D0B4A3-CC7E-4360-8408-D7F13B679C1A} */;
            this.txtTotMargContrib.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.txtTotMargContrib.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None) /* {C9244BDA-A0EB-42D8-BD8E-1A3B7E5E69AE} */;
            this.ColumnFooter1.Guid = null;
            this.ColumnFooter1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = ((System.Drawing.Image)(null));
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))))) /* {24776F26-1B20-4D56-960C-149F2C868707} */;
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "c07d4bfdc6aa4143b0dbf148938f1c20";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(288, 216);
            this.Form1.Text = "Informe os Critérios";
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 16, 96, 20);
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Location = new System.Drawing.Point(104, 16);
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            this.DataInicial.Value = new System.DateTime(2006, 3, 23, 0, 0, 0, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataInicial.Guid = null;
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 48, 96, 20);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Location = new System.Drawing.Point(104, 48);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            this.DataFinal.Value = new System.DateTime(2006, 3, 23, 0, 0, 0, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataFinal.Guid = null;
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 24);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 24);
            this.LabelControl1.Text = "Dt. Emissão De : ";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 96, 24);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 48);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 24);
            this.LabelControl2.Text = "Dt. Emissão Até : ";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            this.ClienteDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.ClienteDe.BackColor = System.Drawing.SystemColors.Window;
            this.ClienteDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 80, 96, 20);
            this.ClienteDe.ForeColor = System.Drawing.Color.Black;
            this.ClienteDe.Guid = "c338eabf26c14b02b33f6ae0b20f1f8e";
            this.ClienteDe.Location = new System.Drawing.Point(104, 80);
            this.ClienteDe.Name = "ClienteDe";
            this.ClienteDe.Size = new System.Drawing.Size(96, 20);
            this.ClienteDe.Text = "0000000";
            this.ClienteDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ClienteAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.ClienteAte.BackColor = System.Drawing.SystemColors.Window;
            this.ClienteAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 112, 96, 20);
            this.ClienteAte.ForeColor = System.Drawing.Color.Black;
            this.ClienteAte.Guid = "cb72d8ec6dfd4ba488cdce0f6a7c2792";
            this.ClienteAte.Location = new System.Drawing.Point(104, 112);
            this.ClienteAte.Name = "ClienteAte";
            this.ClienteAte.Size = new System.Drawing.Size(96, 20);
            this.ClienteAte.Text = "9999999";
            this.ClienteAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 96, 24);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Guid = "df626e4f0bd04cefa49b5a02f465615e";
            this.LabelControl3.Location = new System.Drawing.Point(8, 80);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 24);
            this.LabelControl3.Text = "Cliente De:";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 96, 24);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "2eac1e5d1940454fa75ffe5eb32193d0";
            this.LabelControl4.Location = new System.Drawing.Point(8, 112);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 24);
            this.LabelControl4.Text = "Cliente Até:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64, 152, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Guid = "d26c0b147b7744d48c4e8370ff651bb9";
            this.ButtonControl1.Location = new System.Drawing.Point(64, 152);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Image = ((System.Drawing.Image)(null));
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 152, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Guid = "e3dbf12a9b2e4173a34dc64e3c96e979";
            this.ButtonControl2.Location = new System.Drawing.Point(168, 152);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Image = ((System.Drawing.Image)(null));
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Maiores_Clientes_por_Lucratividade_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            base.PrinterSettings = this.Maiores_Clientes_por_Lucratividade_PrinterSettings;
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
            this.ColumnHeader1.Page = this.Page1;
            this.ColumnHeader1.Parent = this.Page1;
            this.lblRazaoSocial.Page = this.Page1;
            this.lblRazaoSocial.Parent = this.ColumnHeader1;
            this.lblCodigo.Page = this.Page1;
            this.lblCodigo.Parent = this.ColumnHeader1;
            this.lblFone.Page = this.Page1;
            this.lblFone.Parent = this.ColumnHeader1;
            this.lblNrPedidos.Page = this.Page1;
            this.lblNrPedidos.Parent = this.ColumnHeader1;
            this.lblPart.Page = this.Page1;
            this.lblPart.Parent = this.ColumnHeader1;
            this.lblCustoTotal.Page = this.Page1;
            this.lblCustoTotal.Parent = this.ColumnHeader1;
            this.lblVendaTotal.Page = this.Page1;
            this.lblVendaTotal.Parent = this.ColumnHeader1;
            this.lblMargContrib.Page = this.Page1;
            this.lblMargContrib.Parent = this.ColumnHeader1;
            this.lblMargBruta.Page = this.Page1;
            this.lblMargBruta.Parent = this.ColumnHeader1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.txtCodigo.Page = this.Page1;
            this.txtCodigo.Parent = this.DataBand1;
            this.txtRazaoSocial.Page = this.Page1;
            this.txtRazaoSocial.Parent = this.DataBand1;
            this.txtFone.Page = this.Page1;
            this.txtFone.Parent = this.DataBand1;
            this.txtNrPedidos.Page = this.Page1;
            this.txtNrPedidos.Parent = this.DataBand1;
            this.txtPart.Page = this.Page1;
            this.txtPart.Parent = this.DataBand1;
            this.txtCustoTotal.Page = this.Page1;
            this.txtCustoTotal.Parent = this.DataBand1;
            this.txtVendaTotal.Page = this.Page1;
            this.txtVendaTotal.Parent = this.DataBand1;
            this.txtMargContrib.Page = this.Page1;
            this.txtMargContrib.Parent = this.DataBand1;
            this.txtMargBruta.Page = this.Page1;
            this.txtMargBruta.Parent = this.DataBand1;
            this.ColumnFooter1.Page = this.Page1;
            this.ColumnFooter1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.ColumnFooter1;
            this.txtTotVendaTotal.Page = this.Page1;
            this.txtTotVendaTotal.Parent = this.ColumnFooter1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.ColumnFooter1;
            this.txtTotNrPedidos.Page = this.Page1;
            this.txtTotNrPedidos.Parent = this.ColumnFooter1;
            this.txtTotCustoTotal.Page = this.Page1;
            this.txtTotCustoTotal.Parent = this.ColumnFooter1;
            this.txtTotMargBruta.Page = this.Page1;
            this.txtTotMargBruta.Parent = this.ColumnFooter1;
            this.txtTotMargContrib.Page = this.Page1;
            this.txtTotMargContrib.Parent = this.ColumnFooter1;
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
            this.ClienteDe.Page = this.Form1;
            this.ClienteDe.Parent = this.Form1;
            this.ClienteAte.Page = this.Form1;
            this.ClienteAte.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            base.EndRender += new System.EventHandler(this.Maiores_Clientes_por_LucratividadeWordsToEnd__EndRender);
            base.AggregateFunctions = new object[] {
        this.txtPart_Sum1,
        this.txtPart_Sum2,
        this.Text12_Count,
        this.txtTotVendaTotal_Sum,
        this.txtTotNrPedidos_Sum,
        this.txtTotCustoTotal_Sum,
        this.txtTotMargBruta_Sum1,
        this.txtTotMargBruta_Sum2,
        this.txtTotMargBruta_Sum3,
        this.txtTotMargContrib_Sum};
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text6,
        this.Text7});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text13,
        this.Text5,
        this.Text9});
            this.ColumnHeader1.Components.Clear();
            this.ColumnHeader1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.lblRazaoSocial,
        this.lblCodigo,
        this.lblFone,
        this.lblNrPedidos,
        this.lblPart,
        this.lblCustoTotal,
        this.lblVendaTotal,
        this.lblMargContrib,
        this.lblMargBruta});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.txtCodigo,
        this.txtRazaoSocial,
        this.txtFone,
        this.txtNrPedidos,
        this.txtPart,
        this.txtCustoTotal,
        this.txtVendaTotal,
        this.txtMargContrib,
        this.txtMargBruta});
            this.ColumnFooter1.Components.Clear();
            this.ColumnFooter1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text12,
        this.txtTotVendaTotal,
        this.Text25,
        this.txtTotNrPedidos,
        this.txtTotCustoTotal,
        this.txtTotMargBruta,
        this.txtTotMargContrib});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.PageFooterBand1,
        this.ReportTitleBand1,
        this.ColumnHeader1,
        this.DataBand1,
        this.ColumnFooter1});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.DataInicial,
        this.DataFinal,
        this.LabelControl1,
        this.LabelControl2,
        this.ClienteDe,
        this.ClienteAte,
        this.LabelControl3,
        this.LabelControl4,
        this.ButtonControl1,
        this.ButtonControl2});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
        this.Page1,
        this.Form1});
            this.Pedidos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
        new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("CUSTOTOTAL", "CUSTOTOTAL", "CUSTOTOTAL", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("NRPEDIDOS", "NRPEDIDOS", "NRPEDIDOS", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALPEDIDOS", "TOTALPEDIDOS", "TOTALPEDIDOS", typeof(decimal))});
            this.DataSources.Add(this.Pedidos);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", "Data Source=localhost;Initial Catalog=DbSolus_lannefen;Integrated Security=True", false));
            this.Pedidos.Connecting += new System.EventHandler(this.GetPedidos_SqlCommand);
		}
		#endregion StiReport Designer generated code - do not modify

        /// <summary>
        /// Runs each time Pedidos connects, which happens when ButtonControl1_Click calls
        /// Dictionary.Connect. Only the date part of each picker reaches the query, because the
        /// format drops the time. Both date bounds and both code bounds are inclusive, since the
        /// query uses &gt;= and &lt;=.
        /// </summary>
        public void GetPedidos_SqlCommand(object sender, System.EventArgs e)
        {
            // The SQL text is set on this local reference to Pedidos.
            Maiores_Clientes_por_Lucratividade.PedidosDataSource _dataSource = this.Pedidos;
            // The text is rebuilt on every connect from the current dialog values. Dates are sent
            // as dd/MM/yyyy literals. Customer codes are quoted as strings with any single quote
            // doubled, so a quote typed in the box stays inside the literal. Orders with status
            // 'CA' are excluded, and grouping by code, name and phone gives one row per customer.
            _dataSource.SqlCommand = "select \r\n" +
"\t  ped.codcli as CODCLI, \r\n" +
"\t  cli.razaosocial as RAZAOSOCIAL, \r\n" +
"\t  cli.fone as FONE, \r\n" +
"\t  sum(item.totalitem) as TOTALPEDIDOS,\r\n" +
"\t  sum(item.precocust * item.qtde) as CUSTOTOTAL,\r\n" +
"      count(distinct ped.codpedido) as NRPEDIDOS\r\n" +
"  from \r\n" +
"      pedido ped\r\n" +
"\r\n" +
"inner join pedidoitem item on\r\n" +
"           item.codpedido = ped.codpedido\r\n" +
"    \r\n" +
"inner join cdclientes cli on\r\n" +
"           ped.codcli = cli.codcli\r\n" +
"\r\n" +
"where\r\n" +
"   ped.status <> 'CA' and\r\n" +
"   ped.dtemissao >= '" +
this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) +
"' and\r\n" +
"   ped.dtemissao <= '" +
this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) +
"' and\r\n" +
"   ped.codcli >= '" +
this.ToString(this.ClienteDe.Text).Replace("'", "''") +
"' and\r\n" +
"   ped.codcli <= '" +
this.ToString(this.ClienteAte.Text).Replace("'", "''") +
"'\r\n" +
"   \r\ngroup by\r\n" +
"   ped.codcli, cli.razaosocial, cli.fone\r\n" +
"\r\n" +
"";
        }
        
        #region PedidosDataSource
        /// <summary>
        /// Each row is one customer as returned by GetPedidos_SqlCommand. Column names must match
        /// the aliases in that SQL.
        /// </summary>
        public class PedidosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The first argument names the connection that InitializeComponent adds to
            /// Dictionary.Databases. The name and alias "Pedidos" match the DataSourceName of
            /// DataBand1.
            /// </summary>
            public PedidosDataSource() : base("DBSolusConnection", "Pedidos", "Pedidos", "", false, false, 30)
            {
            }
            /// <summary>
            /// Each property reads the column of the same name from the current row, so its string
            /// key must match a SELECT alias and a column declared in InitializeComponent.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
					// Converts the raw column value to the declared type through
					// StiReport.ChangeType.
					return (int)StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
					// Goes through ChangeType like the numeric columns, so every row value passes
					// through the same conversion path.
					return (string)StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            public virtual string FONE
            {
                get
                {
					return (string)StiReport.ChangeType(this["FONE"], typeof(string), true);
                }
            }
            /// <summary>
            /// Cost is price times quantity summed over the customer's items.
            /// </summary>
            public virtual decimal CUSTOTOTAL
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["CUSTOTOTAL"], typeof(decimal), true);
                }
            }
            public virtual int NRPEDIDOS
            {
                // Declared as int in both this property and the column list, although the footer
                // sums it as a decimal.
                get
                {
					// This is a count of the customer's distinct orders.
					return (int)StiReport.ChangeType(this["NRPEDIDOS"], typeof(int), true);
                }
            }
            /// <summary>
            /// Sales are the sum of item totals.
            /// </summary>
            public virtual decimal TOTALPEDIDOS
            {
                get
                {
					// Every sales figure in the report, including the share, the markup, the sort
					// key and the totals, comes from this value.
					return (decimal)StiReport.ChangeType(this["TOTALPEDIDOS"], typeof(decimal), true);
                }
            }
        }
        #endregion
    }
}
