/*
 * Builds a criteria-driven sales report in which each data row is one salesperson's total for one
 * emission date, grouped by salesperson, with group subtotals and a grand-total footer. The dialog
 * page Form1 collects a date range and a salesperson code range. Its OK button connects the
 * dictionary, whose Connecting handlers write the SQL for the Pedido and Vendedores sources from
 * those values. As DataBand1 prints, each row is added to two sets of sum services: one reset at
 * every salesperson group and one reset once for the whole band. Columns that need those sums
 * first print a "#%#" placeholder and are later rebound, in the EndRender handlers, to methods
 * that read the finished sums.
 */
namespace Reports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    
    /// <summary>
    /// Sales summary per salesperson and emission date. It shows group subtotals and grand totals
    /// computed with deferred placeholders, which are filled once each band finishes.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
    
        /// <summary>
        /// Every band, text, dialog control and data source is created by InitializeComponent,
        /// which ends by calling InitializeComponent2 for the event wiring, so the instance can
        /// render once the constructor returns.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
		#region Relations
		/// <summary>
		/// Links each Pedido row to its parent Vendedores row by matching CODVENDEDOR. It is
		/// created in InitializeComponent, registered in the dictionary in InitializeComponent2,
		/// and read through Pedido.PedidosVendedor.
		/// </summary>
		public StiDataRelation ParentPedidosVendedor;
		#endregion
		#region Variables
		/// <summary>
		/// Declared both here and in the dictionary with a default of "0". Both must keep the same
		/// name for SaveState and RestoreState to find it.
		/// </summary>
		public decimal MargemMedia = 0m;
		#endregion

        /// <summary>
        /// MargemMedia is pushed with the base state, so the engine can roll it back together with
        /// the rest of the report state.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState (stateName);
            this.States.PushDecimal (stateName, this, "MargemMedia", this.MargemMedia);
        }

        /// <summary>
        /// Must pop the same key pushed in SaveState, after the base restore, to mirror the push
        /// order.
        /// </summary>
        public override void RestoreState (string stateName)
        {
            base.RestoreState (stateName);
            this.MargemMedia = this.States.PopDecimal (stateName, this, "MargemMedia");
        }

        /// <summary>
        /// Bound to Text6 in the page footer, so it runs once per printed page, before the total
        /// page count is known.
        /// </summary>
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The page-number macro can only be resolved after all pages exist. It stays a
            // placeholder until the report's EndRender binds Text6_GetValue_End.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Runs only after ReportWordsToEnd__EndRender rebinds Text6, so it turns every stored
        /// footer placeholder into the real page text.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString (sender, this.PageNofM, true);
        }

        /// <summary>
        /// Supplies the hyperlink target for Text7 in the page footer. The value is constant and
        /// does not depend on the current row.
        /// </summary>
        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// The CRLF splits the credit and the version into two lines inside the 0.8 cm tall Text7.
        /// </summary>
        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        /// <summary>
        /// Prints the report's Time value, so the title shows when the report was produced, not the
        /// dates of the data.
        /// </summary>
        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        /// <summary>
        /// Constant title shown in the 18-point bold Text5 of the report title band.
        /// </summary>
        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Pedidos Venda - Sintético %marg. por Vendedor";
        }

        /// <summary>
        /// The picker values are read at print time, after the dialog has closed, so the header
        /// shows the same range that GetPedido_SqlCommand placed in the query.
        /// </summary>
        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The header shows dates as two-digit years, while the SQL filter sends four-digit
            // years built from the same pickers.
            e.Value = "Data De: " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " - Ate: " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            // The group breaks whenever CODVENDEDOR changes. The query groups by code, but
            // DataBand1 has no sort, so each salesperson forms one block only if rows arrive
            // already ordered by code.
            e.Value = Pedido.CODVENDEDOR;
        }

        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Vendedor..:";
        }

        public void Texto11__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The name comes through the PedidosVendedor relation, which matches this row's
            // CODVENDEDOR against the Vendedores source.
            e.Value = this.Texto11.TextFormat.Format(this.CheckExcelValue(sender, Pedido.CODVENDEDOR + " - " + Pedido.PedidosVendedor.NOME));
        }

        /// <summary>
        /// The column captions in GroupHeaderBand1 are constants. Their x positions line up with
        /// the DataBand1 cells below them. For example, Text11 and Text10 both start at 14.4 cm.
        /// </summary>
        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Pedido\r\nMédio";
        }

        /// <summary>
        /// Caption for the share column. Text14 and Text15 both start at 16.6 cm with a width of
        /// 1.4 cm.
        /// </summary>
        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "%Partic.";
        }

        /// <summary>
        /// Caption for the per-row markup. Text21 sits above Text22 at 10.6 cm.
        /// </summary>
        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "%Marg.\r\nBruta";
        }

        public void Text31__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Dt. Emissão";
        }

        public void Text29__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Venda Total";
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Nr. Pedidos";
        }

        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Custo Total";
        }

        public void Text23__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Marg.Contrib.";
        }

        /// <summary>
        /// Text16 has StiDateFormatService("d"), so the emission date prints in the short date
        /// pattern without its time part.
        /// </summary>
        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text16.TextFormat.Format(this.CheckExcelValue(sender, Pedido.DTEMISSAO));
        }

        /// <summary>
        /// Text20 has the same number format as every other money column in the data band, the
        /// group footer and the report footer.
        /// </summary>
        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text20.TextFormat.Format(this.CheckExcelValue(sender, Pedido.TOTALPEDIDOS));
        }

        /// <summary>
        /// Text1 has no TextFormat, so the order count prints through ToString as a plain integer.
        /// </summary>
        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Pedido.NRPEDIDOS, true);
        }

        /// <summary>
        /// Example: 1000 in sales over 4 orders prints 250. Each row is already a single day for a
        /// single salesperson, so this average covers only that day.
        /// </summary>
        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            // NRPEDIDOS is an int and is promoted to decimal, so the division keeps its fraction.
            e.Value = this.Text10.TextFormat.Format(this.CheckExcelValue(sender, Pedido.TOTALPEDIDOS / Pedido.NRPEDIDOS));
        }

        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The "#%#" text is a placeholder that StoreToPrinted keeps on the printed page until
            // GroupHeaderBand1__EndRender swaps in Text15_GetValue_End. The share needs the whole
            // group's sum, which is not known while the row prints.
            e.Value = "#%#{Pedido.TOTALPEDIDOS /\r\n Sum(Pedido.TOTALPEDIDOS) * 100}";
            e.StoreToPrinted = true;
        }

        public string Text15_GetValue_End(StiComponent sender)
        {
            // The divisor is the Text15_Sum total collected while the band was printing, so each
            // row shows its share of that total. Example: a day of 200 against a total of 1000
            // prints 20.
            return this.Text15.TextFormat.Format(this.CheckExcelValue(sender, Pedido.TOTALPEDIDOS / (decimal)StiReport.ChangeType(this.Text15_Sum.GetValue(), typeof(decimal), true) * 100));
        }

        /// <summary>
        /// Per-row cost, printed with the same number format as the sales column.
        /// </summary>
        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text18.TextFormat.Format(this.CheckExcelValue(sender, Pedido.CUSTOTOTAL));
        }

        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Markup over cost for the single row, as a percentage. Example: sales 150 and cost
            // 100 give 50.
            e.Value = this.Text22.TextFormat.Format(this.CheckExcelValue(sender, (Pedido.TOTALPEDIDOS / Pedido.CUSTOTOTAL - 1) * 100));
        }

        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The contribution column is the plain difference between sales and cost for the row.
            e.Value = this.Text24.TextFormat.Format(this.CheckExcelValue(sender, Pedido.TOTALPEDIDOS - Pedido.CUSTOTOTAL));
        }

        /// <summary>
        /// The expression text between the braces is only placeholder text. The printed value comes
        /// from Texto3_Sum, which GroupHeaderBand1__Rendering feeds, so changing the expression
        /// alone does not change the result.
        /// </summary>
        public void Texto3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedido.TOTALPEDIDOS)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: a salesperson with days of 200, 300 and 500 gets Texto3_Sum = 1000, which is
        /// then printed with the money format.
        /// </summary>
        public string Texto3_GetValue_End(StiComponent sender)
        {
            // Returns the salesperson's summed sales once the group is complete.
            return this.Texto3.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Texto3_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Placeholder for the group's order count. The printed value comes from Texto5_Sum.
        /// </summary>
        public void Texto5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedido.NRPEDIDOS)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: days with 3 and 1 orders sum to 4. Texto5 has no TextFormat, so it prints like
        /// the per-row count.
        /// </summary>
        public string Texto5_GetValue_End(StiComponent sender)
        {
            // Order counts are summed as decimal, and ToString prints them without the number
            // format used for money columns.
            return this.ToString(sender, (decimal)StiReport.ChangeType(this.Texto5_Sum.GetValue(), typeof(decimal), true), true);
        }

        /// <summary>
        /// Placeholder for the group's average order value. The printed value comes from two
        /// separate sums, Texto6_Sum1 for sales and Texto6_Sum2 for order counts.
        /// </summary>
        public void Texto6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedido.TOTALPEDIDOS) / \r\n Sum(Pedido.NRPEDIDOS)}";
            e.StoreToPrinted = true;
        }

        public string Texto6_GetValue_End(StiComponent sender)
        {
            // The average order value is total sales divided by total order count over the whole
            // group. Example: 5000 over 4 orders prints 1250.
            return this.Texto6.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Texto6_Sum1.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(this.Texto6_Sum2.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Placeholder for the group's cost. The printed value comes from Texto7_Sum.
        /// </summary>
        public void Texto7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedido.CUSTOTOTAL)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: days with a cost of 400 and 600 give 1000.
        /// </summary>
        public string Texto7_GetValue_End(StiComponent sender)
        {
            // Returns the salesperson's summed cost.
            return this.Texto7.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Texto7_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Placeholder for the group's margin. The printed value comes from Texto8_Sum1 (sales) and
        /// Texto8_Sum2 (cost), both fed on each row.
        /// </summary>
        public void Texto8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{(((Sum(Pedido.TOTALPEDIDOS) /\r\n    Sum(Pedido.CUSTOTOTAL)) - 1) * 100)}";
            e.StoreToPrinted = true;
        }

        public string Texto8_GetValue_End(StiComponent sender)
        {
            // The margin is computed from the summed sales and cost, not averaged from the daily
            // margins, so larger days weigh more. Example: sales 1200 and cost 1000 give (1.2 - 1)
            // * 100 = 20.
            return this.Texto8.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(this.Texto8_Sum1.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(this.Texto8_Sum2.GetValue(), typeof(decimal), true) - 1) * 100));
        }

        /// <summary>
        /// Placeholder for the group's contribution. The printed value comes from Texto9_Sum.
        /// </summary>
        public void Texto9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedido.TOTALPEDIDOS - Pedido.CUSTOTOTAL)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: rows of 150−100 and 1050−900 add 50 and 150, so the sum is 200. That matches
        /// 1200 in sales minus 1000 in cost.
        /// </summary>
        public string Texto9_GetValue_End(StiComponent sender)
        {
            // The contribution is summed row by row, which equals the summed sales minus the
            // summed cost.
            return this.Texto9.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Texto9_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Placeholder for the report-wide sales total in FooterBand1. The printed value comes from
        /// Text3_Sum.
        /// </summary>
        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedido.TOTALPEDIDOS)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: two salespeople with 1000 and 1500 give 2500, because Text3_Sum is never reset
        /// between groups.
        /// </summary>
        public string Text3_GetValue_End(StiComponent sender)
        {
            // Grand total of sales across all salespeople.
            return this.Text3.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text3_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Constant label at the left of the report footer, aligned with the date column at 0.6 cm.
        /// </summary>
        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores :";
        }

        /// <summary>
        /// Placeholder for the report-wide order count. The printed value comes from Text8_Sum.
        /// </summary>
        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedido.NRPEDIDOS)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: groups with 4 and 6 orders print 10. Text8 has no TextFormat, so the count
        /// prints through ToString.
        /// </summary>
        public string Text8_GetValue_End(StiComponent sender)
        {
            // Grand total of the order counts.
            return this.ToString(sender, (decimal)StiReport.ChangeType(this.Text8_Sum.GetValue(), typeof(decimal), true), true);
        }

        /// <summary>
        /// Placeholder for the report-wide average order value, taken from Text12_Sum1 and
        /// Text12_Sum2.
        /// </summary>
        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedido.TOTALPEDIDOS) / \r\n Sum(Pedido.NRPEDIDOS)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: 2500 in sales over 10 orders prints 250. This is a weighted average, not the
        /// mean of the group averages.
        /// </summary>
        public string Text12_GetValue_End(StiComponent sender)
        {
            // Report-wide average: summed sales divided by summed order count.
            return this.Text12.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text12_Sum1.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(this.Text12_Sum2.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Placeholder for the report-wide cost. The printed value comes from Text19_Sum.
        /// </summary>
        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedido.CUSTOTOTAL)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: group costs of 1000 and 1300 print 2300.
        /// </summary>
        public string Text19_GetValue_End(StiComponent sender)
        {
            // Grand total of cost.
            return this.Text19.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text19_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Placeholder for the report-wide margin, taken from Text26_Sum1 (sales) and Text26_Sum2
        /// (cost).
        /// </summary>
        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{(((Sum(Pedido.TOTALPEDIDOS) /\r\n    Sum(Pedido.CUSTOTOTAL)) - 1) * 100)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: total sales of 3000 against a total cost of 2500 give (1.2 − 1) × 100 = 20.
        /// </summary>
        public string Text26_GetValue_End(StiComponent sender)
        {
            // Same formula as the salesperson subtotal, applied to the report-wide sums.
            return this.Text26.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(this.Text26_Sum1.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(this.Text26_Sum2.GetValue(), typeof(decimal), true) - 1) * 100));
        }

        /// <summary>
        /// Placeholder for the report-wide contribution. The printed value comes from Text25_Sum.
        /// </summary>
        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Pedido.TOTALPEDIDOS - Pedido.CUSTOTOTAL)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: group contributions of 200 and 300 print 500.
        /// </summary>
        public string Text25_GetValue_End(StiComponent sender)
        {
            // Grand total of contribution.
            return this.Text25.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text25_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// OK opens the dictionary connections. Each source's Connecting handler then writes its
        /// SQL from the dialog values just entered.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // The pickers and text boxes must already hold their final values at this point,
            // because the SQL is assembled from them during this call.
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Resets the per-salesperson sums at the start of each group. Without this, every subtotal
        /// would carry the previous salesperson's figures. Clearing TextValue drops any value the
        /// placeholder text left behind.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Text15_Sum is reset at every salesperson group header, so %Partic. is the day's
            // share of that salesperson's sales, not of the grand total.
            this.Text15_Sum.Init();
            // Each TextValue is cleared right after its sum is initialised, so a footer text never
            // shows the previous group's value before it is rebound.
            this.Text15.TextValue = "";
            this.Texto3_Sum.Init();
            this.Texto3.TextValue = "";
            this.Texto5_Sum.Init();
            this.Texto5.TextValue = "";
            this.Texto6_Sum1.Init();
            this.Texto6.TextValue = "";
            // Texto6 has two sums, so its TextValue is cleared once for each. The second clear
            // leaves it as it already was.
            this.Texto6_Sum2.Init();
            this.Texto6.TextValue = "";
            this.Texto7_Sum.Init();
            this.Texto7.TextValue = "";
            this.Texto8_Sum1.Init();
            this.Texto8.TextValue = "";
            // Texto8 follows the same pattern as Texto6, with one sum for sales and one for cost.
            this.Texto8_Sum2.Init();
            this.Texto8.TextValue = "";
            this.Texto9_Sum.Init();
            this.Texto9.TextValue = "";
        }

        /// <summary>
        /// Runs once the group has finished, when the sums are complete. It binds each deferred
        /// text to its _GetValue_End method so the stored placeholders are filled with the final
        /// totals.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            // Text15 sits in DataBand1, but it is rebound here in the group EndRender. Every row
            // of the group is therefore divided by that group's own Text15_Sum.
            this.Text15.SetText(new StiGetValue(this.Text15_GetValue_End));
            // The group footer texts are rebound only after the group's last row, so each
            // placeholder gets the complete subtotal.
            this.Texto3.SetText(new StiGetValue(this.Texto3_GetValue_End));
            this.Texto5.SetText(new StiGetValue(this.Texto5_GetValue_End));
            this.Texto6.SetText(new StiGetValue(this.Texto6_GetValue_End));
            this.Texto7.SetText(new StiGetValue(this.Texto7_GetValue_End));
            this.Texto8.SetText(new StiGetValue(this.Texto8_GetValue_End));
            this.Texto9.SetText(new StiGetValue(this.Texto9_GetValue_End));
        }

        /// <summary>
        /// Resets the grand totals once, when the data band starts. The footer sums are therefore
        /// taken over all rows of the data source.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Runs once when DataBand1 starts, not once per group, so these sums collect every row
            // of the report.
            this.Text3_Sum.Init();
            this.Text3.TextValue = "";
            this.Text8_Sum.Init();
            this.Text8.TextValue = "";
            this.Text12_Sum1.Init();
            this.Text12.TextValue = "";
            // Text12 and Text26 have two sums each, so their TextValue is cleared twice, mirroring
            // the group handler.
            this.Text12_Sum2.Init();
            this.Text12.TextValue = "";
            this.Text19_Sum.Init();
            this.Text19.TextValue = "";
            this.Text26_Sum1.Init();
            this.Text26.TextValue = "";
            this.Text26_Sum2.Init();
            this.Text26.TextValue = "";
            this.Text25_Sum.Init();
            this.Text25.TextValue = "";
        }

        /// <summary>
        /// Binds the footer texts to their _GetValue_End methods after the last row. This replaces
        /// the stored placeholders with the finished grand totals.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Runs after the last data row, so the footer placeholders receive the grand totals
            // over all salespeople.
            this.Text3.SetText(new StiGetValue(this.Text3_GetValue_End));
            this.Text8.SetText(new StiGetValue(this.Text8_GetValue_End));
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
            this.Text19.SetText(new StiGetValue(this.Text19_GetValue_End));
            this.Text26.SetText(new StiGetValue(this.Text26_GetValue_End));
            this.Text25.SetText(new StiGetValue(this.Text25_GetValue_End));
        }

        /// <summary>
        /// Feeds the current Pedido row into every group-level sum. The values added here must
        /// match the fields named in the matching "#%#{...}" expressions, or the printed subtotal
        /// and its design-time formula will disagree.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Text15_Sum receives the same value as Texto3_Sum. It stays separate because it is
            // bound to the row text Text15 rather than to a footer text.
            this.Text15_Sum.CalcItem(Pedido.TOTALPEDIDOS);
            this.Texto3_Sum.CalcItem(Pedido.TOTALPEDIDOS);
            // Order counts are ints fed into a decimal sum. Texto5_GetValue_End reads the result
            // back with ChangeType to decimal.
            this.Texto5_Sum.CalcItem(Pedido.NRPEDIDOS);
            this.Texto6_Sum1.CalcItem(Pedido.TOTALPEDIDOS);
            this.Texto6_Sum2.CalcItem(Pedido.NRPEDIDOS);
            this.Texto7_Sum.CalcItem(Pedido.CUSTOTOTAL);
            this.Texto8_Sum1.CalcItem(Pedido.TOTALPEDIDOS);
            this.Texto8_Sum2.CalcItem(Pedido.CUSTOTOTAL);
            // The difference is taken per row before it is added. Example: 150 − 100 adds 50 to
            // Texto9_Sum.
            this.Texto9_Sum.CalcItem(Pedido.TOTALPEDIDOS - Pedido.CUSTOTOTAL);
        }

        /// <summary>
        /// Feeds the current row into the grand-total sums shown in FooterBand1. These are reset
        /// only in DataBand1__BeginRender, so they span every salesperson.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Mirrors GroupHeaderBand1__Rendering for the grand-total sums, apart from Text15_Sum,
            // which exists only at group level.
            this.Text3_Sum.CalcItem(Pedido.TOTALPEDIDOS);
            this.Text8_Sum.CalcItem(Pedido.NRPEDIDOS);
            this.Text12_Sum1.CalcItem(Pedido.TOTALPEDIDOS);
            this.Text12_Sum2.CalcItem(Pedido.NRPEDIDOS);
            this.Text19_Sum.CalcItem(Pedido.CUSTOTOTAL);
            this.Text26_Sum1.CalcItem(Pedido.TOTALPEDIDOS);
            this.Text26_Sum2.CalcItem(Pedido.CUSTOTOTAL);
            // Same per-row difference as Texto9_Sum, but this sum is never reset between
            // salespeople.
            this.Text25_Sum.CalcItem(Pedido.TOTALPEDIDOS - Pedido.CUSTOTOTAL);
        }

        /// <summary>
        /// Runs when the whole report has finished rendering, so the page count used by PageNofM is
        /// final.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Text6 is the page-footer text whose placeholder was stored on every page by
            // Text6__GetValue.
            this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }

		#region Components
		/// <summary>
		/// The single printable page. Its bands are added in InitializeComponent, in the order page
		/// footer, title, group header, data, group footer and report footer.
		/// </summary>
		public StiPage Page1;
		public StiPageFooterBand PageFooterBand1;
			public StiText Text6;
			public StiText Text7;
		public StiReportTitleBand ReportTitleBand1;
			public StiText Text13;
			public StiText Text5;
			public StiText Text9;
		/// <summary>
		/// Its GetValue handler supplies CODVENDEDOR as the group condition, and its events drive
		/// the per-group sums.
		/// </summary>
		public StiGroupHeaderBand GroupHeaderBand1;
			public StiText Text37;
			public StiText Texto11;
			public StiText Text11;
			public StiText Text14;
			public StiText Text21;
			public StiText Text31;
			public StiText Text29;
			public StiText Text2;
			public StiText Text17;
			public StiText Text23;
		/// <summary>
		/// Bound to the Pedido source with an empty Sort, so rows print in the order the query
		/// returns them.
		/// </summary>
		public StiDataBand DataBand1;
			public StiText Text16;
			public StiText Text20;
			public StiText Text1;
			public StiText Text10;
			public StiText Text15;
			/// <summary>
			/// This sum backs the %Partic. column. It is reset per salesperson group even though
			/// its text lives in the data band.
			/// </summary>
			public StiSumDecimalFunctionService Text15_Sum = new StiSumDecimalFunctionService();
			public StiText Text18;
			public StiText Text22;
			public StiText Text24;
		/// <summary>
		/// Group footer showing the per-salesperson subtotals. Its texts read only the Texto*_Sum
		/// services.
		/// </summary>
		public StiGroupFooterBand RodapéGrupo1;
			public StiText Texto3;
			public StiSumDecimalFunctionService Texto3_Sum = new StiSumDecimalFunctionService();
			public StiText Texto5;
			public StiSumDecimalFunctionService Texto5_Sum = new StiSumDecimalFunctionService();
			public StiText Texto6;
			public StiSumDecimalFunctionService Texto6_Sum1 = new StiSumDecimalFunctionService();
			public StiSumDecimalFunctionService Texto6_Sum2 = new StiSumDecimalFunctionService();
			public StiText Texto7;
			public StiSumDecimalFunctionService Texto7_Sum = new StiSumDecimalFunctionService();
			public StiText Texto8;
			public StiSumDecimalFunctionService Texto8_Sum1 = new StiSumDecimalFunctionService();
			public StiSumDecimalFunctionService Texto8_Sum2 = new StiSumDecimalFunctionService();
			public StiText Texto9;
			public StiSumDecimalFunctionService Texto9_Sum = new StiSumDecimalFunctionService();
		/// <summary>
		/// Report footer showing the grand totals. Its texts read only the Text*_Sum services that
		/// DataBand1 feeds.
		/// </summary>
		public StiFooterBand FooterBand1;
			public StiText Text3;
			public StiSumDecimalFunctionService Text3_Sum = new StiSumDecimalFunctionService();
			public StiText Text4;
			public StiText Text8;
			public StiSumDecimalFunctionService Text8_Sum = new StiSumDecimalFunctionService();
			public StiText Text12;
			public StiSumDecimalFunctionService Text12_Sum1 = new StiSumDecimalFunctionService();
			public StiSumDecimalFunctionService Text12_Sum2 = new StiSumDecimalFunctionService();
			public StiText Text19;
			public StiSumDecimalFunctionService Text19_Sum = new StiSumDecimalFunctionService();
			public StiText Text26;
			public StiSumDecimalFunctionService Text26_Sum1 = new StiSumDecimalFunctionService();
			public StiSumDecimalFunctionService Text26_Sum2 = new StiSumDecimalFunctionService();
			public StiText Text25;
			public StiSumDecimalFunctionService Text25_Sum = new StiSumDecimalFunctionService();

		public StiWatermark Page1_Watermark;

		/// <summary>
		/// Dialog page for the report criteria. It is added to Pages alongside Page1 in
		/// InitializeComponent2.
		/// </summary>
		public StiForm Form1;
		/// <summary>
		/// The start and end pickers are both preset to the same day. Their values go into the SQL
		/// with a four-digit year and into the title with a two-digit year.
		/// </summary>
		public StiDateTimePickerControl DataInicial;
		public StiDateTimePickerControl DataFinal;
		public StiButtonControl ButtonControl1;
		public StiButtonControl ButtonControl2;
		public StiLabelControl LabelControl1;
		public StiLabelControl LabelControl2;
		public StiLabelControl LabelControl5;
		public StiLabelControl Rótulo1;
		public StiLabelControl Rótulo2;
		/// <summary>
		/// The code range boxes default to "1" and "999". Their raw text is placed inside quoted
		/// SQL literals in GetPedido_SqlCommand.
		/// </summary>
		public StiTextBoxControl CodVendedorDe;
		public StiTextBoxControl CodVendedorAte;
		public StiPrinterSettings Report_PrinterSettings;
		#endregion 

        /// <summary>
        /// Builds the data sources and relation first, then the report properties, the bands and
        /// texts with their GetValue handlers, and then the dialog controls. It hands off to
        /// InitializeComponent2, which needs all of these objects to exist.
        /// </summary>
        private void InitializeComponent()
        {
			#region Create Data
			this.Pedido = new Reports.Report.PedidoDataSource();
			this.Vendedores = new Reports.Report.VendedoresDataSource();
			this.ParentPedidosVendedor = new StiDataRelation("PedidosVendedor", "PedidosVendedor", "PedidosVendedor", this.Vendedores, this.Pedido, new string[] {"CODVENDEDOR"}, new string[] {"CODVENDEDOR"});
			#endregion
			#region Variables
			this.Dictionary.Variables.Add(new StiVariable("", "MargemMedia", "MargemMedia", typeof(System.Decimal), "0", false, false));
			#endregion

            // 
            // Report
            // 
            this.NeedsCompiling = false;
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
            this.ReportAlias = "Pedidos Compra em Aberto";
            this.ReportAuthor = "Carlos Mendes";
            this.ReportChanged = System.DateTime.Parse("2009-06-05T12:34:38");
            this.ReportCreated = System.DateTime.Parse("2004-05-29T10:59:00");
            this.ReportGuid = "35f7722f52a44a9d899b47738a2293fe";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;

            // 
            // Page1
            // 
            this.Page1 = new StiPage();
            this.Page1.Guid = "7e66d2bb5e9a48968db666fb98a94f74";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            //
            // PageFooterBand1
            //
            this.PageFooterBand1 = new StiPageFooterBand();
            PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
            PageFooterBand1.Name = "PageFooterBand1";
            PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            PageFooterBand1.Guid = null;
            PageFooterBand1.Interaction = null;
            PageFooterBand1.Page = this.Page1;
            PageFooterBand1.Parent = this.Page1;
            //
            // Text6
            //
            this.Text6 = new StiText();
            Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 0, 4.4, 0.8);
            Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text6.Name = "Text6";
            Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text6.Guid = null;
            Text6.Interaction = null;
            Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text6.Page = this.Page1;
            Text6.Parent = this.PageFooterBand1;
            Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Text7
            //
            this.Text7 = new StiText();
            Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.8, 0.8);
            Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            Text7.Name = "Text7";
            Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text7.Guid = null;
            Text7.Interaction = null;
            Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text7.Page = this.Page1;
            Text7.Parent = this.PageFooterBand1;
            Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1 = new StiReportTitleBand();
            ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1.6);
            ReportTitleBand1.Name = "ReportTitleBand1";
            ReportTitleBand1.Guid = null;
            ReportTitleBand1.Interaction = null;
            ReportTitleBand1.Page = this.Page1;
            ReportTitleBand1.Parent = this.Page1;
            // 
            // Text13
            // 
            this.Text13 = new StiText();
            Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0.2, 4, 0.4);
            Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text13.Name = "Text13";
            Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text13.Font = new System.Drawing.Font("Arial", 8F);
            Text13.Guid = null;
            Text13.Interaction = null;
            Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text13.Page = this.Page1;
            Text13.Parent = this.ReportTitleBand1;
            Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text5
            // 
            this.Text5 = new StiText();
            Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 15, 0.8);
            Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            Text5.Name = "Text5";
            Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            Text5.Guid = null;
            Text5.Interaction = null;
            Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text5.Page = this.Page1;
            Text5.Parent = this.ReportTitleBand1;
            Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text9
            // 
            this.Text9 = new StiText();
            Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 15, 0.4);
            Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            Text9.Name = "Text9";
            Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text9.Font = new System.Drawing.Font("Arial", 8F);
            Text9.Guid = null;
            Text9.Interaction = null;
            Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text9.Page = this.Page1;
            Text9.Parent = this.ReportTitleBand1;
            Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            GroupHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            GroupHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro);
            GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.6, 19, 2);
            GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            GroupHeaderBand1.Guid = "16e7243466ba4af7aa88b38b249aae0a";
            GroupHeaderBand1.Name = "GroupHeaderBand1";
            GroupHeaderBand1.Interaction = null;
            GroupHeaderBand1.Page = this.Page1;
            GroupHeaderBand1.Parent = this.Page1;
            // 
            // Text37
            // 
            this.Text37 = new StiText();
            Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 1.8, 0.4);
            Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            Text37.Guid = "122bde4550544a58a4f3ecdcf12219e5";
            Text37.Name = "Text37";
            Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text37.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text37.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text37.Interaction = null;
            Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text37.Page = this.Page1;
            Text37.Parent = this.GroupHeaderBand1;
            Text37.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Texto11
            // 
            this.Texto11 = new StiText();
            Texto11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0.4, 7.8, 0.4);
            Texto11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto11__GetValue);
            Texto11.Guid = "7e83310e1ba849e29143d859eb17cf3d";
            Texto11.Name = "Texto11";
            Texto11.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Texto11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Texto11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto11.Font = new System.Drawing.Font("Arial", 8F);
            Texto11.Interaction = null;
            Texto11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto11.Page = this.Page1;
            Texto11.Parent = this.GroupHeaderBand1;
            Texto11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            Texto11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text11
            // 
            this.Text11 = new StiText();
            Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 1, 2, 0.8);
            Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            Text11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text11.Name = "Text11";
            Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text11.Guid = null;
            Text11.Interaction = null;
            Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text11.Page = this.Page1;
            Text11.Parent = this.GroupHeaderBand1;
            Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text14
            // 
            this.Text14 = new StiText();
            Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 1, 1.4, 0.8);
            Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            Text14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text14.Name = "Text14";
            Text14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text14.Guid = null;
            Text14.Interaction = null;
            Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text14.Page = this.Page1;
            Text14.Parent = this.GroupHeaderBand1;
            Text14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text21
            // 
            this.Text21 = new StiText();
            Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 1, 1.4, 0.8);
            Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            Text21.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text21.Name = "Text21";
            Text21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text21.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text21.Guid = null;
            Text21.Interaction = null;
            Text21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text21.Page = this.Page1;
            Text21.Parent = this.GroupHeaderBand1;
            Text21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text31
            // 
            this.Text31 = new StiText();
            Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6, 1.4, 2.2, 0.4);
            Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            Text31.Name = "Text31";
            Text31.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text31.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text31.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text31.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text31.Guid = null;
            Text31.Interaction = null;
            Text31.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text31.Page = this.Page1;
            Text31.Parent = this.GroupHeaderBand1;
            Text31.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text29
            // 
            this.Text29 = new StiText();
            Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.6, 1.4, 2.4, 0.4);
            Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            Text29.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text29.Name = "Text29";
            Text29.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text29.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text29.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text29.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text29.Guid = null;
            Text29.Interaction = null;
            Text29.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text29.Page = this.Page1;
            Text29.Parent = this.GroupHeaderBand1;
            Text29.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text29.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text2
            // 
            this.Text2 = new StiText();
            Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 1.4, 2, 0.4);
            Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            Text2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text2.Name = "Text2";
            Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text2.Guid = null;
            Text2.Interaction = null;
            Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text2.Page = this.Page1;
            Text2.Parent = this.GroupHeaderBand1;
            Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text17
            // 
            this.Text17 = new StiText();
            Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 1.4, 2.4, 0.4);
            Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            Text17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text17.Name = "Text17";
            Text17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text17.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text17.Guid = null;
            Text17.Interaction = null;
            Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text17.Page = this.Page1;
            Text17.Parent = this.GroupHeaderBand1;
            Text17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text23
            // 
            this.Text23 = new StiText();
            Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 1.4, 2.2, 0.4);
            Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            Text23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text23.Name = "Text23";
            Text23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text23.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text23.Guid = null;
            Text23.Interaction = null;
            Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text23.Page = this.Page1;
            Text23.Parent = this.GroupHeaderBand1;
            Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // DataBand1
            // 
            this.DataBand1 = new StiDataBand();
            DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.6, 19, 0.4);
            DataBand1.DataSourceName = "Pedido";
            DataBand1.KeepGroupTogether = true;
            DataBand1.Name = "DataBand1";
            DataBand1.Sort = new string[0];
            DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            DataBand1.Guid = null;
            DataBand1.Interaction = null;
            DataBand1.MasterComponent = null;
            DataBand1.Page = this.Page1;
            DataBand1.Parent = this.Page1;
            // 
            // Text16
            // 
            this.Text16 = new StiText();
            Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6, 0, 2.2, 0.4);
            Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            Text16.Name = "Text16";
            Text16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text16.Font = new System.Drawing.Font("Arial", 8F);
            Text16.Guid = null;
            Text16.Interaction = null;
            Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text16.Page = this.Page1;
            Text16.Parent = this.DataBand1;
            Text16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text20
            // 
            this.Text20 = new StiText();
            Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.6, 0, 2.4, 0.4);
            Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            Text20.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text20.Name = "Text20";
            Text20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text20.Font = new System.Drawing.Font("Arial", 8F);
            Text20.Guid = null;
            Text20.Interaction = null;
            Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text20.Page = this.Page1;
            Text20.Parent = this.DataBand1;
            Text20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text20.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text1
            // 
            this.Text1 = new StiText();
            Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0, 2, 0.4);
            Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text1.Name = "Text1";
            Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text1.Font = new System.Drawing.Font("Arial", 8F);
            Text1.Guid = null;
            Text1.Interaction = null;
            Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text1.Page = this.Page1;
            Text1.Parent = this.DataBand1;
            Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text10
            // 
            this.Text10 = new StiText();
            Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0, 2, 0.4);
            Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            Text10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text10.Name = "Text10";
            Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text10.Font = new System.Drawing.Font("Arial", 8F);
            Text10.Guid = null;
            Text10.Interaction = null;
            Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text10.Page = this.Page1;
            Text10.Parent = this.DataBand1;
            Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text15
            // 
            this.Text15 = new StiText();
            Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 0, 1.4, 0.4);
            Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            Text15.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text15.Name = "Text15";
            Text15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text15.Font = new System.Drawing.Font("Arial", 8F);
            Text15.Guid = null;
            Text15.Interaction = null;
            Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text15.Page = this.Page1;
            Text15.Parent = this.DataBand1;
            Text15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text18
            // 
            this.Text18 = new StiText();
            Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 0, 2.4, 0.4);
            Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            Text18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text18.Name = "Text18";
            Text18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text18.Font = new System.Drawing.Font("Arial", 8F);
            Text18.Guid = null;
            Text18.Interaction = null;
            Text18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text18.Page = this.Page1;
            Text18.Parent = this.DataBand1;
            Text18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text22
            // 
            this.Text22 = new StiText();
            Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0, 1.4, 0.4);
            Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            Text22.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text22.Name = "Text22";
            Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text22.Font = new System.Drawing.Font("Arial", 8F);
            Text22.Guid = null;
            Text22.Interaction = null;
            Text22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text22.Page = this.Page1;
            Text22.Parent = this.DataBand1;
            Text22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text22.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text24
            // 
            this.Text24 = new StiText();
            Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 0, 2.2, 0.4);
            Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            Text24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text24.Name = "Text24";
            Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text24.Font = new System.Drawing.Font("Arial", 8F);
            Text24.Guid = null;
            Text24.Interaction = null;
            Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text24.Page = this.Page1;
            Text24.Parent = this.DataBand1;
            Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // RodapéGrupo1
            // 
            this.RodapéGrupo1 = new StiGroupFooterBand();
            RodapéGrupo1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            RodapéGrupo1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            RodapéGrupo1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4, 19, 1.2);
            RodapéGrupo1.Name = "RodapéGrupo1";
            RodapéGrupo1.Guid = null;
            RodapéGrupo1.Interaction = null;
            RodapéGrupo1.Page = this.Page1;
            RodapéGrupo1.Parent = this.Page1;
            // 
            // Texto3
            // 
            this.Texto3 = new StiText();
            Texto3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.6, 0.2, 2.4, 0.4);
            Texto3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto3__GetValue);
            Texto3.Guid = "87ffd98420a64762891f95d39213198d";
            Texto3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Texto3.Name = "Texto3";
            Texto3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Texto3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Texto3.Interaction = null;
            Texto3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto3.Page = this.Page1;
            Texto3.Parent = this.RodapéGrupo1;
            Texto3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Texto3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Texto5
            // 
            this.Texto5 = new StiText();
            Texto5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0.2, 2, 0.4);
            Texto5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto5__GetValue);
            Texto5.Guid = "f8619413c475461aabcedccc6a72eaaa";
            Texto5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Texto5.Name = "Texto5";
            Texto5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Texto5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Texto5.Interaction = null;
            Texto5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto5.Page = this.Page1;
            Texto5.Parent = this.RodapéGrupo1;
            Texto5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Texto6
            // 
            this.Texto6 = new StiText();
            Texto6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0.2, 2, 0.4);
            Texto6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto6__GetValue);
            Texto6.Guid = "789a2422ec264fe8bfb97e5bb24d244c";
            Texto6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Texto6.Name = "Texto6";
            Texto6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Texto6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Texto6.Interaction = null;
            Texto6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto6.Page = this.Page1;
            Texto6.Parent = this.RodapéGrupo1;
            Texto6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto6.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Texto6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Texto7
            // 
            this.Texto7 = new StiText();
            Texto7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 0.2, 2.4, 0.4);
            Texto7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto7__GetValue);
            Texto7.Guid = "a9a21263813e4b098d9d614162eb3271";
            Texto7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Texto7.Name = "Texto7";
            Texto7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Texto7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Texto7.Interaction = null;
            Texto7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto7.Page = this.Page1;
            Texto7.Parent = this.RodapéGrupo1;
            Texto7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto7.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Texto7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Texto8
            // 
            this.Texto8 = new StiText();
            Texto8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0.2, 1.4, 0.4);
            Texto8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto8__GetValue);
            Texto8.Guid = "46718dc1bfe84c8db56cd15057a3685f";
            Texto8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Texto8.Name = "Texto8";
            Texto8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Texto8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Texto8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Texto8.Interaction = null;
            Texto8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto8.Page = this.Page1;
            Texto8.Parent = this.RodapéGrupo1;
            Texto8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Texto8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Texto9
            // 
            this.Texto9 = new StiText();
            Texto9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 0.2, 2.2, 0.4);
            Texto9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Texto9__GetValue);
            Texto9.Guid = "3e541935dd6d4cdd8d219af549a37405";
            Texto9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Texto9.Name = "Texto9";
            Texto9.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Texto9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Texto9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Texto9.Interaction = null;
            Texto9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto9.Page = this.Page1;
            Texto9.Parent = this.RodapéGrupo1;
            Texto9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Texto9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // FooterBand1
            // 
            this.FooterBand1 = new StiFooterBand();
            FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dash, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            FooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.2, 19, 0.8);
            FooterBand1.Name = "FooterBand1";
            FooterBand1.Guid = null;
            FooterBand1.Interaction = null;
            FooterBand1.Page = this.Page1;
            FooterBand1.Parent = this.Page1;
            // 
            // Text3
            // 
            this.Text3 = new StiText();
            Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.6, 0.2, 2.4, 0.4);
            Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            Text3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text3.Name = "Text3";
            Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text3.Guid = null;
            Text3.Interaction = null;
            Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text3.Page = this.Page1;
            Text3.Parent = this.FooterBand1;
            Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text4
            // 
            this.Text4 = new StiText();
            Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6, 0.2, 2.2, 0.4);
            Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            Text4.Name = "Text4";
            Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text4.Guid = null;
            Text4.Interaction = null;
            Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text4.Page = this.Page1;
            Text4.Parent = this.FooterBand1;
            Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text8
            // 
            this.Text8 = new StiText();
            Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0.2, 2, 0.4);
            Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            Text8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text8.Name = "Text8";
            Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text8.Guid = null;
            Text8.Interaction = null;
            Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text8.Page = this.Page1;
            Text8.Parent = this.FooterBand1;
            Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text12
            // 
            this.Text12 = new StiText();
            Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0.2, 2, 0.4);
            Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            Text12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text12.Name = "Text12";
            Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text12.Guid = null;
            Text12.Interaction = null;
            Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text12.Page = this.Page1;
            Text12.Parent = this.FooterBand1;
            Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text12.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text19
            // 
            this.Text19 = new StiText();
            Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 0.2, 2.4, 0.4);
            Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            Text19.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text19.Name = "Text19";
            Text19.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text19.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text19.Guid = null;
            Text19.Interaction = null;
            Text19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text19.Page = this.Page1;
            Text19.Parent = this.FooterBand1;
            Text19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text26
            // 
            this.Text26 = new StiText();
            Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0.2, 1.4, 0.4);
            Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            Text26.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text26.Name = "Text26";
            Text26.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text26.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text26.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text26.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text26.Guid = null;
            Text26.Interaction = null;
            Text26.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text26.Page = this.Page1;
            Text26.Parent = this.FooterBand1;
            Text26.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text26.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text26.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text25
            // 
            this.Text25 = new StiText();
            Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 0.2, 2.2, 0.4);
            Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            Text25.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text25.Name = "Text25";
            Text25.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text25.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text25.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text25.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text25.Guid = null;
            Text25.Interaction = null;
            Text25.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text25.Page = this.Page1;
            Text25.Parent = this.FooterBand1;
            Text25.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text25.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			// 
			// PageFooterBand1
			// 
			PageFooterBand1.Components.Clear();
			PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text6,
					this.Text7});

			// 
			// ReportTitleBand1
			// 
			ReportTitleBand1.Components.Clear();
			ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text13,
					this.Text5,
					this.Text9});

			// 
			// GroupHeaderBand1
			// 
			GroupHeaderBand1.Components.Clear();
			GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text37,
					this.Texto11,
					this.Text11,
					this.Text14,
					this.Text21,
					this.Text31,
					this.Text29,
					this.Text2,
					this.Text17,
					this.Text23});

			// 
			// DataBand1
			// 
			DataBand1.Components.Clear();
			DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text16,
					this.Text20,
					this.Text1,
					this.Text10,
					this.Text15,
					this.Text18,
					this.Text22,
					this.Text24});

			// 
			// RodapéGrupo1
			// 
			RodapéGrupo1.Components.Clear();
			RodapéGrupo1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Texto3,
					this.Texto5,
					this.Texto6,
					this.Texto7,
					this.Texto8,
					this.Texto9});

			// 
			// FooterBand1
			// 
			FooterBand1.Components.Clear();
			FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text3,
					this.Text4,
					this.Text8,
					this.Text12,
					this.Text19,
					this.Text26,
					this.Text25});

			// 
			// Page1
			// 
			Page1.Components.Clear();
			Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.PageFooterBand1,
					this.ReportTitleBand1,
					this.GroupHeaderBand1,
					this.DataBand1,
					this.RodapéGrupo1,
					this.FooterBand1});
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			//
			// Form1
			//
			this.Form1 = new StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "d61c503b294147908ef1905ebb61b4ff";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			this.Form1.Size = new System.Drawing.Size(304, 256);
			this.Form1.Text = "Informe os Critérios";
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Report_PrinterSettings
            // 
            this.Report_PrinterSettings = new StiPrinterSettings();
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
			//
			// DataInicial
			//
			this.DataInicial = new StiDateTimePickerControl();
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 96, 20);
			this.DataInicial.ForeColor = System.Drawing.Color.Black;
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataInicial.Location = new System.Drawing.Point(88, 16);
			this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(96, 20);
			this.DataInicial.Value = new System.DateTime(2006, 3, 23, 0, 0, 0, 0);
			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataInicial.Guid = null;
			//
			// DataFinal
			//
			this.DataFinal = new StiDateTimePickerControl();
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 56, 96, 20);
			this.DataFinal.ForeColor = System.Drawing.Color.Black;
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataFinal.Location = new System.Drawing.Point(88, 56);
			this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(96, 20);
			this.DataFinal.Value = new System.DateTime(2006, 3, 23, 0, 0, 0, 0);
			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataFinal.Guid = null;
			//
			// ButtonControl1
			//
			this.ButtonControl1 = new StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 176, 96, 24);
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Location = new System.Drawing.Point(40, 176);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Guid = null;
			this.ButtonControl1.Image = null;
			//
			// ButtonControl2
			//
			this.ButtonControl2 = new StiButtonControl();
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 176, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Location = new System.Drawing.Point(160, 176);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Guid = null;
			this.ButtonControl2.Image = null;
			//
			// LabelControl1
			//
			this.LabelControl1 = new StiLabelControl();
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Location = new System.Drawing.Point(8, 16);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(72, 24);
			this.LabelControl1.Text = "Dt. Emissão Inicial : ";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl1.Guid = null;
			//
			// LabelControl2
			//
			this.LabelControl2 = new StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 56, 72, 24);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Location = new System.Drawing.Point(8, 56);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(72, 24);
			this.LabelControl2.Text = "Dt. Emissão Final : ";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl2.Guid = null;
			//
			// LabelControl5
			//
			this.LabelControl5 = new StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 216, 136, 16);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Location = new System.Drawing.Point(8, 216);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(136, 16);
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl5.Guid = null;
			//
			// Rótulo1
			//
			this.Rótulo1 = new StiLabelControl();
			this.Rótulo1.BackColor = System.Drawing.SystemColors.Control;
			this.Rótulo1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 96, 72, 24);
			this.Rótulo1.ForeColor = System.Drawing.Color.Black;
			this.Rótulo1.Guid = "2fc585200be64e969c0d3ab8cb2fedca";
			this.Rótulo1.Location = new System.Drawing.Point(8, 96);
			this.Rótulo1.Name = "Rótulo1";
			this.Rótulo1.Size = new System.Drawing.Size(72, 24);
			this.Rótulo1.Text = "Cod. Vendedor De : ";
			this.Rótulo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			//
			// Rótulo2
			//
			this.Rótulo2 = new StiLabelControl();
			this.Rótulo2.BackColor = System.Drawing.SystemColors.Control;
			this.Rótulo2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 128, 72, 24);
			this.Rótulo2.ForeColor = System.Drawing.Color.Black;
			this.Rótulo2.Guid = "7b76f403e1554f5b80f653e710a76de2";
			this.Rótulo2.Location = new System.Drawing.Point(8, 128);
			this.Rótulo2.Name = "Rótulo2";
			this.Rótulo2.Size = new System.Drawing.Size(72, 24);
			this.Rótulo2.Text = "Cod. Vendedor Ate : ";
			this.Rótulo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			//
			// CodVendedorDe
			//
			this.CodVendedorDe = new StiTextBoxControl();
			this.CodVendedorDe.BackColor = System.Drawing.SystemColors.Window;
			this.CodVendedorDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 96, 96, 20);
			this.CodVendedorDe.ForeColor = System.Drawing.Color.Black;
			this.CodVendedorDe.Location = new System.Drawing.Point(88, 96);
			this.CodVendedorDe.Name = "CodVendedorDe";
			this.CodVendedorDe.Size = new System.Drawing.Size(96, 20);
			this.CodVendedorDe.Text = "1";
			this.CodVendedorDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodVendedorDe.Guid = null;
			//
			// CodVendedorAte
			//
			this.CodVendedorAte = new StiTextBoxControl();
			this.CodVendedorAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodVendedorAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 128, 96, 20);
			this.CodVendedorAte.ForeColor = System.Drawing.Color.Black;
			this.CodVendedorAte.Guid = "c1e1502700e34d7caa43bbd6d9f35e0c";
			this.CodVendedorAte.Location = new System.Drawing.Point(88, 128);
			this.CodVendedorAte.Name = "CodVendedorAte";
			this.CodVendedorAte.Size = new System.Drawing.Size(96, 20);
			this.CodVendedorAte.Text = "999";
			this.CodVendedorAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			this.InitializeComponent2();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it attaches the objects created there to the
        /// form, to events, to the aggregate list, to the page list and to the dictionary.
        /// </summary>
        public void InitializeComponent2()
        {
			// 
			// Form1
			// 
			Form1.Components.Clear();
			// Places the criteria controls on Form1. Each control's Page and Parent are then set
			// to Form1 below.
			Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.DataInicial,
					this.DataFinal,
					this.ButtonControl1,
					this.ButtonControl2,
					this.LabelControl1,
					this.LabelControl2,
					this.LabelControl5,
					this.Rótulo1,
					this.Rótulo2,
					this.CodVendedorDe,
					this.CodVendedorAte});
			// A dialog page is its own Page, and it is linked back to this report so that it
			// renders as part of it.
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			//
			// DataInicial
			//
			this.DataInicial.Page = this.Form1;
			this.DataInicial.Parent = this.Form1;
			//
			// DataFinal
			//
			this.DataFinal.Page = this.Form1;
			this.DataFinal.Parent = this.Form1;
			//
			// ButtonControl1
			//
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			// ButtonControl1 is the only control given a Click handler. ButtonControl2 has only
			// its Cancel DialogResult.
			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			//
			// ButtonControl2
			//
			this.ButtonControl2.Page = this.Form1;
			this.ButtonControl2.Parent = this.Form1;
			//
			// LabelControl1
			//
			this.LabelControl1.Page = this.Form1;
			this.LabelControl1.Parent = this.Form1;
			//
			// LabelControl2
			//
			this.LabelControl2.Page = this.Form1;
			this.LabelControl2.Parent = this.Form1;
			//
			// LabelControl5
			//
			this.LabelControl5.Page = this.Form1;
			this.LabelControl5.Parent = this.Form1;
			//
			// Rótulo1
			//
			this.Rótulo1.Page = this.Form1;
			this.Rótulo1.Parent = this.Form1;
			//
			// Rótulo2
			//
			this.Rótulo2.Page = this.Form1;
			this.Rótulo2.Parent = this.Form1;
			//
			// CodVendedorDe
			//
			this.CodVendedorDe.Page = this.Form1;
			this.CodVendedorDe.Parent = this.Form1;
			//
			// CodVendedorAte
			//
			this.CodVendedorAte.Page = this.Form1;
			this.CodVendedorAte.Parent = this.Form1;

            // 
            // Report Events
            // 
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            // These Begin/End/Rendering handlers are the only place the sums are reset, fed and
            // shown. If a line is removed, the matching column is left with its placeholder or
            // stale values.
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            // The grand-total sums are reset when the data band begins, before any group has
            // started.
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // The Rendering handlers run between BeginRender and EndRender, so every CalcItem
            // falls after the matching Init and before the matching SetText.
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report-level EndRender fires after all pages exist. Only the page-number text
            // depends on it.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);

            // 
            // Report AggregateFunctions
            // 
			this.AggregateFunctions = new StiAggregateFunctionService[] {
				this.Text15_Sum,
				this.Texto3_Sum,
				this.Texto5_Sum,
				this.Texto6_Sum1,
				this.Texto6_Sum2,
				this.Texto7_Sum,
				this.Texto8_Sum1,
				this.Texto8_Sum2,
				this.Texto9_Sum,
				this.Text3_Sum,
				this.Text8_Sum,
				this.Text12_Sum1,
				this.Text12_Sum2,
				this.Text19_Sum,
				this.Text26_Sum1,
				this.Text26_Sum2,
				this.Text25_Sum};

            // 
            // Report Pages
            // 
            this.Pages.Clear();
            // Form1 is a page of the report, so the criteria dialog is shown before Page1 renders.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});

            // 
            // Dictionary Relations
            // 
            this.Dictionary.Relations.Add(this.ParentPedidosVendedor);

            // 
            // Pedido
            // 
            this.Pedido.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALPEDIDOS", "TOTALPEDIDOS", "TOTALPEDIDOS", typeof(System.Decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CUSTOTOTAL", "CUSTOTOTAL", "CUSTOTOTAL", typeof(System.Decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NRPEDIDOS", "NRPEDIDOS", "NRPEDIDOS", typeof(System.Int32)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(System.Int32))});
            // Pedido is registered before its Connecting handler is attached. The handler builds
            // the SQL only when Connect runs.
            this.DataSources.Add(this.Pedido);
			// The SQL is assigned on connect and not at design time, so the dialog values are read
			// only at run time.
			this.Pedido.Connecting += new System.EventHandler(this.GetPedido_SqlCommand);

            // 
            // Vendedores
            // 
            this.Vendedores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(System.Int32)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(System.String))});
            this.DataSources.Add(this.Vendedores);
			// Vendedores builds its SQL the same way, on connect, although its text does not
			// depend on the dialog.
			this.Vendedores.Connecting += new System.EventHandler(this.GetVendedores_SqlCommand);

            // 
            // Dictionary Databases
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", "Data Source=192.168.1.213;Initial Catalog=DbSolus;Integrated Security=True", false));
        }

        /// <summary>
        /// Attached to Pedido.Connecting, so the command is set just before data is fetched.
        /// </summary>
        public void GetPedido_SqlCommand(object sender, System.EventArgs e)
        {
            // Builds the query text each time the source connects, so it always uses the dialog
            // values of the current run. Rows are summed per salesperson and emission date, and
            // status 'CA' is excluded. Single quotes in the code boxes are doubled so they stay
            // inside the SQL literal. A null box becomes an empty string.
            this.Pedido.SqlCommand = "select ped.dtemissao, \r\n\t   sum(item.totalitem) as totalpedidos,\r\n\t   sum(item.precocust * item.qtde) as custototal,\r\n       count(distinct ped.codpedido) as nrpedidos,\r\n\t   item.codvendedor\r\n   from pedido ped\r\n\r\ninner join pedidoitem item on\r\n           item.codpedido = ped.codpedido\r\n\r\nwhere\r\n   ped.status <> 'CA' and\r\n   ped.dtemissao >= '" +
                this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) +
                "' and\r\n   ped.dtemissao <= '" +
                this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) +
                "' and\r\n   item.codvendedor >= '" +
                this.ToString((this.CodVendedorDe.Text ?? string.Empty).Replace("'", "''")) +
                "' and\r\n   item.codvendedor <= '" +
                this.ToString((this.CodVendedorAte.Text ?? string.Empty).Replace("'", "''")) +
                "'\r\n\r\ngroup by\r\n   item.codvendedor, ped.dtemissao";
        }

        /// <summary>
        /// The salesperson list is not filtered. Only the codes that appear in Pedido are reached
        /// through the relation.
        /// </summary>
        public void GetVendedores_SqlCommand(object sender, System.EventArgs e)
        {
            // The name comes from joining each salesperson to its collaborator record on
            // idcdcolaboradores. Texto11 reads it through the relation.
            this.Vendedores.SqlCommand = "select ven.codvendedor, col.nome\r\n\tfrom cdvendedores ven\r\n\r\ninner join cdcolaboradores col on\r\n           col.idcdcolaboradores = ven.idcdcolaboradores";
        }
		#endregion

		#region DataSources
        /// <summary>
        /// Both source fields are assigned at the start of InitializeComponent, before the relation
        /// that refers to them is created.
        /// </summary>
        public Reports.Report.PedidoDataSource Pedido;
        public Reports.Report.VendedoresDataSource Vendedores;
        #region DataSource Vendedores
        /// <summary>
        /// SQL source for salesperson names. Its command is set in GetVendedores_SqlCommand.
        /// </summary>
        public class VendedoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The first argument names the dictionary database "DBSolusConnection". It must match
            /// the name of the StiSqlDatabase added in InitializeComponent2.
            /// </summary>
            public VendedoresDataSource()
                : base("DBSolusConnection", "Vendedores", "Vendedores", "", true, false, 30)
            {
            }
            #region Columns
            /// <summary>
            /// ChangeType converts the current row's raw value to int on every read, so a value
            /// that is not an int in the database is converted here.
            /// </summary>
            public virtual int CODVENDEDOR
            {
                get
                {
                    // ChangeType converts the raw column value to int before the cast.
                    return ((int)(StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true)));
                }
            }
            /// <summary>
            /// NOME is read as a string through ChangeType, the same way as the other columns.
            /// </summary>
            public virtual string NOME
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            #endregion
        }
        #endregion

        #region DataSource Pedido
        /// <summary>
        /// SQL source for daily totals per salesperson. Its command is built from the dialog in
        /// GetPedido_SqlCommand.
        /// </summary>
        public class PedidoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Uses the same "DBSolusConnection" database name as Vendedores, so both queries run
            /// against the same connection.
            /// </summary>
            public PedidoDataSource()
                : base("DBSolusConnection", "Pedido", "Pedido", "", false, false, 30)
            {
            }
            #region Columns
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    // Each column read converts the current row's raw value, so these properties
                    // reflect whichever row the band is on.
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            public virtual decimal TOTALPEDIDOS
            {
                get
                {
                    // Sales totals come from the summed totalitem in the query.
                    return ((decimal)(StiReport.ChangeType(this["TOTALPEDIDOS"], typeof(decimal), true)));
                }
            }
            public virtual decimal CUSTOTOTAL
            {
                get
                {
                    // Cost is the query's sum of precocust times qtde.
                    return ((decimal)(StiReport.ChangeType(this["CUSTOTOTAL"], typeof(decimal), true)));
                }
            }
            public virtual int NRPEDIDOS
            {
                get
                {
                    // Count of distinct orders produced by the query.
                    return ((int)(StiReport.ChangeType(this["NRPEDIDOS"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Supplies the group condition and the key the PedidosVendedor relation matches
            /// against Vendedores.
            /// </summary>
            public virtual int CODVENDEDOR
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true)));
                }
            }
            #endregion
            #region Relations
            /// <summary>
            /// A new wrapper is returned on every read. It exposes the parent Vendedores row found
            /// through the "PedidosVendedor" relation.
            /// </summary>
            public virtual Reports.Report.ParentPedidosVendedorRelation PedidosVendedor
            {
                get
                {
                     // The string "PedidosVendedor" must equal the name given to the
                     // StiDataRelation in InitializeComponent, or no parent row is found.
                     return new Reports.Report.ParentPedidosVendedorRelation(this.GetParentData("PedidosVendedor"));
                }
            }
            #endregion

        }
        #endregion

        #region Relation PedidosVendedor
        /// <summary>
        /// A typed view of a Vendedores row reached from a Pedido row. Its columns are converted
        /// with ChangeType when they are read.
        /// </summary>
        public class ParentPedidosVendedorRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps the parent row returned by GetParentData, so NOME and CODVENDEDOR can be read
            /// with types.
            /// </summary>
            public ParentPedidosVendedorRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow)
                : base(dataRow)
            {
            }
            #region Columns
            /// <summary>
            /// Same column as Pedido.CODVENDEDOR, read from the parent side of the relation.
            /// </summary>
            public virtual int CODVENDEDOR
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true)));
                }
            }
            /// <summary>
            /// This is the value Texto11 appends after the code and the hyphen in the group header.
            /// </summary>
            public virtual string NOME
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            #endregion
        }
        #endregion
		#endregion        
    }
}
