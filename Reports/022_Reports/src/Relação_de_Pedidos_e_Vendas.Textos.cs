/*
 * Supplies the text for the captions and totals of an orders-and-sales listing drawn from the
 * Vendas data source, with one event handler per text component. Captions are fixed strings. Each
 * total is a pair: a _GetValue handler sets a "#%#" Sum or Count expression with StoreToPrinted,
 * and a _GetValue_End method later reads that component's own total object (for example Text9_Sum)
 * and formats it for printing. Order totals split rows by STATUS ("AB", "BT", "CA") over VLRDESC,
 * VLRACRES and VLRTOTAL. Sale totals split rows by CANCELADO and CODPDV over VLRCOMPRA, VLRDESC1,
 * VLRACRES1 and VLRPAGO. Many expressions appear on two components with separate total objects, so
 * a rule changed in one copy has to be changed in its twin too.
 */
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Relação_de_Pedidos_e_Vendas : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// The day's totals of GroupFooter1 (reset and fed per day in GroupHeader1's handlers), each the twin of the
        /// report total of FooterBand1 that sums the same expression.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The trailing "\r\n" adds a line break after the caption text. Text2 returns the same
            // string, so the two captions stay identical only while both are edited together.
            e.Value = "Nr. Pedidos em Aberto:\r\n";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The fixed caption goes through CheckExcelValue and Text7's TextFormat, the same path
            // a value takes, instead of being assigned directly as the other captions are. Text16,
            // Text80 and Text104 use the identical pattern.
            e.Value = Text7.TextFormat.Format(base.CheckExcelValue(sender, "Total..:"));
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Any STATUS other than "CA" adds its VLRDESC, so a row with an empty or unexpected
            // status is counted here as well. Text28 carries the same expression, and Text71 sums
            // the "CA" rows this one leaves out.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS!=\"CA\",Vendas.VLRDESC,0))}";
            // With StoreToPrinted set, the string placed in e.Value is not the final text.
            // Text9_GetValue_End produces what prints once Text9_Sum has its value.
            e.StoreToPrinted = true;
        }

        public string Text9_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Text9_Sum is converted to decimal through ChangeType and then cast before
            // formatting, so Text9's numeric format applies to the sum itself. Changing Text9's
            // format changes how this number prints, with no change needed here.
            return Text9.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text9_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the same non-"CA" filter as Text9, applied to VLRACRES. Text42 is the twin, and
            // Text72 collects the "CA" remainder.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS!=\"CA\",Vendas.VLRACRES,0))}";
            e.StoreToPrinted = true;
        }

        public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text22_Sum, not Text9_Sum. Each component has its own total object, so copying
            // a line from a neighbouring method means renaming both the component and its total.
            return Text22.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text22_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Sums VLRTOTAL over non-"CA" rows. With an AB row of 300, a BT row of 200 and a CA
            // row of 150, this shows 500 and Text73 shows 150.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS!=\"CA\",Vendas.VLRTOTAL,0))}";
            e.StoreToPrinted = true;
        }

        public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Follows the same decimal conversion and TextFormat path as the other sums, here
            // reading Text41_Sum.
            return Text41.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text41_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each "AB" row adds 1, so the sum is a row count for that status. Count expressions
            // are written with a space after "#%#", while the sum expressions are not.
            e.Value = "#%# {Sum(IIF(Vendas.STATUS==\"AB\",1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text60_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The count is joined to a leading space using decimal's default string form before it
            // reaches TextFormat. Text44_GetValue_End builds its text the same way for the twin
            // count.
            return Text60.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text60_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Together with Text60 and Text62, this splits rows three ways by exact STATUS. With 4
            // AB, 2 BT and 1 CA rows, the three print 4, 2 and 1, and Text75 prints 6.
            e.Value = "#%# {Sum(IIF(Vendas.STATUS==\"BT\",1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text61_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text61_Sum. Only the component name and total object differ from the other
            // count handlers.
            return Text61.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text61_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The comparison is C# string equality, which is exact and case-sensitive. A status
            // such as "ca" therefore falls outside all three counts, yet Text9, Text22 and Text41
            // still add it because they test only for inequality with "CA".
            e.Value = "#%# {Sum(IIF(Vendas.STATUS==\"CA\",1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text62_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the cancelled-order count from Text62_Sum, using the same leading-space text
            // form as the other counts.
            return Text62.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text62_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A fixed caption with a trailing line break, assigned directly without TextFormat.
            e.Value = "Nr. Pedidos Baixados:\r\n";
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A fixed caption, also ending in a line break like the other order-count captions.
            e.Value = "Nr. Pedidos Cancelados:\r\n";
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "AB", "BT" and "CA" sums from here to Text73 form a grid of status by value
            // column. A row with one of those three statuses lands in exactly one cell of each
            // column, and rows with any other status land in none.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"AB\",Vendas.VLRDESC,0))}";
            e.StoreToPrinted = true;
        }

        public string Text65_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text65_Sum, the "AB" discount total.
            return Text65.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text65_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the "AB" filter to VLRACRES. Text51 is the twin.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"AB\",Vendas.VLRACRES,0))}";
            e.StoreToPrinted = true;
        }

        public string Text66_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats Text66_Sum with Text66's own format.
            return Text66.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text66_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // When STATUS holds only "AB", "BT" or "CA", this value plus Text70 equals Text41. For
            // example, AB 300 plus BT 200 gives the 500 of the non-"CA" total.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"AB\",Vendas.VLRTOTAL,0))}";
            e.StoreToPrinted = true;
        }

        public string Text67_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text67_Sum.
            return Text67.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text67_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the "BT" filter to VLRDESC. Text53 is the twin.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"BT\",Vendas.VLRDESC,0))}";
            e.StoreToPrinted = true;
        }

        public string Text68_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text68_Sum.
            return Text68.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text68_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the "BT" filter to VLRACRES. Text54 is the twin.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"BT\",Vendas.VLRACRES,0))}";
            e.StoreToPrinted = true;
        }

        public string Text69_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text69_Sum.
            return Text69.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text69_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the "BT" filter to VLRTOTAL. Text56 is the twin.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"BT\",Vendas.VLRTOTAL,0))}";
            e.StoreToPrinted = true;
        }

        public string Text70_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text70_Sum.
            return Text70.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text70_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The exact complement of Text9. Their two values always add up to VLRDESC over all
            // rows, so a discount total of 100 with 20 on cancelled orders shows 80 in Text9 and
            // 20 here.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"CA\",Vendas.VLRDESC,0))}";
            e.StoreToPrinted = true;
        }

        public string Text71_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text71_Sum. Text95 is the twin.
            return Text71.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text71_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The complement of Text22 for VLRACRES. Text96 is the twin.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"CA\",Vendas.VLRACRES,0))}";
            e.StoreToPrinted = true;
        }

        public string Text72_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text72_Sum.
            return Text72.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text72_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The complement of Text41 for VLRTOTAL. Text97 is the twin.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"CA\",Vendas.VLRTOTAL,0))}";
            e.StoreToPrinted = true;
        }

        public string Text73_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text73_Sum.
            return Text73.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text73_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "\r\n" in the middle splits the caption over two lines, and the final one adds a
            // break after it. Text98 holds the same text.
            e.Value = "Nr. Pedidos em Aberto \r\ne Baixado:\r\n";
        }

        /// <summary>
        /// Each total is built by a pair of methods. The _GetValue handler stores a "#%#"
        /// expression with StoreToPrinted set, and the matching _GetValue_End method builds the
        /// printed text from the value held by Text75_Sum. The condition written here and the one
        /// behind Text75_Sum have to match, or the shown total will not follow this expression.
        /// </summary>
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Counts orders whose STATUS is "AB" or "BT". Every other status, "CA" included, adds
            // 0. Text99 holds the same expression with its own total, so a change to one must be
            // made to the other.
            e.Value = "#%# {Sum(IIF(Vendas.STATUS==\"AB\" || Vendas.STATUS==\"BT\",1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text75_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The count is turned into text with a leading space before formatting, so TextFormat
            // receives a string rather than a number. Three matching rows print as " 3".
            return Text75.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text75_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// A fixed caption ending in a line break.
        /// </summary>
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Assigned directly, so no TextFormat applies to this caption.
            e.Value = "Nr. Vendas Efetivadas:\r\n";
        }

        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A sale counts as completed only when CANCELADO is anything other than "S" and CODPDV
            // is above 0. The same pair of tests is used by every "completed" sum below.
            e.Value = "#%# {Sum(IIF(Vendas.CANCELADO!=\"S\" && Vendas.CODPDV > 0,1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text77_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats Text77_Sum, the completed-sale count, in the same leading-space form as the
            // order counts.
            return Text77.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text77_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A fixed caption ending in a line break.
            e.Value = "Nr. Vendas Canceladas:\r\n";
        }

        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Cancelled sales are matched on CANCELADO alone, without the CODPDV > 0 test used by
            // the completed and all-sales columns. Completed plus cancelled therefore equals all
            // sales only while every cancelled row has CODPDV above 0. With 5 completed and 2
            // cancelled, one of them with CODPDV 0, the all-sales count is 6, not 7.
            e.Value = "#%# {Sum(IIF(Vendas.CANCELADO==\"S\",1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text79_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text79_Sum. Its rows are selected by CANCELADO alone.
            return Text79.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text79_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Passes the caption through TextFormat like Text7, so a format set on Text80 also
            // applies to this fixed text.
            e.Value = Text80.TextFormat.Format(base.CheckExcelValue(sender, "Total..:"));
        }

        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Unlike the other count captions, this one has no trailing line break. Text105
            // returns the same string.
            e.Value = "Nr. Vendas Realizadas:";
        }

        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // All sales means every row with CODPDV above 0, cancelled or not. A row with CODPDV 0
            // or below reaches no sale column except the cancelled one.
            e.Value = "#%# {Sum(IIF(Vendas.CODPDV > 0,1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text82_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text82_Sum, the count of rows with CODPDV above 0.
            return Text82.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text82_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The three filters (completed, cancelled, all) repeat for VLRCOMPRA, VLRDESC1,
            // VLRACRES1 and VLRPAGO. Text107 to Text117 repeat Text83 to Text93 one for one. A
            // change to a filter has to be carried through every one of these.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO!=\"S\" && Vendas.CODPDV > 0,Vendas.VLRCOMPRA,0))}";
            e.StoreToPrinted = true;
        }

        public string Text83_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Unlike the counts, sums reach TextFormat as a decimal with no leading space, so the
            // component's format works on the number itself.
            return Text83.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text83_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Take a completed row of 100 with CODPDV 5, a cancelled row of 40 with CODPDV 3 and a
            // cancelled row of 10 with CODPDV 0. Text83 shows 100, this shows 50 and Text85 shows
            // 140, so completed plus cancelled is 150 against an all-sales figure of 140.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO==\"S\",Vendas.VLRCOMPRA,0))}";
            e.StoreToPrinted = true;
        }

        public string Text84_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text84_Sum.
            return Text84.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text84_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CANCELADO is not tested here, so cancelled rows with CODPDV above 0 are included in
            // this purchase total.
            e.Value = "#%#{Sum(IIF(Vendas.CODPDV > 0,Vendas.VLRCOMPRA,0))}";
            e.StoreToPrinted = true;
        }

        public string Text85_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text85_Sum.
            return Text85.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text85_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the completed-sale filter to VLRDESC1. This is a different column from the
            // order VLRDESC used by the STATUS totals.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO!=\"S\" && Vendas.CODPDV > 0,Vendas.VLRDESC1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text86_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text86_Sum.
            return Text86.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text86_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Selects cancelled rows by CANCELADO alone, for VLRDESC1.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO==\"S\",Vendas.VLRDESC1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text87_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text87_Sum.
            return Text87.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text87_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the all-sales rule, CODPDV above 0, to VLRDESC1.
            e.Value = "#%#{Sum(IIF(Vendas.CODPDV > 0,Vendas.VLRDESC1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text88_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text88_Sum.
            return Text88.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text88_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the completed-sale filter to VLRACRES1.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO!=\"S\" && Vendas.CODPDV > 0,Vendas.VLRACRES1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text89_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text89_Sum.
            return Text89.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text89_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Selects cancelled rows by CANCELADO alone, for VLRACRES1.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO==\"S\",Vendas.VLRACRES1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text90_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text90_Sum.
            return Text90.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text90_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the all-sales rule to VLRACRES1.
            e.Value = "#%#{Sum(IIF(Vendas.CODPDV > 0,Vendas.VLRACRES1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text91_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text91_Sum.
            return Text91.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text91_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the completed-sale filter to VLRPAGO.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO!=\"S\" && Vendas.CODPDV > 0,Vendas.VLRPAGO,0))}";
            e.StoreToPrinted = true;
        }

        public string Text92_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text92_Sum.
            return Text92.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text92_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Selects cancelled rows by CANCELADO alone, for VLRPAGO.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO==\"S\",Vendas.VLRPAGO,0))}";
            e.StoreToPrinted = true;
        }

        public string Text93_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text93_Sum.
            return Text93.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text93_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the all-sales rule to VLRPAGO. As with the other all-sales sums, a cancelled
            // row counts here whenever its CODPDV is above 0.
            e.Value = "#%#{Sum(IIF(Vendas.CODPDV > 0,Vendas.VLRPAGO,0))}";
            e.StoreToPrinted = true;
        }

        public string Text94_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text94_Sum and formats it with Text94's own format.
            return Text94.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text94_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text127__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Count() has no condition, so every row it is taken over is counted, whatever STATUS,
            // CANCELADO or CODPDV hold.
            e.Value = "#%#Nr. de Registros: {Count()}";
            // The expression's "Nr. de Registros: " text is not what prints. Text127_GetValue_End
            // rebuilds that prefix around the count.
            e.StoreToPrinted = true;
        }

        public string Text127_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The "Nr. de Registros: " prefix is repeated here because this method, not the
            // expression string, produces the printed text. The count is read as a long, so 12
            // rows print as "Nr. de Registros: 12".
            return ("Nr. de Registros: " + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text127_Count.GetValue(), typeof(long), true), true));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Counts every row under Text26_Count, independently of Text127_Count.
            e.Value = "#%#Nr. de Registros: {Count()}";
            // Same expression as Text127, each with its own Count total.
            e.StoreToPrinted = true;
        }

        public string Text26_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The count is read as a long and turned into text by base.ToString, not by
            // TextFormat. A format set on Text26 therefore does not change how this number prints.
            return ("Nr. de Registros: " + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text26_Count.GetValue(), typeof(long), true), true));
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Returns the same caption as Text12, including the trailing line break.
            e.Value = "Nr. Pedidos em Aberto:\r\n";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Passes the caption through Text16's TextFormat, as Text7 does.
            e.Value = Text16.TextFormat.Format(base.CheckExcelValue(sender, "Total..:"));
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Everything except "CA" is included, so this equals the "AB" plus "BT" discount
            // totals only while no other STATUS value occurs. With AB 100, BT 50 and one order of
            // another status at 20, it shows 170.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS!=\"CA\",Vendas.VLRDESC,0))}";
            e.StoreToPrinted = true;
        }

        public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text28_Sum, which is separate from Text9_Sum even though both use the same
            // expression.
            return Text28.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text28_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same status filter as Text28, applied to VLRACRES.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS!=\"CA\",Vendas.VLRACRES,0))}";
            e.StoreToPrinted = true;
        }

        public string Text42_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text42_Sum.
            return Text42.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text42_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same status filter as Text28, applied to VLRTOTAL. Cancelled order values are
            // reported separately in Text97.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS!=\"CA\",Vendas.VLRTOTAL,0))}";
            e.StoreToPrinted = true;
        }

        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text43_Sum.
            return Text43.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text43_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Only "AB" orders are counted here, while Text99 counts "AB" and "BT" together.
            e.Value = "#%# {Sum(IIF(Vendas.STATUS==\"AB\",1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Builds the count text with a leading space, like Text60, but from Text44_Sum.
            return Text44.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text44_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "AB" sums match the Text44 count: one row adds to the count and to these three
            // values together.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"AB\",Vendas.VLRDESC,0))}";
            e.StoreToPrinted = true;
        }

        public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text50_Sum.
            return Text50.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text50_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the "AB" filter to VLRACRES, the same rule as Text66.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"AB\",Vendas.VLRACRES,0))}";
            e.StoreToPrinted = true;
        }

        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text51_Sum.
            return Text51.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text51_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the "AB" filter to VLRTOTAL, the same rule as Text67.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"AB\",Vendas.VLRTOTAL,0))}";
            e.StoreToPrinted = true;
        }

        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text52_Sum.
            return Text52.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text52_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "BT" rows are summed apart from "AB", although Text75 and Text99 count the two
            // statuses together.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"BT\",Vendas.VLRDESC,0))}";
            e.StoreToPrinted = true;
        }

        public string Text53_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text53_Sum.
            return Text53.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text53_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the "BT" filter to VLRACRES, the same rule as Text69.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"BT\",Vendas.VLRACRES,0))}";
            e.StoreToPrinted = true;
        }

        public string Text54_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text54_Sum.
            return Text54.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text54_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies the "BT" filter to VLRTOTAL, the same rule as Text70.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"BT\",Vendas.VLRTOTAL,0))}";
            e.StoreToPrinted = true;
        }

        public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text56_Sum.
            return Text56.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text56_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "CA" sums are the exact complement of Text28, Text42 and Text43. For any status
            // mix, this value plus Text28 gives the discount over all orders.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"CA\",Vendas.VLRDESC,0))}";
            e.StoreToPrinted = true;
        }

        public string Text95_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text95_Sum.
            return Text95.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text95_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Selects only "CA" rows for VLRACRES, the complement of Text42.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"CA\",Vendas.VLRACRES,0))}";
            e.StoreToPrinted = true;
        }

        public string Text96_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text96_Sum.
            return Text96.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text96_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Selects only "CA" rows for VLRTOTAL. With the earlier 300, 200 and 150 rows, this
            // shows 150 and Text43 shows 500.
            e.Value = "#%#{Sum(IIF(Vendas.STATUS==\"CA\",Vendas.VLRTOTAL,0))}";
            e.StoreToPrinted = true;
        }

        public string Text97_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text97_Sum.
            return Text97.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text97_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Returns the same two-line caption as Text74.
            e.Value = "Nr. Pedidos em Aberto \r\ne Baixado:\r\n";
        }

        public void Text99__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text75. Both totals must keep the same condition.
            e.Value = "#%# {Sum(IIF(Vendas.STATUS==\"AB\" || Vendas.STATUS==\"BT\",1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text99_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text99_Sum. With 4 AB and 2 BT rows, it prints " 6" before TextFormat is
            // applied.
            return Text99.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text99_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text104__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Passes the caption through Text104's TextFormat, as Text80 does.
            e.Value = Text104.TextFormat.Format(base.CheckExcelValue(sender, "Total..:"));
        }

        public void Text105__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Like Text81, this caption has no trailing line break.
            e.Value = "Nr. Vendas Realizadas:";
        }

        public void Text106__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text82, with the same CODPDV > 0 rule.
            e.Value = "#%# {Sum(IIF(Vendas.CODPDV > 0,1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text106_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text106_Sum, which is separate from Text82_Sum.
            return Text106.TextFormat.Format(base.CheckExcelValue(sender, " " + (decimal)Stimulsoft.Report.StiReport.ChangeType(Text106_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text107__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text83. Completed means CANCELADO other than "S" and CODPDV above 0.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO!=\"S\" && Vendas.CODPDV > 0,Vendas.VLRCOMPRA,0))}";
            e.StoreToPrinted = true;
        }

        public string Text107_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text107_Sum.
            return Text107.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text107_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text108__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text84, which matches cancelled rows without any CODPDV test.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO==\"S\",Vendas.VLRCOMPRA,0))}";
            e.StoreToPrinted = true;
        }

        public string Text108_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text108_Sum.
            return Text108.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text108_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text109__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text85, which takes every row with CODPDV above 0, cancelled or not.
            e.Value = "#%#{Sum(IIF(Vendas.CODPDV > 0,Vendas.VLRCOMPRA,0))}";
            e.StoreToPrinted = true;
        }

        public string Text109_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text109_Sum.
            return Text109.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text109_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text110__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text86.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO!=\"S\" && Vendas.CODPDV > 0,Vendas.VLRDESC1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text110_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text110_Sum.
            return Text110.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text110_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text111__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text87.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO==\"S\",Vendas.VLRDESC1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text111_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text111_Sum.
            return Text111.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text111_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text112__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text88.
            e.Value = "#%#{Sum(IIF(Vendas.CODPDV > 0,Vendas.VLRDESC1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text112_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text112_Sum.
            return Text112.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text112_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text113__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text89.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO!=\"S\" && Vendas.CODPDV > 0,Vendas.VLRACRES1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text113_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text113_Sum.
            return Text113.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text113_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text114__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text90.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO==\"S\",Vendas.VLRACRES1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text114_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text114_Sum.
            return Text114.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text114_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text115__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text91.
            e.Value = "#%#{Sum(IIF(Vendas.CODPDV > 0,Vendas.VLRACRES1,0))}";
            e.StoreToPrinted = true;
        }

        public string Text115_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text115_Sum.
            return Text115.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text115_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text116__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text92.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO!=\"S\" && Vendas.CODPDV > 0,Vendas.VLRPAGO,0))}";
            e.StoreToPrinted = true;
        }

        public string Text116_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text116_Sum.
            return Text116.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text116_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text117__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Duplicate of Text93. As with the other cancelled totals, a cancelled row with CODPDV
            // 0 adds here but not to the all-sales sum.
            e.Value = "#%#{Sum(IIF(Vendas.CANCELADO==\"S\",Vendas.VLRPAGO,0))}";
            e.StoreToPrinted = true;
        }

        public string Text117_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text117_Sum and formats it with Text117's own format, the same decimal path
            // every sum in this class uses.
            return Text117.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text117_Sum.GetValue(), typeof(decimal), true)));
        }
    }
}
