/*
 * Event handlers for a Stimulsoft report that total fields of the Produtos data source and write
 * the totals into text components. Each total follows one cycle: a BeginRender handler calls Init
 * and blanks the text, a Rendering handler feeds one value per rendered row through CalcItem, and
 * an EndRender handler attaches a StiGetValue delegate. Because of that delegate, the text is
 * filled only after the band's rows are done. TOTALVENDA and VLRCOMISSAO are the values
 * accumulated.
 */
namespace Reports {
    
    
    public partial class Report : Stimulsoft.Report.StiReport {
        
        /// <summary>
        /// Gives Text16, Text18 and Text22 delegates that read the aggregates fed in
        /// GroupHeaderBand2__Rendering. Their text is computed after that group's rows have passed,
        /// not when the header is first laid out.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Components.StiSimpleText)(Text16)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text16_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text18)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text18_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text22)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text22_GetValue_End));
        }
        
        /// <summary>
        /// Restarts every aggregate behind DataBand1's totals and empties their texts before the
        /// band renders, so rows from an earlier pass do not carry into these totals. Text31 draws
        /// on three aggregates, so all three are restarted, and its text is blanked once for each.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text25_Count)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text25)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text27_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text27)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text29_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text29)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text31_Sum1)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text31)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text31_Sum2)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text31)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text31_Sum3)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(Text31)).TextValue = "";
        }
        
        /// <summary>
        /// Hands each DataBand1 total a delegate that reads the finished aggregates. How Text31's
        /// three aggregates are combined is decided inside Text31_GetValue_End.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Components.StiSimpleText)(Text25)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text25_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text27)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text27_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text29)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text29_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text31)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text31_GetValue_End));
        }
        
        /// <summary>
        /// Feeds the current Produtos row to the seller-header aggregates: the sale total into
        /// Text54_Sum and the commission into Text56_Sum. Text47 gets the commission once and the
        /// sale total twice, each into its own accumulator.
        /// </summary>
        public void CabecalhoVendedor__Rendering(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text54_Sum)).CalcItem(Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text56_Sum)).CalcItem(Produtos.VLRCOMISSAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text47_Sum1)).CalcItem(Produtos.VLRCOMISSAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text47_Sum2)).CalcItem(Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text47_Sum3)).CalcItem(Produtos.TOTALVENDA);
        }
        
        /// <summary>
        /// Runs once per DataBand2 row. Text57_Count receives null because a count needs only one
        /// call per row, not a field value. The other calls repeat the sales and commission split
        /// used by the other bands.
        /// </summary>
        public void DataBand2__Rendering(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text57_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text59_Sum)).CalcItem(Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text60_Sum)).CalcItem(Produtos.VLRCOMISSAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text50_Sum1)).CalcItem(Produtos.VLRCOMISSAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text50_Sum2)).CalcItem(Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text50_Sum3)).CalcItem(Produtos.TOTALVENDA);
        }
        
        /// <summary>
        /// Per-row feed for the totals that GroupHeaderBand2__EndRender writes out, with Text22 fed
        /// by three accumulators.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text16_Sum)).CalcItem(Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text18_Sum)).CalcItem(Produtos.VLRCOMISSAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text22_Sum1)).CalcItem(Produtos.VLRCOMISSAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text22_Sum2)).CalcItem(Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text22_Sum3)).CalcItem(Produtos.TOTALVENDA);
        }
        
        /// <summary>
        /// Per-row counterpart of DataBand1__BeginRender: each aggregate restarted there gets one
        /// value here, and DataBand1__EndRender reads the results.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text25_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text27_Sum)).CalcItem(Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text29_Sum)).CalcItem(Produtos.VLRCOMISSAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text31_Sum1)).CalcItem(Produtos.VLRCOMISSAO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text31_Sum2)).CalcItem(Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text31_Sum3)).CalcItem(Produtos.TOTALVENDA);
        }
        
        /// <summary>
        /// Binds Text6 and Text11 to delegates, so their text is taken when ReportWordsToEnd
        /// finishes rendering.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Components.StiSimpleText)(Text6)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(Text11)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text11_GetValue_End));
        }
    }
}
