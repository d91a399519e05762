/*
 * Finishes building a Stimulsoft report in code. It sets up the last text box and the page
 * watermark, then builds a small criteria dialog with an order-code text box and OK/Cancel
 * buttons. Next it links every component to its page and parent band and fills each container's
 * Components collection. It then registers the print page and the dialog as the report's pages,
 * adds three data relations, declares the columns of five data sources, registers one SQL database
 * and hooks a Connecting handler onto each source. Most objects it touches are fields of this
 * partial class that must already hold instances when it runs; it creates only Text52, the
 * watermark, the dialog, its five controls and the printer settings.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.Remoting;
namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs as one straight pass with no branches or error handling. PageFooterBand1,
        /// ColumnHeader1, DataBand1, ColumnFooter1/2, Data1, Page1, the text boxes other than
        /// Text52, the relations and the five data sources are only read here, so each field must
        /// be non-null beforehand or the first access throws NullReferenceException. Calling it a
        /// second time rebuilds the dialog and re-clears the containers, but the relations, data
        /// sources and database are added again rather than replaced.
        /// </summary>
        public void InitializeComponent2()
        {
            // Text52 is the only text box constructed in this method. It must exist before the
            // Page/Parent assignments and the ColumnFooter1 AddRange further down, which both
            // reference it.
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            // Position and size in the page's units: left 12.4, top 1, width 5.8, height 0.6. The
            // box therefore spans 12.4 to 18.2 horizontally and 1 to 1.6 vertically inside
            // ColumnFooter1.
            this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4, 1, 5.8, 0.6);
            this.Text52.Guid = "495ee9cbb6564259af822bd9549c66d6";
            this.Text52.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text52.Name = "Text52";
            // The subscription and the Expression type work as a pair. When the box renders, the
            // engine raises GetValue and Text52__GetValue supplies the text. Dropping the handler
            // leaves the box without its computed value.
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            this.Text52.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            // Because the sides are None, the black color, width 1 and solid style have no visible
            // effect. They only take effect if sides are enabled later.
            this.Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // The transparent fill lets whatever the band paints show through behind the centred
            // text.
            this.Text52.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text52.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.Text52.Interaction = null;
            this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text52.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            // ColumnFooter1 is configured here before it is given a page and parent further down.
            // That only works if the band object was created before this method ran.
            this.ColumnFooter1.Interaction = null;

            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // Page margins in the same units as the component rectangles: the first pair of sides
            // gets 0.7 and the second pair 0.6. Band and text positions are measured inside these
            // margins.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.7, 0.7, 0.6, 0.6);
            // The watermark is a fresh object stored in a field. It takes effect only once it is
            // assigned to Page1.Watermark further down.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            // Alpha 50 of 255 gives black at roughly 20% opacity (50 / 255 ≈ 0.196). Image is null
            // and no watermark text is set here, so only font and brush are prepared.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // Form1 is a Stimulsoft dialog page, not a Windows Forms Form. It becomes part of the
            // report when it is added to Pages alongside Page1.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // The layout is 304 by 144 pixels. The label and text box sit on the row at y 16, both
            // buttons on the row at y 64 (bottom edge 88), and the footer label at y 104 (bottom
            // edge 120), so every control fits inside the 144 height.
            this.Form1.Size = new System.Drawing.Size(304, 144);
            this.Form1.Text = "Informe os Critérios";
            // CodPedido is the dialog's only input. It starts with empty text, so the value read
            // from it after the dialog closes is whatever the user typed, possibly still empty.
            this.CodPedido = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodPedido.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle repeats the Location and Size numbers (88, 16, 96 by 20). If a
            // control is moved or resized, both sets must be changed together or they disagree.
            this.CodPedido.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 96, 20);
            this.CodPedido.ForeColor = System.Drawing.Color.Black;
            this.CodPedido.Location = new System.Drawing.Point(88, 16);
            this.CodPedido.Name = "CodPedido";
            this.CodPedido.Size = new System.Drawing.Size(96, 20);
            this.CodPedido.Text = "";
            this.CodPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodPedido.Guid = null;
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 64, 96, 24);
            // With DialogResult OK, clicking this button closes the dialog with an OK result. The
            // button spans x 40 to 136, leaving a 24-pixel gap before the Cancel button at 160.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 64);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            // The Click handler runs when the user clicks OK, on top of the DialogResult
            // behaviour. Its code lives in ButtonControl1_Click on this class.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true marks this as the dialog's cancel button. Together with
            // DialogResult.Cancel, closing through it reports a Cancel result rather than OK.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 64, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 64);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // The label spans x 8 to 80, ending 8 pixels before the CodPedido box at x 88, so the
            // caption and the input read as one row.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 16);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(72, 24);
            this.LabelControl3.Text = "Cod. Pedido :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // The footer label sits at y 104, below the button row that ends at y 88, and has no
            // event handler.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 136, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 104);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(136, 16);
            this.LabelControl4.Text = "(c) DRABERIX Solus Report";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            // Only the form-level settings are left at this point: no Excel sheet value, and the
            // same 8-point font used by each control.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // A new printer settings object is kept in its own field and then made the report's
            // PrinterSettings. Both references point to the same instance.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            // A page refers to itself as its Page. Every band and text box below points to Page1
            // as well, so all print components share one page reference.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // Each component gets two links: Page (always Page1 on the print side) and Parent (the
            // band or page that contains it). The Components collections filled further down must
            // list the same parent/child pairs.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            // Text6 and Text34 belong to the page footer band, matching the two-item list added to
            // PageFooterBand1 later.
            this.Text6.Parent = this.PageFooterBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.PageFooterBand1;
            // ColumnHeader1 hangs directly from Page1. The thirty text boxes that follow all take
            // it as their parent.
            this.ColumnHeader1.Page = this.Page1;
            this.ColumnHeader1.Parent = this.Page1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.ColumnHeader1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.ColumnHeader1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.ColumnHeader1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.ColumnHeader1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.ColumnHeader1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.ColumnHeader1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.ColumnHeader1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.ColumnHeader1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.ColumnHeader1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.ColumnHeader1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.ColumnHeader1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.ColumnHeader1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.ColumnHeader1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.ColumnHeader1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.ColumnHeader1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.ColumnHeader1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ColumnHeader1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.ColumnHeader1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.ColumnHeader1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.ColumnHeader1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.ColumnHeader1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.ColumnHeader1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.ColumnHeader1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.ColumnHeader1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.ColumnHeader1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ColumnHeader1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.ColumnHeader1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ColumnHeader1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.ColumnHeader1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ColumnHeader1;
            // DataBand1 is a direct child of the page, and Text35 to Text42 are its eight
            // children.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.DataBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.DataBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.DataBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.DataBand1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.DataBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.DataBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.DataBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.DataBand1;
            // ColumnFooter2 holds seven text boxes, and Text53 and Text56 are among them despite
            // their numbering.
            this.ColumnFooter2.Page = this.Page1;
            this.ColumnFooter2.Parent = this.Page1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.ColumnFooter2;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.ColumnFooter2;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.ColumnFooter2;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.ColumnFooter2;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.ColumnFooter2;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.ColumnFooter2;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.ColumnFooter2;
            // Data1 is another band on Page1, with the five children Text54, Text55, Text48,
            // Text57 and Text58.
            this.Data1.Page = this.Page1;
            this.Data1.Parent = this.Page1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.Data1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.Data1;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.Data1;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.Data1;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.Data1;
            // ColumnFooter1 receives its page link here. Its children include Text52, which was
            // built at the top of this method.
            this.ColumnFooter1.Page = this.Page1;
            this.ColumnFooter1.Parent = this.Page1;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.ColumnFooter1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.ColumnFooter1;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.ColumnFooter1;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.ColumnFooter1;
            // The dialog form plays the same self-referencing role as Page1. Its five controls use
            // Form1 as both Page and Parent.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.CodPedido.Page = this.Form1;
            this.CodPedido.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            // ReportWordsToEnd__EndRender is invoked when the report raises EndRender, after
            // rendering finishes, and not by this method.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Clear runs before AddRange in every container, so a repeated call replaces the
            // children instead of listing them twice.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                    this.Text6,
                                                    this.Text34});
            // Thirty text boxes are listed, in the same set as the Parent assignments above. A box
            // added to one list but not the other has a parent that does not contain it.
            this.ColumnHeader1.Components.Clear();
            this.ColumnHeader1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                    this.Text23,
                                                    this.Text24,
                                                    this.Text25,
                                                    this.Text26,
                                                    this.Text27,
                                                    this.Text28,
                                                    this.Text29,
                                                    this.Text30,
                                                    this.Text21,
                                                    this.Text22,
                                                    this.Text17,
                                                    this.Text18,
                                                    this.Text20,
                                                    this.Text10,
                                                    this.Text11,
                                                    this.Text12,
                                                    this.Text13,
                                                    this.Text14,
                                                    this.Text15,
                                                    this.Text7,
                                                    this.Text8,
                                                    this.Text9,
                                                    this.Text31,
                                                    this.Text32,
                                                    this.Text33,
                                                    this.Text5,
                                                    this.Text4,
                                                    this.Text2,
                                                    this.Text3,
                                                    this.Text1});
            // DataBand1 receives its eight text boxes, Text35 to Text42.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                    this.Text35,
                                                    this.Text36,
                                                    this.Text37,
                                                    this.Text38,
                                                    this.Text39,
                                                    this.Text40,
                                                    this.Text41,
                                                    this.Text42});
            // ColumnFooter2's seven children appear in the same order as their Parent assignments.
            this.ColumnFooter2.Components.Clear();
            this.ColumnFooter2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                    this.Text43,
                                                    this.Text44,
                                                    this.Text45,
                                                    this.Text53,
                                                    this.Text47,
                                                    this.Text46,
                                                    this.Text56});
            // Data1 receives its five text boxes.
            this.Data1.Components.Clear();
            this.Data1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                    this.Text54,
                                                    this.Text55,
                                                    this.Text48,
                                                    this.Text57,
                                                    this.Text58});
            // ColumnFooter1's four children include Text52, so this line must follow Text52's
            // construction at the top.
            this.ColumnFooter1.Components.Clear();
            this.ColumnFooter1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                    this.Text50,
                                                    this.Text49,
                                                    this.Text51,
                                                    this.Text52});
            // The six bands become the page's children, in the same order as their Parent
            // assignments to Page1.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                    this.PageFooterBand1,
                                                    this.ColumnHeader1,
                                                    this.DataBand1,
                                                    this.ColumnFooter2,
                                                    this.Data1,
                                                    this.ColumnFooter1});
            // The dialog's five controls are registered as Form1's children.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                    this.CodPedido,
                                                    this.ButtonControl1,
                                                    this.ButtonControl2,
                                                    this.LabelControl3,
                                                    this.LabelControl4});
            // The report ends up with exactly two pages, the print page Page1 followed by the
            // dialog Form1. Any pages present before this call are discarded by Clear.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                                    this.Page1,
                                                    this.Form1});
            // Three relation objects held in fields are registered in the dictionary. They are
            // added without Clear, so every call to this method appends them again.
            this.Dictionary.Relations.Add(this.ParentRelationClientes);
            this.Dictionary.Relations.Add(this.ParentRelationPedido);
            this.Dictionary.Relations.Add(this.ParentRelationPedItem);
            // Pedido gets eight columns, each built from the same string for name in source, name
            // and alias. Only HREMISSAO is declared as a nullable type (Nullable<TimeSpan>); the
            // other value-type columns (int, DateTime, decimal) are declared non-nullable.
            this.Pedido.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.Nullable<System.TimeSpan>)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string))});
            // A data source is added to the report only after its columns are filled, so it is
            // registered with its full column list.
            this.DataSources.Add(this.Pedido);
            // PedidoItem gets thirteen columns. It shares CODPEDIDO (int) with Pedido and
            // PedidoFormaPgto, and that column is the only one common to all three.
            this.PedidoItem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(int)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVENDBRUTO", "PRECOVENDBRUTO", "PRECOVENDBRUTO", typeof(decimal)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(decimal)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("PERDESC", "PERDESC", "PERDESC", typeof(decimal)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES", "VLRACRES", "VLRACRES", typeof(decimal)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("PERACRES", "PERACRES", "PERACRES", typeof(decimal)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string))});
            this.DataSources.Add(this.PedidoItem);
            // PedidoFormaPgto gets nine columns. Like Pedido it carries CODPEDIDO, CODFORMA and
            // CODCOND, all as int, alongside string, decimal and DateTime columns.
            this.PedidoFormaPgto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("FORMAPGTO", "FORMAPGTO", "FORMAPGTO", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CONDICAO", "CONDICAO", "CONDICAO", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRFORMAPGTO", "VLRFORMAPGTO", "VLRFORMAPGTO", typeof(decimal)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal))});
            this.DataSources.Add(this.PedidoFormaPgto);
            // Clientes gets seventeen columns. Only CODCLI is an int, matching Pedido's CODCLI;
            // the other sixteen are strings.
            this.Clientes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("TIPOJURFIS", "TIPOJURFIS", "TIPOJURFIS", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CPF", "CPF", "CPF", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("RG", "RG", "RG", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("ENDENTRG", "ENDENTRG", "ENDENTRG", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRROENTRG", "BAIRROENTRG", "BAIRROENTRG", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADEENTRG", "CIDADEENTRG", "CIDADEENTRG", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CEPENTRG", "CEPENTRG", "CEPENTRG", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADOENTRG", "ESTADOENTRG", "ESTADOENTRG", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CONTATO", "CONTATO", "CONTATO", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("FONE2", "FONE2", "FONE2", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASAENTR", "NRCASAENTR", "NRCASAENTR", typeof(string))});
            this.DataSources.Add(this.Clientes);
            // Empresa gets ten string columns and shares no CODPEDIDO or CODCLI column with the
            // other sources.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("ENDERECO", "ENDERECO", "ENDERECO", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRRO", "BAIRRO", "BAIRRO", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADO", "ESTADO", "ESTADO", typeof(string)),
                                                    new Stimulsoft.Report.Dictionary.StiDataColumn("EMAIL", "EMAIL", "EMAIL", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // One SQL Server database entry is registered under the name DBSolusConnection. Its
            // connection string points at a local server instance and uses integrated Windows
            // authentication rather than a user name and password.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=DbSolus_DRABERIX;Integrated Security=True", false));
            // Each of the five data sources gets its own Connecting handler. The engine raises
            // that event when the source connects, and none of the handlers is called from this
            // method.
            this.Pedido.Connecting += new System.EventHandler(this.GetPedido_SqlCommand);
            this.PedidoItem.Connecting += new System.EventHandler(this.GetPedidoItem_SqlCommand);
            this.PedidoFormaPgto.Connecting += new System.EventHandler(this.GetPedidoFormaPgto_SqlCommand);
            this.Clientes.Connecting += new System.EventHandler(this.GetClientes_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
