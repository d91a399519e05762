/*
 * Computes running counts and sums of the Produtos fields TOTALVENDA and VLRCOMISSAO for several
 * report bands and writes the results into text components. For each band, the BeginRender handler
 * resets the accumulators and blanks their texts. The Rendering handler feeds one value per pass
 * into each accumulator. The EndRender handler then hands each text a GetValue_End delegate that
 * supplies its final value. The accumulators are shared fields, so resetting, accumulating and
 * reading must happen in that order for a band's totals to cover only its own rows.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
namespace Reports
{
    using System;
    
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs after the vendor header band finishes, so Text33, Text36, Text25 and Text31 receive
        /// their values through these delegates only once the accumulators that
        /// CabecalhoVendedor__Rendering fed are complete.
        /// </summary>
        public void CabecalhoVendedor__EndRender(object sender, System.EventArgs e)
        {
			this.Text33.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text33_GetValue_End));
			this.Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text36_GetValue_End));
			this.Text25.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text25_GetValue_End));
			this.Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));
        }
        
        /// <summary>
        /// Clears totals left over from an earlier pass. Without it, a second rendering of
        /// DataBand1 would add its rows on top of the old figures.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
			this.Text12_Count.Init();
            this.Text12.TextValue = "";
			this.Text38_Sum.Init();
            this.Text38.TextValue = "";
			this.Text40_Sum.Init();
            this.Text40.TextValue = "";
			// Text42 has three accumulators: one takes VLRCOMISSAO and two take TOTALVENDA. All
			// three are reset here, and Text42 shows one combined result.
			this.Text42_Sum1.Init();
            this.Text42.TextValue = "";
			this.Text42_Sum2.Init();
            this.Text42.TextValue = "";
			this.Text42_Sum3.Init();
            this.Text42.TextValue = "";
        }
        
        /// <summary>
        /// For example, two rows with TOTALVENDA 100 and 50 leave Text38_Sum at 150 and
        /// Text12_Count at 2 by the time this handler attaches the delegates.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
			this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
			this.Text38.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text38_GetValue_End));
			this.Text40.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text40_GetValue_End));
			this.Text42.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text42_GetValue_End));
        }
        
        /// <summary>
        /// Resets the group header's sums in the same way, so each group starts from zero instead
        /// of carrying the previous group's totals.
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
        /// Group totals reach Text54, Text56 and Text47 only after the group has finished
        /// rendering.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
			this.Text54.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text54_GetValue_End));
			this.Text56.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text56_GetValue_End));
			this.Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));
        }
        
        /// <summary>
        /// Same reset pattern as DataBand1, applied to DataBand2's own accumulators.
        /// </summary>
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
			this.Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
			this.Text59.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text59_GetValue_End));
			this.Text60.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text60_GetValue_End));
			this.Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text50_GetValue_End));
        }
        
        /// <summary>
        /// Called for each rendering pass of the vendor header and adds the current Produtos values
        /// to the header's accumulators.
        /// </summary>
        public void CabecalhoVendedor__Rendering(object sender, System.EventArgs e)
        {
			// Counts take null instead of a field value, because only the number of calls matters.
			this.Text33_Count.CalcItem(null);
			this.Text36_Sum.CalcItem(this.Produtos.TOTALVENDA);
			this.Text25_Sum.CalcItem(this.Produtos.VLRCOMISSAO);
			this.Text31_Sum1.CalcItem(this.Produtos.VLRCOMISSAO);
			this.Text31_Sum2.CalcItem(this.Produtos.TOTALVENDA);
			this.Text31_Sum3.CalcItem(this.Produtos.TOTALVENDA);
        }
        
        /// <summary>
        /// Each DataBand1 row adds its TOTALVENDA and VLRCOMISSAO to the sums that
        /// DataBand1__BeginRender reset.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
			this.Text12_Count.CalcItem(null);
			this.Text38_Sum.CalcItem(this.Produtos.TOTALVENDA);
			this.Text40_Sum.CalcItem(this.Produtos.VLRCOMISSAO);
			this.Text42_Sum1.CalcItem(this.Produtos.VLRCOMISSAO);
			this.Text42_Sum2.CalcItem(this.Produtos.TOTALVENDA);
			this.Text42_Sum3.CalcItem(this.Produtos.TOTALVENDA);
        }
        
        /// <summary>
        /// Group header sums have no count accumulator, unlike the data bands.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
			this.Text54_Sum.CalcItem(this.Produtos.TOTALVENDA);
			this.Text56_Sum.CalcItem(this.Produtos.VLRCOMISSAO);
			this.Text47_Sum1.CalcItem(this.Produtos.VLRCOMISSAO);
			this.Text47_Sum2.CalcItem(this.Produtos.TOTALVENDA);
			this.Text47_Sum3.CalcItem(this.Produtos.TOTALVENDA);
        }
        
        /// <summary>
        /// Per-row accumulation for DataBand2, mirroring DataBand1 but feeding separate fields.
        /// </summary>
        public void DataBand2__Rendering(object sender, System.EventArgs e)
        {
			this.Text57_Count.CalcItem(null);
			this.Text59_Sum.CalcItem(this.Produtos.TOTALVENDA);
			this.Text60_Sum.CalcItem(this.Produtos.VLRCOMISSAO);
			this.Text50_Sum1.CalcItem(this.Produtos.VLRCOMISSAO);
			this.Text50_Sum2.CalcItem(this.Produtos.TOTALVENDA);
			this.Text50_Sum3.CalcItem(this.Produtos.TOTALVENDA);
        }
        
        /// <summary>
        /// Sets Text6 through its end delegate once the ReportWordsToEnd component has rendered.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
			this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
