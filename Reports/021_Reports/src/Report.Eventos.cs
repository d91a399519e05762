/*
 * Keeps the running totals for a Stimulsoft report across four bands. Each band's BeginRender
 * handler resets its aggregate objects and blanks their text boxes. Its Rendering handler then
 * feeds each pass's Produtos.TOTALVENDA or Produtos.VLRCOMISSAO value, or null for counts, into
 * those aggregates. Its EndRender handler hands each text box a delegate that supplies the final
 * text. The Begin, Rendering and End handlers for a band must all touch the same aggregates, so
 * adding a total to one band means editing all three.
 */
using System;
using System.Windows.Forms;

using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Handlers
        /// <summary>
        /// Resets every aggregate for this band so totals from an earlier pass of the band do not
        /// leak into the next one.
        /// </summary>
        public void CabecalhoVendedor__BeginRender(object sender, System.EventArgs e)
        {
            this.Text33_Count.Init();
            // The box is blanked so it shows no stale value until EndRender gives it a delegate.
            this.Text33.TextValue = "";

            this.Text36_Sum.Init();
            this.Text36.TextValue = "";

            this.Text25_Sum.Init();
            this.Text25.TextValue = "";

            // Text31 is fed by three aggregates, Sum1 to Sum3, and each must be reset here;
            // blanking Text31 three times has the same effect as doing it once.
            this.Text31_Sum1.Init();
            this.Text31.TextValue = "";

            this.Text31_Sum2.Init();
            this.Text31.TextValue = "";

            this.Text31_Sum3.Init();
            this.Text31.TextValue = "";

        }

        /// <summary>
        /// Runs after the band's rows were accumulated, so each _GetValue_End delegate sees the
        /// finished totals; Text31 gets a single delegate even though it has three aggregates.
        /// </summary>
        public void CabecalhoVendedor__EndRender(object sender, System.EventArgs e)
        {
            this.Text33.SetText(new StiGetValue(this.Text33_GetValue_End));

            this.Text36.SetText(new StiGetValue(this.Text36_GetValue_End));

            this.Text25.SetText(new StiGetValue(this.Text25_GetValue_End));

            this.Text31.SetText(new StiGetValue(this.Text31_GetValue_End));

        }

        /// <summary>
        /// Same reset pattern as the seller header, applied to DataBand1's own aggregates.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";

            this.Text38_Sum.Init();
            this.Text38.TextValue = "";

            this.Text40_Sum.Init();
            this.Text40.TextValue = "";

            this.Text42_Sum1.Init();
            this.Text42.TextValue = "";

            this.Text42_Sum2.Init();
            this.Text42.TextValue = "";

            this.Text42_Sum3.Init();
            this.Text42.TextValue = "";

        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));

            this.Text38.SetText(new StiGetValue(this.Text38_GetValue_End));

            this.Text40.SetText(new StiGetValue(this.Text40_GetValue_End));

            this.Text42.SetText(new StiGetValue(this.Text42_GetValue_End));

        }

        /// <summary>
        /// This band keeps no count aggregate, only sums, so it resets five aggregates rather than
        /// six.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text54_Sum.Init();
            this.Text54.TextValue = "";

            this.Text56_Sum.Init();
            this.Text56.TextValue = "";

            this.Text47_Sum1.Init();
            this.Text47.TextValue = "";

            this.Text47_Sum2.Init();
            this.Text47.TextValue = "";

            this.Text47_Sum3.Init();
            this.Text47.TextValue = "";

        }

        /// <summary>
        /// Binds three text boxes, one fewer than the other bands, matching the missing count.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text54.SetText(new StiGetValue(this.Text54_GetValue_End));

            this.Text56.SetText(new StiGetValue(this.Text56_GetValue_End));

            this.Text47.SetText(new StiGetValue(this.Text47_GetValue_End));

        }

        public void DataBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text57_Count.Init();
            this.Text57.TextValue = "";

            this.Text59_Sum.Init();
            this.Text59.TextValue = "";

            this.Text60_Sum.Init();
            this.Text60.TextValue = "";

            this.Text50_Sum1.Init();
            this.Text50.TextValue = "";

            this.Text50_Sum2.Init();
            this.Text50.TextValue = "";

            this.Text50_Sum3.Init();
            this.Text50.TextValue = "";

        }

        public void DataBand2__EndRender(object sender, System.EventArgs e)
        {
            this.Text57.SetText(new StiGetValue(this.Text57_GetValue_End));

            this.Text59.SetText(new StiGetValue(this.Text59_GetValue_End));

            this.Text60.SetText(new StiGetValue(this.Text60_GetValue_End));

            this.Text50.SetText(new StiGetValue(this.Text50_GetValue_End));

        }

        /// <summary>
        /// Called once per rendering pass of the band, adding the current row's values to each
        /// aggregate; for rows with TOTALVENDA 10 and 15, Text36_Sum and Text31_Sum2 each reach 25
        /// and Text33_Count reaches 2.
        /// </summary>
        public void CabecalhoVendedor__Rendering(object sender, System.EventArgs e)
        {
            // A count needs no value, so null is passed and only the number of calls matters.
            this.Text33_Count.CalcItem(null);

            this.Text36_Sum.CalcItem(Produtos.TOTALVENDA);

            this.Text25_Sum.CalcItem(Produtos.VLRCOMISSAO);

            // Sum1 takes the commission value while Sum2 and Sum3 both take the sale total; the
            // _GetValue_End delegate depends on this mapping.
            this.Text31_Sum1.CalcItem(Produtos.VLRCOMISSAO);

            this.Text31_Sum2.CalcItem(Produtos.TOTALVENDA);

            this.Text31_Sum3.CalcItem(Produtos.TOTALVENDA);

        }

        /// <summary>
        /// Mirrors the seller header's feeding, with Text42's three aggregates split the same way.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text12_Count.CalcItem(null);

            this.Text38_Sum.CalcItem(Produtos.TOTALVENDA);

            this.Text40_Sum.CalcItem(Produtos.VLRCOMISSAO);

            this.Text42_Sum1.CalcItem(Produtos.VLRCOMISSAO);

            this.Text42_Sum2.CalcItem(Produtos.TOTALVENDA);

            this.Text42_Sum3.CalcItem(Produtos.TOTALVENDA);

        }

        /// <summary>
        /// Feeds five sums and no count, matching the aggregates reset in
        /// GroupHeaderBand1__BeginRender.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text54_Sum.CalcItem(Produtos.TOTALVENDA);

            this.Text56_Sum.CalcItem(Produtos.VLRCOMISSAO);

            this.Text47_Sum1.CalcItem(Produtos.VLRCOMISSAO);

            this.Text47_Sum2.CalcItem(Produtos.TOTALVENDA);

            this.Text47_Sum3.CalcItem(Produtos.TOTALVENDA);

        }

        /// <summary>
        /// Mirrors DataBand1's feeding for DataBand2's aggregates.
        /// </summary>
        public void DataBand2__Rendering(object sender, System.EventArgs e)
        {
            this.Text57_Count.CalcItem(null);

            this.Text59_Sum.CalcItem(Produtos.TOTALVENDA);

            this.Text60_Sum.CalcItem(Produtos.VLRCOMISSAO);

            this.Text50_Sum1.CalcItem(Produtos.VLRCOMISSAO);

            this.Text50_Sum2.CalcItem(Produtos.TOTALVENDA);

            this.Text50_Sum3.CalcItem(Produtos.TOTALVENDA);

        }

        /// <summary>
        /// Only binds delegates at the end, with no matching reset or feeding handler in this file.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));

            this.Text11.SetText(new StiGetValue(this.Text11_GetValue_End));

        }
        #endregion
    }
}
