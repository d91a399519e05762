/*
 * Finishes building the report at run time: it styles the last text boxes of the second data band
 * and its footer, builds a small dialog form with one entry field and OK and Cancel buttons, then
 * links every component to its page and parent band. It then fills each band's, page's and form's
 * Components list, registers three relations, declares the columns of eight data sources, adds one
 * SQL database and hooks a Connecting handler to each source. Page1, the bands, most texts,
 * Text37, DataBand2, the relations and the data sources are used here but never constructed, so
 * they must already be assigned when InitializeComponent2 runs. Printed text comes from the
 * GetValue handlers attached here, and the format objects set on a text shape how its value is
 * shown.
 */
namespace Reports
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Components;
	
	/// <summary>
	/// Summary description for Report.
	/// </summary>
	public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Configures and links existing objects and creates only a few. Its first statement reads
        /// Text37, so a null Text37 makes it throw NullReferenceException before anything else is
        /// done. Every Components list and the Pages list is cleared before it is refilled, so a
        /// second call replaces the contents instead of doubling them. The event handlers are
        /// attached with +=, though, so a second call would attach each handler again.
        /// </summary>
        public void InitializeComponent2()
        {
            #region StiReport Initializing
            //
            // Text37
            //
            this.Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // Text37 is restyled here but not created. Its border uses StiBorderSides.None, so no
            // edge is drawn even though a colour, width 1 and a solid pen are given, and the
            // shadow flag is false. The transparent fill lets whatever lies under the box show
            // through.
            this.Text37.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text37.Font = new System.Drawing.Font("Times New Roman", 8F);
            // A null Interaction leaves the component with no interactive settings.
            this.Text37.Interaction = null;
            // Zero margins let the text run right up to the component's edges, which matters in
            // boxes only 0.4 high.
            this.Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text37.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // The StiTextOptions arguments are right-to-left, line limit, word wrap, angle, hotkey
            // prefix and trimming. All three flags are false and the angle is 0, so the text
            // prints as one horizontal line that does not wrap.
            this.Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Text38
            //
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            // Text38 spans x 11.2 to 12.8 at the top of DataBand2, 0.4 high in the report's units.
            // It sits just right of Text45 (9.4 to 11.0) with a 0.2 gap, so widening either box
            // without moving the other makes them overlap.
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.2, 0, 1.6, 0.4);
            this.Text38.Guid = "2b9b91f99edc43058bd0601e190d83df";
            // Right alignment lines up numbers of different lengths on their last digit down the
            // column.
            this.Text38.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text38.Name = "Text38";
            // The GetValue handler supplies this box's text each time the band prints. The number
            // format set a few lines down then controls how that value is displayed.
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text38.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text38.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.Text38.Interaction = null;
            this.Text38.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text38.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // The format arguments are negative pattern 1, "." as decimal separator, two decimal
            // digits, "," as group separator, group size 3, group separator on, local-setting flag
            // on, and a single space as the text shown for null.
            this.Text38.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Text45
            //
            this.Text45 = new Stimulsoft.Report.Components.StiText();
            // Text45 is the same size as Text38 and sits just to its left on the same row.
            this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.4, 0, 1.6, 0.4);
            this.Text45.Guid = "bf9a87f6d91c45b183a7aa5af63ed11e";
            this.Text45.Name = "Text45";
            this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
            // The type is set to Totals, but the value still comes from the handler wired just
            // above and is shown with the date format below.
            this.Text45.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text45.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text45.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text45.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.Text45.Interaction = null;
            this.Text45.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text45.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // "d" is the .NET short-date pattern, so only the date part prints, in the culture's
            // short form. A null value prints as a single space, as in Text38.
            this.Text45.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text45.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // DataBand2
            //
            this.DataBand2.Guid = null;
            this.DataBand2.Interaction = null;
            // With no MasterComponent, DataBand2 is not tied to a master band, so no master's
            // current row narrows its records through this link.
            this.DataBand2.MasterComponent = null;
            //
            // ColumnFooterBand2
            //
            this.ColumnFooterBand2 = new Stimulsoft.Report.Components.StiColumnFooterBand();
            // ColumnFooterBand2 spans the full width of 20 and is 4 high. Its children sit inside
            // that height: Text41 and Text42 start at 0.6, and Text43 and Text44 occupy 3.2 to
            // 4.0, the band's bottom edge.
            this.ColumnFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 11.6, 20, 4);
            this.ColumnFooterBand2.Name = "ColumnFooterBand2";
            // The pen style here is Dot, unlike the solid style on the texts, but with no sides
            // set it draws nothing either way.
            this.ColumnFooterBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.ColumnFooterBand2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            //
            // Text43
            //
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            // Text43 and Text44 are both 5.8 by 0.8 on the footer's last row. Text43 runs from x 0
            // to 5.8 and Text44 from 13.2 to 19.0, which leaves 7.4 between them. Both centre
            // their text, so moving one box means mirroring the other to keep the row symmetric.
            this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.2, 5.8, 0.8);
            this.Text43.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text43.Name = "Text43";
            // Filled at render time by its own handler, like every text in this footer.
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            this.Text43.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text43.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text43.Font = new System.Drawing.Font("Times New Roman", 8F);
            // Unlike Text38 and Text45, which carry fixed identifiers, this box gets a null Guid.
            this.Text43.Guid = null;
            this.Text43.Interaction = null;
            this.Text43.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text43.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text43.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Text44
            //
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 3.2, 5.8, 0.8);
            // Same centring as Text43, so the two bottom captions stay balanced under each other's
            // width.
            this.Text44.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text44.Name = "Text44";
            this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text44.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text44.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.Text44.Guid = null;
            this.Text44.Interaction = null;
            this.Text44.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text44.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text44.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Text41
            //
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            // Text41 starts at x 0.8, where Text42 ends, and runs to 19.0. At 1.6 high it has room
            // for several 8-point lines of wrapped text.
            this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.8, 0.6, 18.2, 1.6);
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            this.Text41.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text41.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            // This is the only text set up in this method with a bold font.
            this.Text41.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.Text41.Guid = null;
            this.Text41.Interaction = null;
            this.Text41.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text41.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // The third flag is true here, which turns word wrap on. Long text breaks into lines
            // inside the 18.2 width instead of running past the box, and it is cut off if it needs
            // more than the 1.6 height.
            this.Text41.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Text42
            //
            this.Text42 = new Stimulsoft.Report.Components.StiText();
            // Text42 is a narrow 0.8 by 0.4 cell at the footer's top-left. It lines up with the
            // first line of Text41 beside it.
            this.Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.6, 0.8, 0.4);
            this.Text42.Name = "Text42";
            this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
            this.Text42.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text42.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text42.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.Text42.Guid = null;
            this.Text42.Interaction = null;
            this.Text42.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text42.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text42.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // ColumnFooterBand2
            //
            this.ColumnFooterBand2.Guid = null;
            this.ColumnFooterBand2.Interaction = null;
            //
            // Page1
            //
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // StiMargins takes left, right, top and bottom, so Page1 gets 0.5 on each side and 1
            // at top and bottom.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.5, 0.5, 1, 1);
            //
            // Page1.Watermark
            //
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // The watermark gets a 100-point font and no image.
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            // In FromArgb the first value is alpha, so 50 out of 255 makes the black about 20%
            // opaque. Watermark text therefore prints faintly behind the page content.
            this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            //
            // Form1
            //
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // Form1 is a dialog page rather than a printed one. Its size and the control positions
            // below are in pixels on a 304 by 144 surface.
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(304, 144);
            // This caption appears in the dialog's title bar.
            this.Form1.Text = "Informe os Critérios";
            //
            // CodPedido
            //
            this.CodPedido = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodPedido.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle and Location/Size repeat the same position (88,16) and size 96 by
            // 20. When moving the control, change both so they stay in step.
            this.CodPedido.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 96, 20);
            this.CodPedido.ForeColor = System.Drawing.Color.Black;
            this.CodPedido.Location = new System.Drawing.Point(88, 16);
            this.CodPedido.Name = "CodPedido";
            this.CodPedido.Size = new System.Drawing.Size(96, 20);
            // The order-code field starts empty every time the form is built, so nothing from an
            // earlier run is carried over.
            this.CodPedido.Text = "";
            this.CodPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodPedido.Guid = null;
            //
            // ButtonControl1
            //
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 64, 96, 24);
            // DialogResult OK closes the form with that result when this button is pressed.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 64);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand makes the following letter the access key: Alt+O presses OK, and
            // likewise Alt+C presses Cancelar below.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            // ButtonControl1_Click runs when OK is pressed, in addition to the OK result set
            // above. ButtonControl2 gets no Click handler.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            //
            // ButtonControl2
            //
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true makes this the form's cancel button, so pressing Esc acts like
            // clicking it.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 64, 96, 24);
            // Without a click handler, this button only closes the form with a Cancel result.
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 64);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            //
            // LabelControl3
            //
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // The label starts at x 8 and is 72 wide, ending at 80. The text box starts at 88, so
            // the label sits just left of it on the same top line (16).
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 16);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(72, 24);
            // This caption names the field that CodPedido takes.
            this.LabelControl3.Text = "Cod. Pedido :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            //
            // LabelControl4
            //
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // This label sits at y 104 to 120, below the buttons, which span y 64 to 88.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 136, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 104);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(136, 16);
            this.LabelControl4.Text = "(c) DRABERIX Solus Report";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            //
            // Form1
            //
            this.Form1.ExcelSheetValue = null;
            // Form1's font matches the 8-point font given to each of its controls.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            //
            // Report_PrinterSettings
            //
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The report gets no description text.
            this.ReportDescription = (string)null;
            // The report's printer settings point at the StiPrinterSettings just created with
            // default values.
            this.PrinterSettings = this.Report_PrinterSettings;
            // A page's Page property points to itself. The Report back-reference lets the page and
            // its components reach this report.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // From here on, each printed component gets two links: Page, always Page1, and Parent,
            // the band that holds it. The bands themselves get Page1 as Parent. Each Parent must
            // match the band whose Components list receives the component further down, so both
            // places need changing when a component moves to another band.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.PageFooterBand1;
            // GroupHeaderBand1 gets the largest set of children, 35 of them, including the Image1
            // picture.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupHeaderBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.GroupHeaderBand1;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupHeaderBand1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.GroupHeaderBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupHeaderBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupHeaderBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GroupHeaderBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupHeaderBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupHeaderBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.GroupHeaderBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupHeaderBand1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupHeaderBand1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupHeaderBand1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupHeaderBand1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupHeaderBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupHeaderBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeaderBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.GroupHeaderBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.GroupHeaderBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupHeaderBand1;
            this.Image1.Page = this.Page1;
            this.Image1.Parent = this.GroupHeaderBand1;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupHeaderBand1;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupHeaderBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupHeaderBand1;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.GroupHeaderBand1;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.GroupHeaderBand1;
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.GroupHeaderBand1;
            // These nine texts belong to DataBand1.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.DataBand1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.DataBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.DataBand1;
            // These seven texts belong to ColumnFooterBand1.
            this.ColumnFooterBand1.Page = this.Page1;
            this.ColumnFooterBand1.Parent = this.Page1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.ColumnFooterBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.ColumnFooterBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.ColumnFooterBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.ColumnFooterBand1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.ColumnFooterBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.ColumnFooterBand1;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.ColumnFooterBand1;
            // DataBand2 gets five texts: Text34, Text36 and the three configured at the top of
            // this method.
            this.DataBand2.Page = this.Page1;
            this.DataBand2.Parent = this.Page1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.DataBand2;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.DataBand2;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.DataBand2;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.DataBand2;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.DataBand2;
            // ColumnFooterBand2's four texts are the ones styled earlier in this method.
            this.ColumnFooterBand2.Page = this.Page1;
            this.ColumnFooterBand2.Parent = this.Page1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.ColumnFooterBand2;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.ColumnFooterBand2;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.ColumnFooterBand2;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.ColumnFooterBand2;
            // Form1 is its own page, like Page1, and every dialog control names Form1 as both Page
            // and Parent.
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
            // ReportWordsToEnd__EndRender runs when the report's EndRender event fires, after
            // rendering finishes.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Each list is cleared before AddRange, so it ends up holding exactly the components
            // in the array. A component left out of the array is not part of that band even if its
            // Parent still names the band.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text6,
					this.Text50});
            this.GroupHeaderBand1.Components.Clear();
            // These 35 entries match, one for one, the components whose Parent was set to
            // GroupHeaderBand1 above.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text51,
					this.Text46,
					this.Text48,
					this.Text49,
					this.Text8,
					this.Text9,
					this.Text23,
					this.Text24,
					this.Text2,
					this.Text35,
					this.Text33,
					this.Text28,
					this.Text12,
					this.Text25,
					this.Text53,
					this.Text54,
					this.Text55,
					this.Text56,
					this.Text1,
					this.Text21,
					this.Text29,
					this.Text30,
					this.Text14,
					this.Text13,
					this.Text5,
					this.Text27,
					this.Text32,
					this.Image1,
					this.Text52,
					this.Text57,
					this.Text26,
					this.Text31,
					this.Text58,
					this.Text60,
					this.Text61});
            this.DataBand1.Components.Clear();
            // DataBand1's list holds the nine texts parented to it above.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text11,
					this.Text16,
					this.Text17,
					this.Text19,
					this.Text10,
					this.Text7,
					this.Text15,
					this.Text18,
					this.Text47});
            this.ColumnFooterBand1.Components.Clear();
            // ColumnFooterBand1's list holds its seven texts.
            this.ColumnFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text4,
					this.Text3,
					this.Text22,
					this.Text20,
					this.Text39,
					this.Text40,
					this.Text59});
            this.DataBand2.Components.Clear();
            // DataBand2's list holds its five texts, including the three styled at the top of this
            // method.
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text34,
					this.Text36,
					this.Text37,
					this.Text38,
					this.Text45});
            this.ColumnFooterBand2.Components.Clear();
            // ColumnFooterBand2's list holds its four texts, in the same order they were
            // configured.
            this.ColumnFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.Text43,
					this.Text44,
					this.Text41,
					this.Text42});
            this.Page1.Components.Clear();
            // Page1 gets its six bands. Each data band is listed together with its column footer,
            // DataBand1 and ColumnFooterBand1 before DataBand2 and ColumnFooterBand2.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.PageFooterBand1,
					this.GroupHeaderBand1,
					this.DataBand1,
					this.ColumnFooterBand1,
					this.DataBand2,
					this.ColumnFooterBand2});
            this.Form1.Components.Clear();
            // Form1 holds the entry field, the two buttons and the two labels.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
					this.CodPedido,
					this.ButtonControl1,
					this.ButtonControl2,
					this.LabelControl3,
					this.LabelControl4});
            // The report's pages are rebuilt to hold Page1 and Form1, so the dialog form is a page
            // of the report alongside the printed page.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
					this.Page1,
					this.Form1});
            // Three relation objects are added to the dictionary. They let expressions move from a
            // row to its related parent row.
            this.Dictionary.Relations.Add(this.ParentRelationClientes);
            this.Dictionary.Relations.Add(this.ParentRelationPedFin);
            this.Dictionary.Relations.Add(this.ParentRelationPedItem);
            //
            // PedidoFormaPgto
            //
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
            // Each StiDataColumn repeats the same string as its source name, name and alias,
            // followed by its CLR type. The types decide how values are read: decimal for amounts,
            // DateTime for DTVENC. The source is added to DataSources only after its nine columns
            // are declared.
            this.DataSources.Add(this.PedidoFormaPgto);
            //
            // Pedido
            //
            this.Pedido.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.TimeSpan)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("TIPOENTREGA", "TIPOENTREGA", "TIPOENTREGA", typeof(string))});
            // HREMISSAO is typed TimeSpan, holding the time apart from the DateTime in DTEMISSAO.
            // CODCLI, CODFORMA and CODCOND are int codes that also appear as key columns in
            // Clientes, FormaPagto and CondPagto.
            this.DataSources.Add(this.Pedido);
            //
            // PedidoItem
            //
            this.PedidoItem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDOITEM", "CODPEDIDOITEM", "CODPEDIDOITEM", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVENDBRUTO", "PRECOVENDBRUTO", "PRECOVENDBRUTO", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES", "VLRACRES", "VLRACRES", typeof(decimal)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("CORREDOR", "CORREDOR", "CORREDOR", typeof(string))});
            // PedidoItem declares 13 columns. Its CODPEDIDO is an int, as in Pedido and
            // PedidoFormaPgto, so the same order code can be matched across the three sources.
            this.DataSources.Add(this.PedidoItem);
            //
            // Clientes
            //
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
            // Apart from CODCLI, every one of these 17 columns is a string, including document
            // numbers, postcode and phones, so they print as stored without numeric formatting.
            this.DataSources.Add(this.Clientes);
            //
            // Financeiro
            //
            this.Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
					new Stimulsoft.Report.Dictionary.StiDataColumn("IDREF", "IDREF", "IDREF", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal))});
            // Financeiro repeats the NRTITULO, DTVENC and VLRTITULO names and types used in
            // PedidoFormaPgto, with IDREF as its int column.
            this.DataSources.Add(this.Financeiro);
            //
            // FormaPagto
            //
            this.FormaPagto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // FormaPagto is a two-column lookup: an int CODFORMA and its DESCRICAO text.
            this.DataSources.Add(this.FormaPagto);
            //
            // CondPagto
            //
            this.CondPagto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
					new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // CondPagto has the same two-column shape, keyed by CODCOND.
            this.DataSources.Add(this.CondPagto);
            //
            // Empresa
            //
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
					new Stimulsoft.Report.Dictionary.StiDataColumn("fantasia", "fantasia", "fantasia", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("razaosocial", "razaosocial", "razaosocial", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("cnpj", "cnpj", "cnpj", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("ie", "ie", "ie", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("fone", "fone", "fone", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("endereco", "endereco", "endereco", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("cidade", "cidade", "cidade", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("bairro", "bairro", "bairro", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("estado", "estado", "estado", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("email", "email", "email", typeof(string)),
					new Stimulsoft.Report.Dictionary.StiDataColumn("nrcasa", "nrcasa", "nrcasa", typeof(string))});
            // Empresa's column names are lower case, unlike every other source. Expressions that
            // reference them have to use that exact spelling.
            this.DataSources.Add(this.Empresa);
            // The StiSqlDatabase arguments are name, an empty alias, a connection string using
            // integrated Windows security, and false so no user name or password prompt is shown.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", @"Data Source=(LOCAL)\SQLEXPRESS;Initial Catalog=DBSOLUS_TORDENIX;Integrated " +
                        "Security=True", false));
            // Each of the eight sources gets its own handler on Connecting, the event raised as
            // that source opens its connection, before any of its rows are read.
            this.PedidoFormaPgto.Connecting += new System.EventHandler(this.GetPedidoFormaPgto_SqlCommand);
            this.Pedido.Connecting += new System.EventHandler(this.GetPedido_SqlCommand);
            this.PedidoItem.Connecting += new System.EventHandler(this.GetPedidoItem_SqlCommand);
            this.Clientes.Connecting += new System.EventHandler(this.GetClientes_SqlCommand);
            this.Financeiro.Connecting += new System.EventHandler(this.GetFinanceiro_SqlCommand);
            this.FormaPagto.Connecting += new System.EventHandler(this.GetFormaPagto_SqlCommand);
            this.CondPagto.Connecting += new System.EventHandler(this.GetCondPagto_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            #endregion StiReport Initializing
        }
    }
}
