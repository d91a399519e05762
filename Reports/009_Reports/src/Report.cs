/*
 * Builds a report with a criteria dialog and one list page. The dialog's OK button connects the
 * dictionary, which raises Produtos.Connecting; GetProdutos_SqlCommand then writes a grouped SQL
 * query from the two date pickers and the ranking box. DataBand1 prints one row per returned
 * product, and its Rendering handler feeds the aggregate services that its BeginRender handler
 * resets. Footer and page-number cells first print placeholder expressions marked StoreToPrinted.
 * EndRender handlers then swap in delegates that read the finished aggregates or the page count.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Printable report that lists the top-N ordered products by profit for a date range, with a
    /// footer of grand totals; the dialog page supplies the range and N before the data is fetched.
    /// </summary>
    public class Report : StiReport
    {
        /// <summary>
        /// Report-level decimal, also registered in InitializeComponent as the dictionary variable
        /// TOTCUSTO with initial value "0". SaveState and RestoreState carry it across engine
        /// states.
        /// </summary>
        public decimal TOTCUSTO;
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text27;
        public StiHeaderBand HeaderBand1;
        public StiText Text20;
        public StiText Text26;
        public StiText Text28;
        public StiText Text29;
        public StiText Text10;
        public StiText Text44;
        public StiText Text38;
        public StiText Text9;
        public StiDataBand DataBand1;
        public StiText Text17;
        public StiText Text19;
        public StiText Text16;
        public StiText Text18;
        public StiText Text2;
        public StiText Text43;
        public StiText Text33;
        public StiText Text11;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        /// <summary>
        /// Each aggregate service is named after the footer cell that prints it and is listed in
        /// AggregateFunctions. The DataBand1 handlers drive them by hand: Init at band start,
        /// CalcItem per row and GetValue in the end delegates.
        /// </summary>
        public StiCountFunctionService Text12_Count;
        public StiText Text32;
        public StiText Text1;
        public StiSumDecimalFunctionService Text1_Sum;
        public StiText Text3;
        public StiSumDecimalFunctionService Text3_Sum;
        public StiText Text4;
        public StiSumDecimalFunctionService Text4_Sum;
        public StiText Text8;
        public StiSumDecimalFunctionService Text8_Sum1;
        public StiSumDecimalFunctionService Text8_Sum2;
        public StiText Text14;
        public StiSumDecimalFunctionService Text14_Sum;
        public StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog page whose controls supply the query inputs. InitializeComponent adds it to Pages
        /// after Page1.
        /// </summary>
        public StiForm Form1;
        /// <summary>
        /// DataInicial and DataFinal start with the same default value, so until the user changes
        /// one of them, the range covers a single day.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        /// <summary>
        /// Free-text box with default "10". GetProdutos_SqlCommand parses it for the TOP count,
        /// while Text5 prints its raw text.
        /// </summary>
        public StiTextBoxControl NrRanking;
        /// <summary>
        /// Has DialogResult OK and the Click handler that connects the data. ButtonControl2 has
        /// DialogResult Cancel and no handler.
        /// </summary>
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl1;
        public StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Typed view over the SQL source. DataBand1 binds to it through DataSourceName "Produtos",
        /// and the row cells read its properties for the current row.
        /// </summary>
        public ProdutosDataSource Produtos;

        /// <summary>
        /// InitializeComponent sets up the layout, the event wiring and the data source before the
        /// instance is used.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// TOTCUSTO is pushed with the engine state so that the value survives when the engine
        /// re-renders a section and restores it.
        /// </summary>
        public override void SaveState(string stateName)
        {
            // The base state is saved first and restored first, so both sides touch the state
            // stack in the same order.
            base.SaveState(stateName);
            base.States.PushDecimal(stateName, this, "TOTCUSTO", this.TOTCUSTO);
        }

        /// <summary>
        /// This must pop under the same name and key that SaveState pushed, or the decimal comes
        /// back out of step.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.TOTCUSTO = base.States.PopDecimal(stateName, this, "TOTCUSTO");
        }

        /// <summary>
        /// The "#%#" prefix with StoreToPrinted leaves a placeholder, because the page count is
        /// unknown until the whole report is built; ReportWordsToEnd__EndRender fills it in.
        /// </summary>
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(StiComponent sender)
        {
            // Called through the delegate that ReportWordsToEnd__EndRender installs, not by a
            // GetValue event, so PageNofM is read after all pages exist.
            return base.ToString(sender, base.PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            // Supplies Text7's hyperlink target through its GetHyperlink event; the printed text
            // comes from Text7__GetValue.
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report";
        }

        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value with a fixed label in the title band.
            e.Value = "Emissão: " + base.ToString(sender, base.Time, true);
        }

        /// <summary>
        /// NrRanking.Text is printed as typed, so the title can show a value that
        /// GetProdutos_SqlCommand replaced with 0.
        /// </summary>
        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "PDV - " + base.ToString(sender, this.NrRanking.Text, true) + " Itens Mais Pedidos por Lucratividade";
        }

        public void Text27__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The title shows two-digit years, while the query sends four-digit dates from the
            // same pickers.
            e.Value = string.Concat(new object[] { "Data De: ", base.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true), " - Ate: ", base.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true) });
        }

        /// <summary>
        /// Header captions are fixed strings. Each sits above the row cell with the same X and
        /// width; for example, Text28 and Text17 are both at 11.6 with width 1.8.
        /// </summary>
        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text28__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Custo";
        }

        public void Text29__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Valor Total";
        }

        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }

        public void Text44__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }

        public void Text38__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The line break splits the caption in two. This fits Text38, which is 0.6 tall at Y
            // 0.0, while the other header cells are 0.4 tall at Y 0.2.
            e.Value = "Margem\r\nMédia%";
        }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Lucrativ.";
        }

        /// <summary>
        /// CheckExcelValue runs before formatting so that exports can receive the raw number for
        /// this cell.
        /// </summary>
        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text17.TextFormat.Format(base.CheckExcelValue(sender, this.Produtos.TOTALCUSTO));
        }

        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Same pattern as Text17 but for the sales column, with the same number format
            // settings.
            e.Value = this.Text19.TextFormat.Format(base.CheckExcelValue(sender, this.Produtos.TOTALVENDA));
        }

        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Text cells go through ToString with no TextFormat, so code, description and unit
            // print as the query returns them.
            e.Value = base.ToString(sender, this.Produtos.CODBARRA, true);
        }

        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.PRODUTO, true);
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Quantity is formatted like the money columns, so fractional quantities keep their
            // decimals.
            e.Value = this.Text2.TextFormat.Format(base.CheckExcelValue(sender, this.Produtos.TOTALQTDE));
        }

        public void Text43__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.UNIDADE, true);
        }

        /// <summary>
        /// Row margin is markup over cost, not over sales. For example, sales 150 and cost 100 give
        /// (150 / 100 - 1) * 100 = 50.
        /// </summary>
        public void Text33__GetValue(object sender, StiGetValueEventArgs e)
        {
            // A zero cost prints an empty cell instead of dividing by zero.
            e.Value = (this.Produtos.TOTALCUSTO == 0M) ? "" : this.Text33.TextFormat.Format(base.CheckExcelValue(sender, (decimal) ((this.Produtos.TOTALVENDA / this.Produtos.TOTALCUSTO) - 1M) * 100M));
        }

        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Prints the row's profit amount as the query returns it, as money rather than a
            // percentage.
            e.Value = this.Text11.TextFormat.Format(base.CheckExcelValue(sender, this.Produtos.LUCRATIVIDADE));
        }

        /// <summary>
        /// The record count is deferred like the page number; the placeholder is swapped for
        /// Text12_GetValue_End once DataBand1 finishes.
        /// </summary>
        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(StiComponent sender)
        {
            // The count is converted to long before printing, so it shows as a whole number; for
            // example, 10 rows give "Nr. de Registros: 10".
            return ("Nr. de Registros: " + base.ToString(sender, (long) StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true));
        }

        public void Text32__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Fixed caption at the left of the totals line, aligned with the sum cells at Y 0.2.
            e.Value = "Totalizador Geral :";
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The Sum expression in the placeholder mirrors Text1_Sum, which DataBand1__Rendering
            // feeds with TOTALQTDE.
            e.Value = "#%#{Sum(Produtos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        public string Text1_GetValue_End(StiComponent sender)
        {
            // Reads Text1_Sum after the band ends and formats it with Text1's format. The format
            // settings match the row quantity cell Text2.
            return this.Text1.TextFormat.Format(base.CheckExcelValue(sender, (decimal) StiReport.ChangeType(this.Text1_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Deferred like Text1. The final value comes from Text3_Sum, which is fed with
            // TOTALCUSTO.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text3_GetValue_End(StiComponent sender)
        {
            // For example, row costs of 100 and 40.5 give 140.5, formatted with Text3's format.
            return this.Text3.TextFormat.Format(base.CheckExcelValue(sender, (decimal) StiReport.ChangeType(this.Text3_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Deferred like Text1. The final value comes from Text4_Sum, which is fed with
            // TOTALVENDA.
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text4_GetValue_End(StiComponent sender)
        {
            // Formats the summed sales. Text8 takes the same sum from its own accumulator
            // Text8_Sum1, not from Text4_Sum.
            return this.Text4.TextFormat.Format(base.CheckExcelValue(sender, (decimal) StiReport.ChangeType(this.Text4_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// The footer margin is the ratio of the summed columns, not the mean of the row margins.
        /// For example, rows of 150/100 and 110/100 give (260 / 200 - 1) * 100 = 30, even where the
        /// row values would average differently when costs differ.
        /// </summary>
        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{(((\r\n  Sum(Produtos.TOTALVENDA) /\r\n  Sum(Produtos.TOTALCUSTO))\r\n  -1)*100)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Sum1 holds sales and Sum2 holds cost; swapping them inverts the ratio.
        /// </summary>
        public string Text8_GetValue_End(StiComponent sender)
        {
            // When the summed cost is zero, the cell is left empty, so the division never runs.
            return ((decimal) StiReport.ChangeType(this.Text8_Sum2.GetValue(), typeof(decimal), true) == 0M) ? "" : this.Text8.TextFormat.Format(base.CheckExcelValue(sender, (decimal) ((((decimal) StiReport.ChangeType(this.Text8_Sum1.GetValue(), typeof(decimal), true)) / ((decimal) StiReport.ChangeType(this.Text8_Sum2.GetValue(), typeof(decimal), true))) - 1M) * 100M));
        }

        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Total profit is a plain sum of the row LUCRATIVIDADE amounts; for example, rows of
            // 50 and 10 give 60.
            e.Value = "#%#{Sum(Produtos.LUCRATIVIDADE)}";
            e.StoreToPrinted = true;
        }

        public string Text14_GetValue_End(StiComponent sender)
        {
            // Formatted like the row profit cells, so the column lines up with Text11 above it.
            return this.Text14.TextFormat.Format(base.CheckExcelValue(sender, (decimal) StiReport.ChangeType(this.Text14_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Connecting here raises Produtos.Connecting, which builds the SQL from the dialog values,
        /// so the query always reflects what the user entered before OK.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            base.Dictionary.Connect();
        }

        /// <summary>
        /// Every aggregate is reset, and its footer text cleared, when the band starts, so a second
        /// render does not add to the totals from the first. Text8 has two accumulators and is
        /// cleared after each one.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text1_Sum.Init();
            this.Text1.TextValue = "";
            this.Text3_Sum.Init();
            this.Text3.TextValue = "";
            this.Text4_Sum.Init();
            this.Text4.TextValue = "";
            this.Text8_Sum1.Init();
            this.Text8.TextValue = "";
            this.Text8_Sum2.Init();
            this.Text8.TextValue = "";
            this.Text14_Sum.Init();
            this.Text14.TextValue = "";
        }

        /// <summary>
        /// After the last row, each footer cell is given its end-delegate, which reads the finished
        /// aggregate in place of the placeholder.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
            this.Text1.SetText(new StiGetValue(this.Text1_GetValue_End));
            this.Text3.SetText(new StiGetValue(this.Text3_GetValue_End));
            this.Text4.SetText(new StiGetValue(this.Text4_GetValue_End));
            this.Text8.SetText(new StiGetValue(this.Text8_GetValue_End));
            this.Text14.SetText(new StiGetValue(this.Text14_GetValue_End));
        }

        /// <summary>
        /// This runs once per row. Each accumulator must take the same column that its footer
        /// expression sums, or the printed totals stop matching their captions.
        /// </summary>
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            // Count ignores its argument, so null only counts the row.
            this.Text12_Count.CalcItem(null);
            this.Text1_Sum.CalcItem(this.Produtos.TOTALQTDE);
            this.Text3_Sum.CalcItem(this.Produtos.TOTALCUSTO);
            this.Text4_Sum.CalcItem(this.Produtos.TOTALVENDA);
            this.Text8_Sum1.CalcItem(this.Produtos.TOTALVENDA);
            this.Text8_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
            this.Text14_Sum.CalcItem(this.Produtos.LUCRATIVIDADE);
        }

        /// <summary>
        /// The page N of M text is resolved only after the whole report has rendered, when the
        /// total page count is known.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }

        /// <summary>
        /// Builds the object graph in a fixed order. It creates the aggregates and report settings,
        /// then the print page with its bands and cells, then the dialog with its controls. After
        /// that it sets the Page and Parent links, event handlers, AggregateFunctions, band
        /// component lists and Pages, with Page1 before Form1. Last come the Produtos columns, the
        /// database entry named DBSolusConnection and the Connecting hook. The Produtos column
        /// names must match the SQL aliases and the accessors. Bands are 19 wide because the page
        /// is 21 wide with margins of 1 on each side.
        /// </summary>
        private void InitializeComponent()
        {
            this.Produtos = new ProdutosDataSource();
            base.Dictionary.Variables.Add(new StiVariable("", "TOTCUSTO", "TOTCUSTO", typeof(decimal), "0", false, false));
            base.NeedsCompiling = false;
            this.Text14_Sum = new StiSumDecimalFunctionService();
            this.Text8_Sum1 = new StiSumDecimalFunctionService();
            this.Text8_Sum2 = new StiSumDecimalFunctionService();
            this.Text4_Sum = new StiSumDecimalFunctionService();
            this.Text3_Sum = new StiSumDecimalFunctionService();
            this.Text1_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.TOTCUSTO = 0M;
            base.EngineVersion = StiEngineVersion.EngineV2;
            base.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Report.Dll" };
            base.ReportAlias = "Simple List";
            base.ReportChanged = new DateTime(0x7d9, 11, 0x18, 12, 0x23, 7, 0);
            base.ReportCreated = new DateTime(0x7d4, 5, 0x1d, 10, 0x3b, 0, 0);
            base.ReportGuid = "b7569802bdda4f00814d1261acf672f9";
            base.ReportName = "Report";
            base.ReportUnit = StiReportUnitType.Centimeters;
            base.ScriptLanguage = StiReportLanguageType.CSharp;
            this.Page1 = new StiPage();
            this.Page1.Guid = "2c3967cbd7144c3698785f96361aba8e";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21.0;
            this.Page1.Border = new StiBorder(StiBorderSides.None, Color.Black, 2.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Page1.Brush = new StiSolidBrush(Color.Transparent);
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new RectangleD(0.0, 26.9, 19.0, 0.8);
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.PageFooterBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.PageFooterBand1.Brush = new StiSolidBrush(Color.Transparent);
            this.Text6 = new StiText();
            this.Text6.ClientRectangle = new RectangleD(14.6, 0.0, 4.4, 0.8);
            this.Text6.DockStyle = StiDockStyle.Right;
            this.Text6.HorAlignment = StiTextHorAlignment.Right;
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = StiVertAlignment.Center;
            this.Text6.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text6.Brush = new StiSolidBrush(Color.Transparent);
            this.Text6.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text6.Guid = null;
            this.Text6.Interaction = null;
            this.Text6.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text6.TextBrush = new StiSolidBrush(Color.Black);
            this.Text6.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text7 = new StiText();
            this.Text7.ClientRectangle = new RectangleD(0.0, 0.0, 3.6, 0.8);
            this.Text7.DockStyle = StiDockStyle.Left;
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.VertAlignment = StiVertAlignment.Center;
            this.Text7.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text7.Brush = new StiSolidBrush(Color.Transparent);
            this.Text7.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text7.Guid = null;
            this.Text7.Interaction = null;
            this.Text7.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text7.TextBrush = new StiSolidBrush(Color.Black);
            this.Text7.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.PageFooterBand1.Guid = null;
            this.PageFooterBand1.Interaction = null;
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new RectangleD(0.0, 0.4, 19.0, 2.0);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.ReportTitleBand1.Brush = new StiSolidBrush(Color.Transparent);
            this.Text13 = new StiText();
            this.Text13.ClientRectangle = new RectangleD(14.8, 0.2, 4.0, 0.4);
            this.Text13.HorAlignment = StiTextHorAlignment.Right;
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text13.Brush = new StiSolidBrush(Color.Transparent);
            this.Text13.Font = new Font("Arial", 8f);
            this.Text13.Guid = null;
            this.Text13.Interaction = null;
            this.Text13.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text13.TextBrush = new StiSolidBrush(Color.Black);
            this.Text13.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text5 = new StiText();
            this.Text5.ClientRectangle = new RectangleD(0.0, 0.2, 14.4, 0.8);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Type = StiSystemTextType.Expression;
            this.Text5.VertAlignment = StiVertAlignment.Center;
            this.Text5.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text5.Brush = new StiSolidBrush(Color.Transparent);
            this.Text5.Font = new Font("Arial", 18f, FontStyle.Bold);
            this.Text5.Guid = null;
            this.Text5.Interaction = null;
            this.Text5.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text5.TextBrush = new StiSolidBrush(Color.Black);
            this.Text5.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text27 = new StiText();
            this.Text27.ClientRectangle = new RectangleD(0.0, 1.0, 12.2, 0.4);
            this.Text27.Name = "Text27";
            this.Text27.GetValue += new StiGetValueEventHandler(this.Text27__GetValue);
            this.Text27.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text27.Brush = new StiSolidBrush(Color.Transparent);
            this.Text27.Font = new Font("Arial", 8f);
            this.Text27.Guid = null;
            this.Text27.Interaction = null;
            this.Text27.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text27.TextBrush = new StiSolidBrush(Color.Black);
            this.Text27.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Interaction = null;
            this.HeaderBand1 = new StiHeaderBand();
            this.HeaderBand1.ClientRectangle = new RectangleD(0.0, 3.2, 19.0, 0.8);
            this.HeaderBand1.Name = "HeaderBand1";
            this.HeaderBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.HeaderBand1.Brush = new StiSolidBrush(Color.Transparent);
            this.Text20 = new StiText();
            this.Text20.ClientRectangle = new RectangleD(0.0, 0.2, 1.4, 0.4);
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text20.Brush = new StiSolidBrush(Color.Transparent);
            this.Text20.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text20.Guid = null;
            this.Text20.Interaction = null;
            this.Text20.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text20.TextBrush = new StiSolidBrush(Color.Black);
            this.Text20.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text26 = new StiText();
            this.Text26.ClientRectangle = new RectangleD(2.4, 0.2, 1.8, 0.4);
            this.Text26.Name = "Text26";
            this.Text26.GetValue += new StiGetValueEventHandler(this.Text26__GetValue);
            this.Text26.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text26.Brush = new StiSolidBrush(Color.Transparent);
            this.Text26.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text26.Guid = null;
            this.Text26.Interaction = null;
            this.Text26.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text26.TextBrush = new StiSolidBrush(Color.Black);
            this.Text26.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text28 = new StiText();
            this.Text28.ClientRectangle = new RectangleD(11.6, 0.2, 1.8, 0.4);
            this.Text28.HorAlignment = StiTextHorAlignment.Right;
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new StiGetValueEventHandler(this.Text28__GetValue);
            this.Text28.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text28.Brush = new StiSolidBrush(Color.Transparent);
            this.Text28.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text28.Guid = null;
            this.Text28.Interaction = null;
            this.Text28.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text28.TextBrush = new StiSolidBrush(Color.Black);
            this.Text28.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text29 = new StiText();
            this.Text29.ClientRectangle = new RectangleD(13.6, 0.2, 1.8, 0.4);
            this.Text29.HorAlignment = StiTextHorAlignment.Right;
            this.Text29.Name = "Text29";
            this.Text29.GetValue += new StiGetValueEventHandler(this.Text29__GetValue);
            this.Text29.Type = StiSystemTextType.Expression;
            this.Text29.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text29.Brush = new StiSolidBrush(Color.Transparent);
            this.Text29.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text29.Guid = null;
            this.Text29.Interaction = null;
            this.Text29.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text29.TextBrush = new StiSolidBrush(Color.Black);
            this.Text29.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text10 = new StiText();
            this.Text10.ClientRectangle = new RectangleD(10.0, 0.2, 1.4, 0.4);
            this.Text10.HorAlignment = StiTextHorAlignment.Right;
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text10.Brush = new StiSolidBrush(Color.Transparent);
            this.Text10.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text10.Guid = null;
            this.Text10.Interaction = null;
            this.Text10.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text10.TextBrush = new StiSolidBrush(Color.Black);
            this.Text10.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text44 = new StiText();
            this.Text44.ClientRectangle = new RectangleD(9.0, 0.2, 0.6, 0.4);
            this.Text44.HorAlignment = StiTextHorAlignment.Right;
            this.Text44.Name = "Text44";
            this.Text44.GetValue += new StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text44.Brush = new StiSolidBrush(Color.Transparent);
            this.Text44.Font = new Font("Arial", 7.5f, FontStyle.Bold);
            this.Text44.Guid = null;
            this.Text44.Interaction = null;
            this.Text44.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text44.TextBrush = new StiSolidBrush(Color.Black);
            this.Text44.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text38 = new StiText();
            this.Text38.ClientRectangle = new RectangleD(17.4, 0.0, 1.2, 0.6);
            this.Text38.HorAlignment = StiTextHorAlignment.Right;
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text38.Brush = new StiSolidBrush(Color.Transparent);
            this.Text38.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text38.Guid = null;
            this.Text38.Interaction = null;
            this.Text38.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text38.TextBrush = new StiSolidBrush(Color.Black);
            this.Text38.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text9 = new StiText();
            this.Text9.ClientRectangle = new RectangleD(15.6, 0.2, 1.6, 0.4);
            this.Text9.HorAlignment = StiTextHorAlignment.Right;
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text9.Brush = new StiSolidBrush(Color.Transparent);
            this.Text9.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text9.Guid = null;
            this.Text9.Interaction = null;
            this.Text9.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text9.TextBrush = new StiSolidBrush(Color.Black);
            this.Text9.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.HeaderBand1.Guid = null;
            this.HeaderBand1.Interaction = null;
            this.DataBand1 = new StiDataBand();
            this.DataBand1.ClientRectangle = new RectangleD(0.0, 4.8, 19.0, 0.4);
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.KeepGroupTogether = true;
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new string[0];
            this.DataBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.DataBand1.Brush = new StiSolidBrush(Color.Transparent);
            this.Text17 = new StiText();
            this.Text17.ClientRectangle = new RectangleD(11.6, 0.0, 1.8, 0.4);
            this.Text17.HorAlignment = StiTextHorAlignment.Right;
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text17.Brush = new StiSolidBrush(Color.Transparent);
            this.Text17.Font = new Font("Arial", 8f);
            this.Text17.Guid = null;
            this.Text17.Interaction = null;
            this.Text17.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text17.TextBrush = new StiSolidBrush(Color.Black);
            this.Text17.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text17.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text19 = new StiText();
            this.Text19.ClientRectangle = new RectangleD(13.6, 0.0, 1.8, 0.4);
            this.Text19.HorAlignment = StiTextHorAlignment.Right;
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text19.Brush = new StiSolidBrush(Color.Transparent);
            this.Text19.Font = new Font("Arial", 8f);
            this.Text19.Guid = null;
            this.Text19.Interaction = null;
            this.Text19.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text19.TextBrush = new StiSolidBrush(Color.Black);
            this.Text19.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text19.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text16 = new StiText();
            this.Text16.ClientRectangle = new RectangleD(0.0, 0.0, 2.2, 0.4);
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.VertAlignment = StiVertAlignment.Center;
            this.Text16.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text16.Brush = new StiSolidBrush(Color.Transparent);
            this.Text16.Font = new Font("Arial", 8f);
            this.Text16.Guid = null;
            this.Text16.Interaction = null;
            this.Text16.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text16.TextBrush = new StiSolidBrush(Color.Black);
            this.Text16.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text18 = new StiText();
            this.Text18.ClientRectangle = new RectangleD(2.4, 0.0, 6.6, 0.4);
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.VertAlignment = StiVertAlignment.Center;
            this.Text18.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text18.Brush = new StiSolidBrush(Color.Transparent);
            this.Text18.Font = new Font("Arial", 8f);
            this.Text18.Guid = null;
            this.Text18.Interaction = null;
            this.Text18.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text18.TextBrush = new StiSolidBrush(Color.Black);
            this.Text18.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text2 = new StiText();
            this.Text2.ClientRectangle = new RectangleD(9.6, 0.0, 1.8, 0.4);
            this.Text2.HorAlignment = StiTextHorAlignment.Right;
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text2.Brush = new StiSolidBrush(Color.Transparent);
            this.Text2.Font = new Font("Arial", 8f);
            this.Text2.Guid = null;
            this.Text2.Interaction = null;
            this.Text2.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text2.TextBrush = new StiSolidBrush(Color.Black);
            this.Text2.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text2.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text43 = new StiText();
            this.Text43.ClientRectangle = new RectangleD(9.0, 0.0, 0.6, 0.4);
            this.Text43.HorAlignment = StiTextHorAlignment.Right;
            this.Text43.Name = "Text43";
            this.Text43.GetValue += new StiGetValueEventHandler(this.Text43__GetValue);
            this.Text43.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text43.Brush = new StiSolidBrush(Color.Transparent);
            this.Text43.Font = new Font("Arial", 8f);
            this.Text43.Guid = null;
            this.Text43.Interaction = null;
            this.Text43.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text43.TextBrush = new StiSolidBrush(Color.Black);
            this.Text43.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text33 = new StiText();
            this.Text33.ClientRectangle = new RectangleD(17.2, 0.0, 1.4, 0.4);
            this.Text33.HorAlignment = StiTextHorAlignment.Right;
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new StiGetValueEventHandler(this.Text33__GetValue);
            this.Text33.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text33.Brush = new StiSolidBrush(Color.Transparent);
            this.Text33.Font = new Font("Arial", 8f);
            this.Text33.Guid = null;
            this.Text33.Interaction = null;
            this.Text33.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text33.TextBrush = new StiSolidBrush(Color.Black);
            this.Text33.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text33.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text11 = new StiText();
            this.Text11.ClientRectangle = new RectangleD(15.6, 0.0, 1.6, 0.4);
            this.Text11.HorAlignment = StiTextHorAlignment.Right;
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text11.Brush = new StiSolidBrush(Color.Transparent);
            this.Text11.Font = new Font("Arial", 8f);
            this.Text11.Guid = null;
            this.Text11.Interaction = null;
            this.Text11.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text11.TextBrush = new StiSolidBrush(Color.Black);
            this.Text11.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text11.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.ClientRectangle = new RectangleD(0.0, 6.0, 19.0, 2.2);
            this.FooterBand1.Name = "FooterBand1";
            this.FooterBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.FooterBand1.Brush = new StiSolidBrush(Color.Transparent);
            this.Text12 = new StiText();
            this.Text12.ClientRectangle = new RectangleD(0.0, 1.4, 3.6, 0.6);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.VertAlignment = StiVertAlignment.Center;
            this.Text12.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text12.Brush = new StiSolidBrush(Color.Transparent);
            this.Text12.Font = new Font("Arial", 8f);
            this.Text12.Guid = null;
            this.Text12.Interaction = null;
            this.Text12.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text12.TextBrush = new StiSolidBrush(Color.Black);
            this.Text12.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text32 = new StiText();
            this.Text32.ClientRectangle = new RectangleD(0.0, 0.2, 2.6, 0.4);
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new StiGetValueEventHandler(this.Text32__GetValue);
            this.Text32.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text32.Brush = new StiSolidBrush(Color.Transparent);
            this.Text32.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text32.Guid = null;
            this.Text32.Interaction = null;
            this.Text32.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text32.TextBrush = new StiSolidBrush(Color.Black);
            this.Text32.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text1 = new StiText();
            this.Text1.ClientRectangle = new RectangleD(9.6, 0.2, 1.8, 0.4);
            this.Text1.HorAlignment = StiTextHorAlignment.Right;
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text1.Brush = new StiSolidBrush(Color.Transparent);
            this.Text1.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text1.Guid = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text1.TextBrush = new StiSolidBrush(Color.Black);
            this.Text1.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text1.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text3 = new StiText();
            this.Text3.ClientRectangle = new RectangleD(11.6, 0.2, 1.8, 0.4);
            this.Text3.HorAlignment = StiTextHorAlignment.Right;
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text3.Brush = new StiSolidBrush(Color.Transparent);
            this.Text3.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text3.Guid = null;
            this.Text3.Interaction = null;
            this.Text3.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text3.TextBrush = new StiSolidBrush(Color.Black);
            this.Text3.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text3.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text4 = new StiText();
            this.Text4.ClientRectangle = new RectangleD(13.6, 0.2, 1.8, 0.4);
            this.Text4.HorAlignment = StiTextHorAlignment.Right;
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text4.Brush = new StiSolidBrush(Color.Transparent);
            this.Text4.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text4.Guid = null;
            this.Text4.Interaction = null;
            this.Text4.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text4.TextBrush = new StiSolidBrush(Color.Black);
            this.Text4.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text4.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text8 = new StiText();
            this.Text8.ClientRectangle = new RectangleD(17.2, 0.2, 1.4, 0.4);
            this.Text8.HorAlignment = StiTextHorAlignment.Right;
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text8.Brush = new StiSolidBrush(Color.Transparent);
            this.Text8.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text8.Guid = null;
            this.Text8.Interaction = null;
            this.Text8.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text8.TextBrush = new StiSolidBrush(Color.Black);
            this.Text8.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text8.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text14 = new StiText();
            this.Text14.ClientRectangle = new RectangleD(15.6, 0.2, 1.6, 0.4);
            this.Text14.HorAlignment = StiTextHorAlignment.Right;
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text14.Brush = new StiSolidBrush(Color.Transparent);
            this.Text14.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text14.Guid = null;
            this.Text14.Interaction = null;
            this.Text14.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text14.TextBrush = new StiSolidBrush(Color.Black);
            this.Text14.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text14.TextOptions = new StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.FooterBand1.Guid = null;
            this.FooterBand1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new StiMargins(1.0, 1.0, 1.0, 1.0);
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new StiSolidBrush(Color.FromArgb(50, 0, 0, 0));
            this.Form1 = new StiForm();
            this.Form1.BackColor = SystemColors.Control;
            this.Form1.Guid = "7c51682860544231a57ee14b28efb5d0";
            this.Form1.Location = new Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new Size(0x130, 0xe0);
            this.Form1.Text = "Informe os Critérios";
            this.DataInicial = new StiDateTimePickerControl();
            this.DataInicial.BackColor = SystemColors.Window;
            this.DataInicial.ClientRectangle = new RectangleD(120.0, 24.0, 96.0, 20.0);
            this.DataInicial.ForeColor = Color.Black;
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataInicial.Location = new Point(120, 0x18);
            this.DataInicial.MaxDate = new DateTime(0x270e, 12, 0x1f, 0, 0, 0, 0);
            this.DataInicial.MinDate = new DateTime(0x6d9, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new Size(0x60, 20);
            this.DataInicial.Value = new DateTime(0x7d5, 12, 0xd, 0, 0, 0, 0);
            this.DataInicial.Font = new Font("Microsoft Sans Serif", 8f);
            this.DataInicial.Guid = null;
            this.DataFinal = new StiDateTimePickerControl();
            this.DataFinal.BackColor = SystemColors.Window;
            this.DataFinal.ClientRectangle = new RectangleD(120.0, 64.0, 96.0, 20.0);
            this.DataFinal.ForeColor = Color.Black;
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.DataFinal.Location = new Point(120, 0x40);
            this.DataFinal.MaxDate = new DateTime(0x270e, 12, 0x1f, 0, 0, 0, 0);
            this.DataFinal.MinDate = new DateTime(0x6d9, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new Size(0x60, 20);
            this.DataFinal.Value = new DateTime(0x7d5, 12, 0xd, 0, 0, 0, 0);
            this.DataFinal.Font = new Font("Microsoft Sans Serif", 8f);
            this.DataFinal.Guid = null;
            this.NrRanking = new StiTextBoxControl();
            this.NrRanking.BackColor = SystemColors.Window;
            this.NrRanking.ClientRectangle = new RectangleD(120.0, 104.0, 96.0, 20.0);
            this.NrRanking.ForeColor = Color.Black;
            this.NrRanking.Location = new Point(120, 0x68);
            this.NrRanking.Name = "NrRanking";
            this.NrRanking.Size = new Size(0x60, 20);
            this.NrRanking.Text = "10";
            this.NrRanking.Font = new Font("Microsoft Sans Serif", 8f);
            this.NrRanking.Guid = null;
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.ClientRectangle = new RectangleD(32.0, 144.0, 96.0, 24.0);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.ForeColor = Color.Black;
            this.ButtonControl1.Location = new Point(0x20, 0x90);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new Size(0x60, 0x18);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new RectangleD(152.0, 144.0, 96.0, 24.0);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.ForeColor = Color.Black;
            this.ButtonControl2.Location = new Point(0x98, 0x90);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new Size(0x60, 0x18);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            this.LabelControl3 = new StiLabelControl();
            this.LabelControl3.BackColor = SystemColors.Control;
            this.LabelControl3.ClientRectangle = new RectangleD(8.0, 24.0, 96.0, 24.0);
            this.LabelControl3.ForeColor = Color.Black;
            this.LabelControl3.Location = new Point(8, 0x18);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new Size(0x60, 0x18);
            this.LabelControl3.Text = "Data Venda De :";
            this.LabelControl3.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl3.Guid = null;
            this.LabelControl4 = new StiLabelControl();
            this.LabelControl4.BackColor = SystemColors.Control;
            this.LabelControl4.ClientRectangle = new RectangleD(8.0, 64.0, 96.0, 24.0);
            this.LabelControl4.ForeColor = Color.Black;
            this.LabelControl4.Location = new Point(8, 0x40);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new Size(0x60, 0x18);
            this.LabelControl4.Text = "Data Venda Ate :";
            this.LabelControl4.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl4.Guid = null;
            this.LabelControl5 = new StiLabelControl();
            this.LabelControl5.BackColor = SystemColors.Control;
            this.LabelControl5.ClientRectangle = new RectangleD(8.0, 184.0, 136.0, 16.0);
            this.LabelControl5.ForeColor = Color.Black;
            this.LabelControl5.Location = new Point(8, 0xb8);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new Size(0x88, 0x10);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl5.Guid = null;
            this.LabelControl1 = new StiLabelControl();
            this.LabelControl1.BackColor = SystemColors.Control;
            this.LabelControl1.ClientRectangle = new RectangleD(8.0, 104.0, 96.0, 16.0);
            this.LabelControl1.ForeColor = Color.Black;
            this.LabelControl1.Location = new Point(8, 0x68);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new Size(0x60, 0x10);
            this.LabelControl1.Text = "No. de Ranking :";
            this.LabelControl1.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl1.Guid = null;
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new Font("Microsoft Sans Serif", 8f);
            this.Report_PrinterSettings = new StiPrinterSettings();
            base.ReportAuthor = null;
            base.ReportDescription = null;
            base.PrinterSettings = this.Report_PrinterSettings;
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
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.ReportTitleBand1;
            this.HeaderBand1.Page = this.Page1;
            this.HeaderBand1.Parent = this.Page1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.HeaderBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.HeaderBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.HeaderBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.HeaderBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.HeaderBand1;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.HeaderBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.HeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.HeaderBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.DataBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.DataBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.FooterBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.FooterBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.FooterBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.FooterBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.FooterBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.FooterBand1;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.NrRanking.Page = this.Form1;
            this.NrRanking.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            base.EndRender += new EventHandler(this.ReportWordsToEnd__EndRender);
            base.AggregateFunctions = new object[] { this.Text12_Count, this.Text1_Sum, this.Text3_Sum, this.Text4_Sum, this.Text8_Sum1, this.Text8_Sum2, this.Text14_Sum };
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text6, this.Text7 });
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text5, this.Text27 });
            this.HeaderBand1.Components.Clear();
            this.HeaderBand1.Components.AddRange(new StiComponent[] { this.Text20, this.Text26, this.Text28, this.Text29, this.Text10, this.Text44, this.Text38, this.Text9 });
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new StiComponent[] { this.Text17, this.Text19, this.Text16, this.Text18, this.Text2, this.Text43, this.Text33, this.Text11 });
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new StiComponent[] { this.Text12, this.Text32, this.Text1, this.Text3, this.Text4, this.Text8, this.Text14 });
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new StiComponent[] { this.PageFooterBand1, this.ReportTitleBand1, this.HeaderBand1, this.DataBand1, this.FooterBand1 });
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new StiComponent[] { this.DataInicial, this.DataFinal, this.NrRanking, this.ButtonControl1, this.ButtonControl2, this.LabelControl3, this.LabelControl4, this.LabelControl5, this.LabelControl1 });
            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            this.Produtos.Columns.AddRange(new StiDataColumn[] { new StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)), new StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)), new StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)), new StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)), new StiDataColumn("LUCRATIVIDADE", "LUCRATIVIDADE", "LUCRATIVIDADE", typeof(decimal)), new StiDataColumn("PRODUTO", "PRODUTO", "PRODUTO", typeof(string)), new StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)) });
            base.DataSources.Add(this.Produtos);
            base.Dictionary.Databases.Add(new StiSqlDatabase("DBSolusConnection", "", "Data Source=192.168.1.213;Initial Catalog=DbSolus;Integrated Security=True", false));
            this.Produtos.Connecting += new EventHandler(this.GetProdutos_SqlCommand);
        }

        /// <summary>
        /// This runs on Produtos.Connecting and builds the query text from the current dialog
        /// values.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, EventArgs e)
        {
            // Examples: "10" gives top 10, "-5" parses but is reset to 0, and "1e2" fails to
            // parse, so it also gives 0.
            int ranking;
            // A ranking that is not numeric or is negative falls back to 0, so TOP never receives
            // text or a negative count.
            if (!int.TryParse(this.NrRanking.Text, out ranking) || ranking < 0)
            {
                // With 0, the query begins "select top 0", which returns no rows.
                ranking = 0;
            }
            // The filter drops orders with status 'CA', and the date range includes both ends.
            // Grouping by product code, description and unit gives one row per product. "order by
            // 5" sorts on the fifth select column, lucratividade, so TOP keeps the most profitable
            // items; reordering the select list changes the sort key. Cost per line is precocust *
            // qtde cast to numeric(15,4) before summing, while profit uses the uncast product.
            this.Produtos.SqlCommand = "select top " + base.ToString(ranking) + base.ToString("\r\n     item.codbarra,\r\n\t sum(cast(item.precocust*item.qtde as numeric(15,4))) as totalcusto,\r\n     sum(item.totalitem) as totalvenda, \r\n     sum(item.qtde) as totalqtde,\r\n\t sum(item.totalitem - (item.precocust*item.qtde)) as lucratividade,\r\n\t prod.descricao as produto, prod.unidade\r\n  from\r\n     pedidoitem item\r\n\r\ninner join pedido ped on\r\n      \t   ped.codpedido = item.codpedido\r\n\r\ninner join cdprodutos prod on\r\n\t       item.codbarra = prod.codbarra\r\n\r\nwhere\r\n     ped.status <> 'CA' and\r\n     ped.dtemissao >= '") + base.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) + "' and\r\n     ped.dtemissao <= '" + base.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) + "'\r\n\r\ngroup by\r\n     item.codbarra, prod.descricao, prod.unidade\r\n\t \r\norder by\r\n    5 desc  ";
        }

        /// <summary>
        /// Column accessors for the Produtos query. The names must match the SQL aliases, because
        /// each value is looked up by column name and converted with ChangeType.
        /// </summary>
        public class ProdutosDataSource : StiSqlSource
        {
            /// <summary>
            /// Binds the source to the database named DBSolusConnection, with Produtos as both name
            /// and alias. The SQL text starts empty here; GetProdutos_SqlCommand fills it on
            /// Connecting.
            /// </summary>
            public ProdutosDataSource() : base("DBSolusConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }

            /// <summary>
            /// Product code from item.codbarra. It is the first GROUP BY key and the value Text16
            /// prints.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    return (string) StiReport.ChangeType(base["CODBARRA"], typeof(string), true);
                }
            }

            /// <summary>
            /// This value comes from sum(totalitem - precocust*qtde), which is total sales minus
            /// total cost for the product.
            /// </summary>
            public virtual decimal LUCRATIVIDADE
            {
                get
                {
                    return (decimal) StiReport.ChangeType(base["LUCRATIVIDADE"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Comes from prod.descricao under the alias produto; Text18 prints it in the widest
            /// row cell, 6.6 wide.
            /// </summary>
            public virtual string PRODUTO
            {
                get
                {
                    return (string) StiReport.ChangeType(base["PRODUTO"], typeof(string), true);
                }
            }

            /// <summary>
            /// TOTALCUSTO is the divisor for the row margin in Text33, and, summed, for the footer
            /// margin in Text8.
            /// </summary>
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return (decimal) StiReport.ChangeType(base["TOTALCUSTO"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Sum of qtde over the product's order lines. Text2 prints it per row, and Text1_Sum
            /// totals it.
            /// </summary>
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return (decimal) StiReport.ChangeType(base["TOTALQTDE"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Sum of totalitem. It is the numerator of both the row margin and the footer margin.
            /// </summary>
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return (decimal) StiReport.ChangeType(base["TOTALVENDA"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Unit text from cdprodutos. It is part of the GROUP BY, so a product code gets one
            /// row per description and unit pair.
            /// </summary>
            public virtual string UNIDADE
            {
                get
                {
                    return (string) StiReport.ChangeType(base["UNIDADE"], typeof(string), true);
                }
            }
        }
    }
}
