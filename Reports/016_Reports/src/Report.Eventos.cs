/*
 * Event handlers for a Stimulsoft report: two give a text component a fixed hyperlink and caption,
 * and a dialog button reads an order code from a text box and then connects the report's data
 * dictionary.
 */
namespace Reports {
    using System;
    using System.Drawing.Printing;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Report : Stimulsoft.Report.StiReport {
        
        public void Text98__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = "http://www.draberix.example";
        }
        
        public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "(c) DRABERIX Solus Report. Report Version 1.0";
        }
        
        public void ButtonControl1_Click(object sender, System.EventArgs e) {
            // TryParse stores 0 in CODIGO when the text is not a whole number, so "12a" or an
            // empty box yields 0 rather than an exception.
            int.TryParse(this.CodPedido.Text, out this.CODIGO);
            this.Dictionary.Connect();
        }
    }
}
