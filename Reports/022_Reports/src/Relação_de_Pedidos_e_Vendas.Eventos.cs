/*
 * Supplies the report's event handlers: fixed captions, the expression texts of five footer
 * totals, and the resets and late binding of the aggregated texts. When GroupHeader1 or DataBand1
 * begins rendering, its handler re-initialises the matching aggregators and empties their texts.
 * When it ends, each of those texts is bound with SetText to its _GetValue_End method, which reads
 * the aggregator, converts the result to decimal and formats it. GroupHeader1 handles texts placed
 * in GroupFooter1 and DataBand1 handles texts placed in FooterBand1, so the two sets of totals are
 * reset separately. ButtonControl1_Click connects the dictionary, which runs the Connecting
 * handlers that build each source's SQL from the dialog.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Components.TextFormats;
    
    /// <summary>
    /// Relação de Pedidos e Vendas
    /// </summary>
    public partial class Relação_de_Pedidos_e_Vendas : Stimulsoft.Report.StiReport
    {
        #region Event Handlers
        /// <summary>
        /// Auto generated method for getting evaluated values during rendering
        /// </summary>
        public void Text118__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Sums VLRPAGO only for rows whose CODPDV is above zero; every other row adds 0. E.g.
            // rows (CODPDV 2, VLRPAGO 50.00), (CODPDV 0, VLRPAGO 30.00) and (CODPDV 5, VLRPAGO
            // 20.00) give 70.00. This string is the expression as text; the printed number comes
            // from Text118_GetValue_End once DataBand1__EndRender binds it.
            e.Value = "#%#{Sum(IIF(Vendas.CODPDV > 0,Vendas.VLRPAGO,0))}";
            // StoreToPrinted is set on every expression total in this file and on none of the
            // fixed captions such as Text48; keep it when adding a total of this kind.
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values for export format in rendering
        /// </summary>
        public string Text118_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the running value from Text118_Sum, converts it to decimal with ChangeType,
            // passes it through the base CheckExcelValue, and formats it with Text118's
            // TextFormat, the number format assigned in InitializeComponent.
            return Text118.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text118_Sum.GetValue(), typeof(decimal), true)));
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values during rendering
        /// </summary>
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Counts rows whose STATUS equals "BT": each such row adds 1 and any other row adds 0,
            // so STATUS values BT, CA, BT give 2.
            e.Value = "#%# {Sum(IIF(Vendas.STATUS==\"BT\",1,0))}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values for export format in rendering
        /// </summary>
        public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Follows the same path as Text118_GetValue_End, except that the decimal is joined to
            // a leading space first. CheckExcelValue and the format therefore receive text rather
            // than a number; a count of 3 reaches them as " 3".
            return Text45.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text45_Sum.GetValue(), typeof(decimal), true)));
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values during rendering
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Counts rows whose STATUS equals "CA" the same way, so BT, CA, CA give 2. Rows with
            // any STATUS other than BT or CA fall in neither this count nor Text45's.
            e.Value = "#%# {Sum(IIF(Vendas.STATUS==\"CA\",1,0))}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values for export format in rendering
        /// </summary>
        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the Text46_Sum count with the same leading-space join as
            // Text45_GetValue_End.
            return Text46.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text46_Sum.GetValue(), typeof(decimal), true)));
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values during rendering
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed caption placed left of Text45 in FooterBand1. It has no expression, so it
            // needs no aggregator, reset or late binding. Each caption in this file ends with a
            // carriage return and a line feed.
            e.Value = "Nr. Pedidos Baixados:\r\n";
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values during rendering
        /// </summary>
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Caption beside Text46, one row below Text48.
            e.Value = "Nr. Pedidos Cancelados:\r\n";
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values during rendering
        /// </summary>
        public void Text100__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Caption beside Text101, in the right-hand caption column of FooterBand1.
            e.Value = "Nr. Vendas Efetivadas:\r\n";
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values during rendering
        /// </summary>
        public void Text101__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Counts rows that have a positive CODPDV and a CANCELADO other than "S". E.g. rows
            // (CANCELADO N, CODPDV 4), (CANCELADO S, CODPDV 4) and (CANCELADO N, CODPDV 0) give 1:
            // the second row is cancelled and the third has no positive CODPDV.
            e.Value = "#%# {Sum(IIF(Vendas.CANCELADO!=\"S\" && Vendas.CODPDV > 0,1,0))}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values for export format in rendering
        /// </summary>
        public string Text101_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the Text101_Sum count with the same leading-space join as the other counts.
            return Text101.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text101_Sum.GetValue(), typeof(decimal), true)));
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values during rendering
        /// </summary>
        public void Text102__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Caption beside Text103, below Text100.
            e.Value = "Nr. Vendas Canceladas:\r\n";
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values during rendering
        /// </summary>
        public void Text103__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Counts rows whose CANCELADO is "S". Unlike Text101, it does not test CODPDV. For the
            // three rows in the Text101 example it gives 1, so Text101 and Text103 together need
            // not cover every row.
            e.Value = "#%# {Sum(IIF(Vendas.CANCELADO==\"S\",1,0))}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Auto generated method for getting evaluated values for export format in rendering
        /// </summary>
        public string Text103_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the Text103_Sum count with the same leading-space join as the other counts.
            return Text103.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text103_Sum.GetValue(), typeof(decimal), true)));
        }
        
        /// <summary>
        /// Auto generated method for event "Click"
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connecting the dictionary raises each source's Connecting event. Its handler, such
            // as GetVendas_SqlCommand, sets the SQL from the dialog values as they stand at this
            // call. ButtonControl1 also carries DialogResult.OK, set in InitializeComponent.
            this.Dictionary.Connect();
        }
        
        /// <summary>
        /// Auto generated method for event "BeginRender"
        /// </summary>
        public void GroupHeader1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the listed GroupFooter1 aggregators and empties their texts each time a group
            // header begins, so accumulation restarts with every group. Each Init is paired with a
            // text reset. A total added to GroupFooter1 needs both lines here and a matching
            // SetText in GroupHeader1__EndRender; otherwise it would carry values over from the
            // previous group.
            this.Text9_Sum.Init();
            this.Text9.TextValue = "";
            this.Text22_Sum.Init();
            this.Text22.TextValue = "";
            this.Text41_Sum.Init();
            this.Text41.TextValue = "";
            this.Text60_Sum.Init();
            this.Text60.TextValue = "";
            this.Text61_Sum.Init();
            this.Text61.TextValue = "";
            this.Text62_Sum.Init();
            this.Text62.TextValue = "";
            this.Text65_Sum.Init();
            this.Text65.TextValue = "";
            this.Text66_Sum.Init();
            this.Text66.TextValue = "";
            this.Text67_Sum.Init();
            this.Text67.TextValue = "";
            this.Text68_Sum.Init();
            this.Text68.TextValue = "";
            this.Text69_Sum.Init();
            this.Text69.TextValue = "";
            this.Text70_Sum.Init();
            this.Text70.TextValue = "";
            this.Text71_Sum.Init();
            this.Text71.TextValue = "";
            this.Text72_Sum.Init();
            this.Text72.TextValue = "";
            this.Text73_Sum.Init();
            this.Text73.TextValue = "";
            this.Text75_Sum.Init();
            this.Text75.TextValue = "";
            this.Text77_Sum.Init();
            this.Text77.TextValue = "";
            this.Text79_Sum.Init();
            this.Text79.TextValue = "";
            this.Text82_Sum.Init();
            this.Text82.TextValue = "";
            this.Text83_Sum.Init();
            this.Text83.TextValue = "";
            this.Text84_Sum.Init();
            this.Text84.TextValue = "";
            this.Text85_Sum.Init();
            this.Text85.TextValue = "";
            this.Text86_Sum.Init();
            this.Text86.TextValue = "";
            this.Text87_Sum.Init();
            this.Text87.TextValue = "";
            this.Text88_Sum.Init();
            this.Text88.TextValue = "";
            this.Text89_Sum.Init();
            this.Text89.TextValue = "";
            this.Text90_Sum.Init();
            this.Text90.TextValue = "";
            this.Text91_Sum.Init();
            this.Text91.TextValue = "";
            this.Text92_Sum.Init();
            this.Text92.TextValue = "";
            this.Text93_Sum.Init();
            this.Text93.TextValue = "";
            this.Text94_Sum.Init();
            this.Text94.TextValue = "";
            // Text127 uses a count service, unlike the sums reset above. Its text sits at the left
            // of the first GroupFooter1 row.
            this.Text127_Count.Init();
            this.Text127.TextValue = "";
        }
        
        /// <summary>
        /// Auto generated method for event "EndRender"
        /// </summary>
        public void GroupHeader1__EndRender(object sender, System.EventArgs e)
        {
            // Gives each GroupFooter1 text a delegate to its _GetValue_End method instead of a
            // fixed value, so the text is produced by reading the aggregator whenever the engine
            // calls the delegate. This list must name the same texts as GroupHeader1__BeginRender.
            this.Text9.SetText(new Stimulsoft.Report.Components.StiGetValue(Text9_GetValue_End));
            this.Text22.SetText(new Stimulsoft.Report.Components.StiGetValue(Text22_GetValue_End));
            this.Text41.SetText(new Stimulsoft.Report.Components.StiGetValue(Text41_GetValue_End));
            this.Text60.SetText(new Stimulsoft.Report.Components.StiGetValue(Text60_GetValue_End));
            this.Text61.SetText(new Stimulsoft.Report.Components.StiGetValue(Text61_GetValue_End));
            this.Text62.SetText(new Stimulsoft.Report.Components.StiGetValue(Text62_GetValue_End));
            this.Text65.SetText(new Stimulsoft.Report.Components.StiGetValue(Text65_GetValue_End));
            this.Text66.SetText(new Stimulsoft.Report.Components.StiGetValue(Text66_GetValue_End));
            this.Text67.SetText(new Stimulsoft.Report.Components.StiGetValue(Text67_GetValue_End));
            this.Text68.SetText(new Stimulsoft.Report.Components.StiGetValue(Text68_GetValue_End));
            this.Text69.SetText(new Stimulsoft.Report.Components.StiGetValue(Text69_GetValue_End));
            this.Text70.SetText(new Stimulsoft.Report.Components.StiGetValue(Text70_GetValue_End));
            this.Text71.SetText(new Stimulsoft.Report.Components.StiGetValue(Text71_GetValue_End));
            this.Text72.SetText(new Stimulsoft.Report.Components.StiGetValue(Text72_GetValue_End));
            this.Text73.SetText(new Stimulsoft.Report.Components.StiGetValue(Text73_GetValue_End));
            this.Text75.SetText(new Stimulsoft.Report.Components.StiGetValue(Text75_GetValue_End));
            this.Text77.SetText(new Stimulsoft.Report.Components.StiGetValue(Text77_GetValue_End));
            this.Text79.SetText(new Stimulsoft.Report.Components.StiGetValue(Text79_GetValue_End));
            this.Text82.SetText(new Stimulsoft.Report.Components.StiGetValue(Text82_GetValue_End));
            this.Text83.SetText(new Stimulsoft.Report.Components.StiGetValue(Text83_GetValue_End));
            this.Text84.SetText(new Stimulsoft.Report.Components.StiGetValue(Text84_GetValue_End));
            this.Text85.SetText(new Stimulsoft.Report.Components.StiGetValue(Text85_GetValue_End));
            this.Text86.SetText(new Stimulsoft.Report.Components.StiGetValue(Text86_GetValue_End));
            this.Text87.SetText(new Stimulsoft.Report.Components.StiGetValue(Text87_GetValue_End));
            this.Text88.SetText(new Stimulsoft.Report.Components.StiGetValue(Text88_GetValue_End));
            this.Text89.SetText(new Stimulsoft.Report.Components.StiGetValue(Text89_GetValue_End));
            this.Text90.SetText(new Stimulsoft.Report.Components.StiGetValue(Text90_GetValue_End));
            this.Text91.SetText(new Stimulsoft.Report.Components.StiGetValue(Text91_GetValue_End));
            this.Text92.SetText(new Stimulsoft.Report.Components.StiGetValue(Text92_GetValue_End));
            this.Text93.SetText(new Stimulsoft.Report.Components.StiGetValue(Text93_GetValue_End));
            this.Text94.SetText(new Stimulsoft.Report.Components.StiGetValue(Text94_GetValue_End));
            this.Text127.SetText(new Stimulsoft.Report.Components.StiGetValue(Text127_GetValue_End));
        }
        
        /// <summary>
        /// Auto generated method for event "BeginRender"
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the aggregators of the totals shown in FooterBand1 when DataBand1 begins
            // rendering. GroupHeader1__BeginRender never touches this set, so a new group leaves
            // these totals running. Text26 is the only count service here. The others, including
            // the four status and cancellation counts, are decimal sums of 1s and 0s.
            this.Text26_Count.Init();
            this.Text26.TextValue = "";
            this.Text28_Sum.Init();
            this.Text28.TextValue = "";
            this.Text42_Sum.Init();
            this.Text42.TextValue = "";
            this.Text43_Sum.Init();
            this.Text43.TextValue = "";
            this.Text44_Sum.Init();
            this.Text44.TextValue = "";
            this.Text50_Sum.Init();
            this.Text50.TextValue = "";
            this.Text51_Sum.Init();
            this.Text51.TextValue = "";
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
            this.Text53_Sum.Init();
            this.Text53.TextValue = "";
            this.Text54_Sum.Init();
            this.Text54.TextValue = "";
            this.Text56_Sum.Init();
            this.Text56.TextValue = "";
            this.Text95_Sum.Init();
            this.Text95.TextValue = "";
            this.Text96_Sum.Init();
            this.Text96.TextValue = "";
            this.Text97_Sum.Init();
            this.Text97.TextValue = "";
            this.Text99_Sum.Init();
            this.Text99.TextValue = "";
            this.Text106_Sum.Init();
            this.Text106.TextValue = "";
            this.Text107_Sum.Init();
            this.Text107.TextValue = "";
            this.Text108_Sum.Init();
            this.Text108.TextValue = "";
            this.Text109_Sum.Init();
            this.Text109.TextValue = "";
            this.Text110_Sum.Init();
            this.Text110.TextValue = "";
            this.Text111_Sum.Init();
            this.Text111.TextValue = "";
            this.Text112_Sum.Init();
            this.Text112.TextValue = "";
            this.Text113_Sum.Init();
            this.Text113.TextValue = "";
            this.Text114_Sum.Init();
            this.Text114.TextValue = "";
            this.Text115_Sum.Init();
            this.Text115.TextValue = "";
            this.Text116_Sum.Init();
            this.Text116.TextValue = "";
            this.Text117_Sum.Init();
            this.Text117.TextValue = "";
            // Text118 and the four counts after it are the totals whose expressions are defined at
            // the top of this file.
            this.Text118_Sum.Init();
            this.Text118.TextValue = "";
            this.Text45_Sum.Init();
            this.Text45.TextValue = "";
            this.Text46_Sum.Init();
            this.Text46.TextValue = "";
            this.Text101_Sum.Init();
            this.Text101.TextValue = "";
            this.Text103_Sum.Init();
            this.Text103.TextValue = "";
        }
        
        /// <summary>
        /// Auto generated method for event "EndRender"
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Counterpart of DataBand1__BeginRender: binds each FooterBand1 total reset there to
            // its _GetValue_End method. Keep the two lists in step.
            this.Text26.SetText(new Stimulsoft.Report.Components.StiGetValue(Text26_GetValue_End));
            this.Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(Text28_GetValue_End));
            this.Text42.SetText(new Stimulsoft.Report.Components.StiGetValue(Text42_GetValue_End));
            this.Text43.SetText(new Stimulsoft.Report.Components.StiGetValue(Text43_GetValue_End));
            this.Text44.SetText(new Stimulsoft.Report.Components.StiGetValue(Text44_GetValue_End));
            this.Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(Text50_GetValue_End));
            this.Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(Text51_GetValue_End));
            this.Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(Text52_GetValue_End));
            this.Text53.SetText(new Stimulsoft.Report.Components.StiGetValue(Text53_GetValue_End));
            this.Text54.SetText(new Stimulsoft.Report.Components.StiGetValue(Text54_GetValue_End));
            this.Text56.SetText(new Stimulsoft.Report.Components.StiGetValue(Text56_GetValue_End));
            this.Text95.SetText(new Stimulsoft.Report.Components.StiGetValue(Text95_GetValue_End));
            this.Text96.SetText(new Stimulsoft.Report.Components.StiGetValue(Text96_GetValue_End));
            this.Text97.SetText(new Stimulsoft.Report.Components.StiGetValue(Text97_GetValue_End));
            this.Text99.SetText(new Stimulsoft.Report.Components.StiGetValue(Text99_GetValue_End));
            this.Text106.SetText(new Stimulsoft.Report.Components.StiGetValue(Text106_GetValue_End));
            this.Text107.SetText(new Stimulsoft.Report.Components.StiGetValue(Text107_GetValue_End));
            this.Text108.SetText(new Stimulsoft.Report.Components.StiGetValue(Text108_GetValue_End));
            this.Text109.SetText(new Stimulsoft.Report.Components.StiGetValue(Text109_GetValue_End));
            this.Text110.SetText(new Stimulsoft.Report.Components.StiGetValue(Text110_GetValue_End));
            this.Text111.SetText(new Stimulsoft.Report.Components.StiGetValue(Text111_GetValue_End));
            this.Text112.SetText(new Stimulsoft.Report.Components.StiGetValue(Text112_GetValue_End));
            this.Text113.SetText(new Stimulsoft.Report.Components.StiGetValue(Text113_GetValue_End));
            this.Text114.SetText(new Stimulsoft.Report.Components.StiGetValue(Text114_GetValue_End));
            this.Text115.SetText(new Stimulsoft.Report.Components.StiGetValue(Text115_GetValue_End));
            this.Text116.SetText(new Stimulsoft.Report.Components.StiGetValue(Text116_GetValue_End));
            this.Text117.SetText(new Stimulsoft.Report.Components.StiGetValue(Text117_GetValue_End));
            // These five texts use the _GetValue_End methods defined earlier in this file.
            this.Text118.SetText(new Stimulsoft.Report.Components.StiGetValue(Text118_GetValue_End));
            this.Text45.SetText(new Stimulsoft.Report.Components.StiGetValue(Text45_GetValue_End));
            this.Text46.SetText(new Stimulsoft.Report.Components.StiGetValue(Text46_GetValue_End));
            this.Text101.SetText(new Stimulsoft.Report.Components.StiGetValue(Text101_GetValue_End));
            this.Text103.SetText(new Stimulsoft.Report.Components.StiGetValue(Text103_GetValue_End));
        }
        #endregion
    }
}
#pragma warning restore 1591
