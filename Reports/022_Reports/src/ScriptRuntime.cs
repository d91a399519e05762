/*
 * Accumulates the report's totals as rows are rendered: each handler passes one value per row into
 * each total, and IIF picks either a row field (or 1, for counts) or 0, so rows that miss the
 * condition add nothing. GroupHeader1__Rendering feeds one set of totals and DataBand1__Rendering
 * a parallel set, so the same figures are kept for two separate scopes. Both read the current row
 * through Vendas, so they must run while that row is current. When the whole report ends, the end
 * handler sets Text29's text from a value callback.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using System.Windows.Forms;
    using Reports;
    
    public partial class Relação_de_Pedidos_e_Vendas : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs once per group-header render and adds the current Vendas row to this scope's
        /// totals; each STATUS/CANCELADO/CODPDV test is re-evaluated for every total.
        /// </summary>
        public void GroupHeader1__Rendering(object sender, System.EventArgs e)
        {
            // Amounts here skip STATUS "CA" rows; the lines below give each STATUS its own totals.
            // Example: a "CA" row with VLRTOTAL 50 adds 0 to Text41_Sum, 50 to Text73_Sum and 1 to
            // Text62_Sum.
            Text9_Sum.CalcItem(IIF((!Equals(Vendas.STATUS, "CA")), Vendas.VLRDESC, 0));
            Text22_Sum.CalcItem(IIF((!Equals(Vendas.STATUS, "CA")), Vendas.VLRACRES, 0));
            Text41_Sum.CalcItem(IIF((!Equals(Vendas.STATUS, "CA")), Vendas.VLRTOTAL, 0));
            // Passing 1 or 0 to a Sum turns it into a conditional count of rows whose STATUS
            // matches.
            Text60_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "AB")), 1, 0));
            Text61_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "BT")), 1, 0));
            Text62_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "CA")), 1, 0));
            Text65_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "AB")), Vendas.VLRDESC, 0));
            Text66_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "AB")), Vendas.VLRACRES, 0));
            Text67_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "AB")), Vendas.VLRTOTAL, 0));
            Text68_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "BT")), Vendas.VLRDESC, 0));
            Text69_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "BT")), Vendas.VLRACRES, 0));
            Text70_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "BT")), Vendas.VLRTOTAL, 0));
            Text71_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "CA")), Vendas.VLRDESC, 0));
            Text72_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "CA")), Vendas.VLRACRES, 0));
            Text73_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "CA")), Vendas.VLRTOTAL, 0));
            // Counts rows with STATUS "AB" or "BT", so it equals Text60_Sum plus Text61_Sum for
            // the same rows.
            Text75_Sum.CalcItem(IIF(((Equals(Vendas.STATUS, "AB")) 
                        || (Equals(Vendas.STATUS, "BT"))), 1, 0));
            // Second family keyed on CANCELADO and CODPDV rather than STATUS: not cancelled with
            // CODPDV above 0, cancelled, and all rows with CODPDV above 0.
            Text77_Sum.CalcItem(IIF(((!Equals(Vendas.CANCELADO, "S")) 
                        && (Vendas.CODPDV > 0)), 1, 0));
            // The cancelled test does not check CODPDV, so a cancelled row with CODPDV 0 is
            // counted here but not in Text82_Sum; the two partial totals need not add up to the
            // CODPDV total.
            Text79_Sum.CalcItem(IIF((Equals(Vendas.CANCELADO, "S")), 1, 0));
            // CODPDV of 0 or less excludes the row, whatever its CANCELADO value.
            Text82_Sum.CalcItem(IIF((Vendas.CODPDV > 0), 1, 0));
            Text83_Sum.CalcItem(IIF(((!Equals(Vendas.CANCELADO, "S")) 
                        && (Vendas.CODPDV > 0)), Vendas.VLRCOMPRA, 0));
            Text84_Sum.CalcItem(IIF((Equals(Vendas.CANCELADO, "S")), Vendas.VLRCOMPRA, 0));
            Text85_Sum.CalcItem(IIF((Vendas.CODPDV > 0), Vendas.VLRCOMPRA, 0));
            Text86_Sum.CalcItem(IIF(((!Equals(Vendas.CANCELADO, "S")) 
                        && (Vendas.CODPDV > 0)), Vendas.VLRDESC1, 0));
            Text87_Sum.CalcItem(IIF((Equals(Vendas.CANCELADO, "S")), Vendas.VLRDESC1, 0));
            Text88_Sum.CalcItem(IIF((Vendas.CODPDV > 0), Vendas.VLRDESC1, 0));
            Text89_Sum.CalcItem(IIF(((!Equals(Vendas.CANCELADO, "S")) 
                        && (Vendas.CODPDV > 0)), Vendas.VLRACRES1, 0));
            Text90_Sum.CalcItem(IIF((Equals(Vendas.CANCELADO, "S")), Vendas.VLRACRES1, 0));
            Text91_Sum.CalcItem(IIF((Vendas.CODPDV > 0), Vendas.VLRACRES1, 0));
            Text92_Sum.CalcItem(IIF(((!Equals(Vendas.CANCELADO, "S")) 
                        && (Vendas.CODPDV > 0)), Vendas.VLRPAGO, 0));
            Text93_Sum.CalcItem(IIF((Equals(Vendas.CANCELADO, "S")), Vendas.VLRPAGO, 0));
            Text94_Sum.CalcItem(IIF((Vendas.CODPDV > 0), Vendas.VLRPAGO, 0));
            // A Count ignores the value passed, so null is enough to add one per call.
            Text127_Count.CalcItem(null);
        }
        
        /// <summary>
        /// Per-detail-row counterpart of the group-header handler, updating the second set of
        /// totals with the same conditions, plus a plain row count.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Adds one for every rendered data row, whatever its STATUS or CANCELADO.
            Text26_Count.CalcItem(null);
            // Same "not CA" rule as the group-header totals, applied to this scope.
            Text28_Sum.CalcItem(IIF((!Equals(Vendas.STATUS, "CA")), Vendas.VLRDESC, 0));
            Text42_Sum.CalcItem(IIF((!Equals(Vendas.STATUS, "CA")), Vendas.VLRACRES, 0));
            Text43_Sum.CalcItem(IIF((!Equals(Vendas.STATUS, "CA")), Vendas.VLRTOTAL, 0));
            Text44_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "AB")), 1, 0));
            Text50_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "AB")), Vendas.VLRDESC, 0));
            Text51_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "AB")), Vendas.VLRACRES, 0));
            Text52_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "AB")), Vendas.VLRTOTAL, 0));
            Text53_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "BT")), Vendas.VLRDESC, 0));
            Text54_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "BT")), Vendas.VLRACRES, 0));
            Text56_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "BT")), Vendas.VLRTOTAL, 0));
            Text95_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "CA")), Vendas.VLRDESC, 0));
            Text96_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "CA")), Vendas.VLRACRES, 0));
            Text97_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "CA")), Vendas.VLRTOTAL, 0));
            Text99_Sum.CalcItem(IIF(((Equals(Vendas.STATUS, "AB")) 
                        || (Equals(Vendas.STATUS, "BT"))), 1, 0));
            // Counts every row with CODPDV above 0, cancelled or not.
            Text106_Sum.CalcItem(IIF((Vendas.CODPDV > 0), 1, 0));
            Text107_Sum.CalcItem(IIF(((!Equals(Vendas.CANCELADO, "S")) 
                        && (Vendas.CODPDV > 0)), Vendas.VLRCOMPRA, 0));
            Text108_Sum.CalcItem(IIF((Equals(Vendas.CANCELADO, "S")), Vendas.VLRCOMPRA, 0));
            Text109_Sum.CalcItem(IIF((Vendas.CODPDV > 0), Vendas.VLRCOMPRA, 0));
            Text110_Sum.CalcItem(IIF(((!Equals(Vendas.CANCELADO, "S")) 
                        && (Vendas.CODPDV > 0)), Vendas.VLRDESC1, 0));
            Text111_Sum.CalcItem(IIF((Equals(Vendas.CANCELADO, "S")), Vendas.VLRDESC1, 0));
            Text112_Sum.CalcItem(IIF((Vendas.CODPDV > 0), Vendas.VLRDESC1, 0));
            Text113_Sum.CalcItem(IIF(((!Equals(Vendas.CANCELADO, "S")) 
                        && (Vendas.CODPDV > 0)), Vendas.VLRACRES1, 0));
            Text114_Sum.CalcItem(IIF((Equals(Vendas.CANCELADO, "S")), Vendas.VLRACRES1, 0));
            Text115_Sum.CalcItem(IIF((Vendas.CODPDV > 0), Vendas.VLRACRES1, 0));
            Text116_Sum.CalcItem(IIF(((!Equals(Vendas.CANCELADO, "S")) 
                        && (Vendas.CODPDV > 0)), Vendas.VLRPAGO, 0));
            Text117_Sum.CalcItem(IIF((Equals(Vendas.CANCELADO, "S")), Vendas.VLRPAGO, 0));
            Text118_Sum.CalcItem(IIF((Vendas.CODPDV > 0), Vendas.VLRPAGO, 0));
            // The BT and CA counts sit here, after the other totals; each total is independent, so
            // the order of these calls does not change any result.
            Text45_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "BT")), 1, 0));
            Text46_Sum.CalcItem(IIF((Equals(Vendas.STATUS, "CA")), 1, 0));
            Text101_Sum.CalcItem(IIF(((!Equals(Vendas.CANCELADO, "S")) 
                        && (Vendas.CODPDV > 0)), 1, 0));
            // Counts cancelled rows regardless of CODPDV, like Text79_Sum in the group-header
            // handler.
            Text103_Sum.CalcItem(IIF((Equals(Vendas.CANCELADO, "S")), 1, 0));
        }
        
        /// <summary>
        /// Runs when rendering of the whole report ends, after every row has passed through the
        /// handlers above.
        /// </summary>
        public void Relação_de_Pedidos_e_VendasWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Text29's text is produced by Text29_GetValue_End through the StiGetValue callback.
            Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));
        }
    }
}
#pragma warning restore 1591
