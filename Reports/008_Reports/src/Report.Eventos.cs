/*
 * Event handlers for a Stimulsoft report that totals the Formas data source by group and band and
 * sets itself up from a dialog. ButtonControl1_Click reads the dialog's check boxes, dates and
 * seller range, connects the dictionary, computes two grand totals and builds the Filtros caption.
 * Each band's aggregates follow a three-step cycle. BeginRender resets the accumulators and blanks
 * their text boxes, and Rendering adds the current Formas row's values. EndRender then attaches a
 * delegate so each text box shows the finished total when its value is produced.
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
        /// <summary>
        /// Builds Text4's final text from the Text4_Sum accumulator. The raw value is converted to
        /// decimal by ChangeType, passed through CheckExcelValue with the sender, and then
        /// formatted by Text4's own TextFormat.
        /// </summary>
        public string Text4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text4.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text4_Sum.GetValue(), typeof(decimal), true)));
        }

        #region Event handlers

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// The value is the Sum expression over Formas.TOTDESC behind the "#%#" prefix, not a
			// computed number, and StoreToPrinted is set along with it.
			e.Value = "#%#{Sum(Formas.TOTDESC)}";
			e.StoreToPrinted = true;
        }

        /// <summary>
        /// Same as Text4_GetValue_End, but it reads the Text5_Sum accumulator and formats it with
        /// Text5's TextFormat.
        /// </summary>
        public string Text5_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text5.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text5_Sum.GetValue(), typeof(decimal), true)));
        }

        public void FooterBand2_BeforePrint(object sender, System.EventArgs e)
        {
			// The footer is turned off whenever the new-page option is checked, and shown
			// otherwise.
			this.FooterBand2.Enabled = !this.chkNovaPagina.Checked;
        }
		
		/// <summary>
		/// Callback that Totals.Sum in ButtonControl1_Click finds by the string "GetTotal1", so
		/// renaming this method would break that call.
		/// </summary>
		public void GetTotal1(object sender, Stimulsoft.Report.Events.StiValueEventArgs e){
			e.Value = this.Formas.VLRBRUTO;
		}

		/// <summary>
		/// Found by Totals.Sum through the string "GetTotal2"; it supplies each row's VLRLIQUIDO.
		/// </summary>
		public void GetTotal2(object sender, Stimulsoft.Report.Events.StiValueEventArgs e){
			e.Value = this.Formas.VLRLIQUIDO;
		}

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
			this.Vendedor.Enabled = this.chkVendedor.Checked;
			this.GroupHeaderBand1.StartNewPage = this.chkNovaPagina.Checked;
			
			// Connect comes before both Totals.Sum calls because they iterate the Formas data.
			this.Dictionary.Connect();
			// Each Sum walks Formas and calls the named method once per row to get the value it
			// adds.
			this.TotalVlrBruto = Stimulsoft.Report.Totals.Sum(Formas,this,"GetTotal1");
			this.TotalVlrLiquido = Stimulsoft.Report.Totals.Sum(Formas,this,"GetTotal2");
			
			// With the "dd/MM/yy" format, both dates are written as two-digit day, month and year
			// separated by slashes.
			this.Filtros = "Data: De " + this.DataInicial.Value.ToString("dd/MM/yy") + " a " + this.DataFinal.Value.ToString("dd/MM/yy");
			
			// Worked example: with the seller box checked, VendedorDe "1" and VendedorAte "9", the
			// caption gains "     Vendedor: De 1 a 9". It also gets the per-page suffix if
			// new-page is checked. With the seller box unchecked, only " sem exibição por
			// vendedor" is added, though StartNewPage above still follows chkNovaPagina.
			if (this.chkVendedor.Checked){
				this.Filtros += "     Vendedor: De " + this.VendedorDe.Text + " a " + this.VendedorAte.Text;
				if (this.chkNovaPagina.Checked) this.Filtros += " com exibição de 1 vendedor por página";
				}
			else this.Filtros += " sem exibição por vendedor";
        }

        public void chkVendedor_CheckedChanged(object sender, System.EventArgs e)
        {
			// The seller range group is only editable while the seller check box is checked.
			this.grpVendedor.Enabled = this.chkVendedor.Checked;
        }

        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Each Init empties an accumulator at the start of the band, and the text is cleared
            // so no earlier value shows before EndRender attaches the final delegate.
            this.Text88_Sum.Init();
            this.Text88.TextValue = "";
            this.Text89_Sum.Init();
            this.Text89.TextValue = "";
            this.Text91_Sum.Init();
            this.Text91.TextValue = "";
            this.Text92_Sum.Init();
            this.Text92.TextValue = "";
            this.Text93_Sum.Init();
            this.Text93.TextValue = "";
            this.Text94_Sum.Init();
            this.Text94.TextValue = "";
        }

        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            // Binding the *_GetValue_End delegates here makes each text box read its accumulator
            // only after every row of the band has been added.
            this.Text88.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text88_GetValue_End));
            this.Text89.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text89_GetValue_End));
            this.Text91.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text91_GetValue_End));
            this.Text92.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text92_GetValue_End));
            this.Text93.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text93_GetValue_End));
            this.Text94.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text94_GetValue_End));
        }

        public void DataBand3__BeginRender(object sender, System.EventArgs e)
        {
            this.Text95_Sum.Init();
            this.Text95.TextValue = "";
            this.Text97_Sum.Init();
            this.Text97.TextValue = "";
            this.Text98_Sum.Init();
            this.Text98.TextValue = "";
            this.Text99_Sum.Init();
            this.Text99.TextValue = "";
        }

        public void DataBand3__EndRender(object sender, System.EventArgs e)
        {
            this.Text95.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text95_GetValue_End));
            this.Text97.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text97_GetValue_End));
            this.Text98.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text98_GetValue_End));
            this.Text99.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text99_GetValue_End));
        }

        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text60_Count.Init();
            this.Text60.TextValue = "";
            this.Text50_Sum.Init();
            this.Text50.TextValue = "";
            this.Text51_Sum.Init();
            this.Text51.TextValue = "";
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
            this.Text53_Sum.Init();
            this.Text53.TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text60.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text60_GetValue_End));
            this.Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text50_GetValue_End));
            this.Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
            this.Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text52_GetValue_End));
            this.Text53.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text53_GetValue_End));
        }

        public void DataBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text2_Sum.Init();
            this.Text2.TextValue = "";
            this.Text3_Sum.Init();
            this.Text3.TextValue = "";
            this.Text4_Sum.Init();
            this.Text4.TextValue = "";
            this.Text5_Sum.Init();
            this.Text5.TextValue = "";
        }

        public void DataBand2__EndRender(object sender, System.EventArgs e)
        {
            this.Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text2_GetValue_End));
            this.Text3.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text3_GetValue_End));
            this.Text4.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text4_GetValue_End));
            this.Text5.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text5_GetValue_End));
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // Text88 and Text94 both add VLRBRUTO, and Text91 and Text93 both add VLRLIQUIDO.
            this.Text88_Sum.CalcItem(this.Formas.VLRBRUTO);
            this.Text89_Sum.CalcItem(this.Formas.TOTACRES);
            this.Text91_Sum.CalcItem(this.Formas.VLRLIQUIDO);
            this.Text92_Sum.CalcItem(this.Formas.TOTDESC);
            this.Text93_Sum.CalcItem(this.Formas.VLRLIQUIDO);
            this.Text94_Sum.CalcItem(this.Formas.VLRBRUTO);
        }

        public void DataBand3__Rendering(object sender, System.EventArgs e)
        {
            this.Text95_Sum.CalcItem(this.Formas.VLRBRUTO);
            this.Text97_Sum.CalcItem(this.Formas.TOTACRES);
            this.Text98_Sum.CalcItem(this.Formas.VLRLIQUIDO);
            this.Text99_Sum.CalcItem(this.Formas.TOTDESC);
        }

        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // A count accumulator ignores the value, so passing null just adds one per row.
            this.Text60_Count.CalcItem(null);
            this.Text50_Sum.CalcItem(this.Formas.VLRBRUTO);
            this.Text51_Sum.CalcItem(this.Formas.TOTACRES);
            this.Text52_Sum.CalcItem(this.Formas.VLRLIQUIDO);
            this.Text53_Sum.CalcItem(this.Formas.TOTDESC);
        }

        public void DataBand2__Rendering(object sender, System.EventArgs e)
        {
            // Called once per Formas row while DataBand2 renders, adding that row's figures to the
            // sums that Text2 to Text5 display.
            this.Text2_Sum.CalcItem(this.Formas.VLRBRUTO);
            this.Text3_Sum.CalcItem(this.Formas.TOTACRES);
            this.Text4_Sum.CalcItem(this.Formas.VLRLIQUIDO);
            this.Text5_Sum.CalcItem(this.Formas.TOTDESC);
        }

        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Text69 and Text38 get their values through delegates bound at the end of the report
            // render.
            this.Text69.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text69_GetValue_End));
            this.Text38.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text38_GetValue_End));
        }

        #endregion Event handlers
    }
}
