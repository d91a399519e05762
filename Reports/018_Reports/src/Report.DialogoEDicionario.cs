/*
 * Finishes building the order report in code: it creates the last footer text fields, the
 * watermark, the order-code dialog and the printer settings, then gives each its size, position
 * and style. It then links every band and field to Page1 and to its parent band, and every dialog
 * control to Form1. After those links it fills each container's Components list, registers Page1
 * and the dialog as the report's pages, and adds the relations, the column schemas of six data
 * sources, one SQL Server database and a Connecting handler for each source. Most of the bands and
 * fields it wires are read here but never created, so they must already exist when it runs. The
 * dialog's OK button is hooked to ButtonControl1_Click, which stores the typed order code in
 * CODIGO and connects the dictionary, and EndRender is hooked to the handler that fills in the
 * page-number field.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Second half of the report setup: builds the remaining footer fields, the order-code
        /// dialog and the data dictionary, then links every component to its page and parent band.
        /// It must run after the first half, because it reads and re-parents bands and text fields
        /// (DataBand3, Page1, Text6 and the rest) that it never creates.
        /// </summary>
        public void InitializeComponent2()
        {
            // Only the components first used here are created. All others are assumed to exist
            // already, and touching them before they are built would throw a
            // NullReferenceException.
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            // Text22 is created here and later placed in DataBand3, next to Text41, Text42 and
            // Text43.
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            // ColumnFooterBand2 is the only band this method creates. It holds Text37 and Text44
            // and is the last band added to Page1.
            this.ColumnFooterBand2 = new Stimulsoft.Report.Components.StiColumnFooterBand();
            // Text37 and Text44 are both created here and later sit side by side inside
            // ColumnFooterBand2.
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            // The watermark is a separate object. Page1 holds it by reference, assigned further
            // down.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // Form1 is a dialog page rather than a printed page. At the end of this method it
            // joins Page1 in the report's Pages list.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // CodPedido is the text box whose text ButtonControl1_Click parses into CODIGO.
            this.CodPedido = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // ButtonControl1 and ButtonControl2 become the dialog's OK and Cancel buttons, with
            // their DialogResult values set below.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Two labels: one captions the order-code box and one sits along the bottom of the
            // dialog.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // A new printer settings object with default values. It only takes effect once it is
            // handed to base.PrinterSettings further down.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();

            // 
            // Text43
            // 
            this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.2, 0, 1.6, 0.4);
            // The Guid names the component inside the report template and should stay unique.
            // Copying a field means giving it a fresh Guid rather than reusing this one.
            this.Text43.Guid = "de0607c20aef4d9fb909df9c987e0ce4";
            this.Text43.Name = "Text43";
            // The printed text is not a fixed string. The engine calls this handler while
            // rendering each row, and with Type set to Expression it prints whatever the handler
            // returns.
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            this.Text43.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            // With sides set to None, no edge is drawn. The false turns off the drop shadow, so
            // the shadow size of 4 and the black shadow brush have no visible effect.
            this.Text43.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // The transparent background lets the band behind show through, so only the text
            // itself is painted.
            this.Text43.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Times New Roman at 8 points is used by every text field built in this method
            // (Text43, Text22, Text37 and Text44), which keeps these rows uniform.
            this.Text43.Font = new System.Drawing.Font("Times New Roman", 8);
            // No Interaction object is attached, so this field carries no bookmark, hyperlink or
            // drill-down settings of its own.
            this.Text43.Interaction = null;
            // Zero margins let the text start right at the edge of its box, so the box coordinates
            // are the text coordinates.
            this.Text43.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text43.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The value is printed as a short date ("d"), so the text depends on the current
            // culture. The second argument is the text shown in place of a missing value.
            this.Text43.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            // The arguments are right-to-left, line limit, word wrap, angle, hotkey prefix and
            // trimming. With all flags off and an angle of 0, the text is drawn horizontally on
            // one line without wrapping.
            this.Text43.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text22
            // 
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.4, 0.4);
            this.Text22.Guid = "6071f9edb4bb4a8884240e3338a7907c";
            // Text22 sits at the left edge of its band (x 0, 2.4 wide, 0.4 high), while Text43
            // starts at x 5.2, so the two fields do not overlap.
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            this.Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text22.Font = new System.Drawing.Font("Times New Roman", 8);
            this.Text22.Interaction = null;
            this.Text22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Word wrap is off here too, so text longer than the 2.4-unit width is not moved onto
            // a second line.
            this.Text22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // DataBand3
            // 
            this.DataBand3.Interaction = null;
            // 
            // ColumnFooterBand2
            // 
            this.ColumnFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 10.4, 19, 0.7);
            // The band starts 10.4 units down in the page layout, is 0.7 high and spans the full
            // 19-unit width. Its two fields are 0.6 high, which leaves 0.1 between them and the
            // dotted rule along the bottom.
            this.ColumnFooterBand2.Name = "ColumnFooterBand2";
            // Only the bottom edge gets a dotted rule, which closes off the block above. The other
            // sides stay unbordered.
            this.ColumnFooterBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // The band itself paints no background, so the dotted bottom rule is its only visible
            // mark.
            this.ColumnFooterBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text37
            // 
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.6, 0, 5.2, 0.6);
            // Text37 starts at x 8.6 and is 5.2 wide, so it ends at 13.8, exactly where Text44
            // begins.
            this.Text37.Guid = "4d0869ab3a614337bc36cabf50174c05";
            // Centred text keeps the value in the middle of the wide 5.2-unit cell, whatever its
            // length.
            this.Text37.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text37.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text37.Font = new System.Drawing.Font("Times New Roman", 8);
            // Like the other fields in this method, Text37 has no Interaction object, so it
            // carries no interactive settings.
            this.Text37.Interaction = null;
            this.Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text37.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text44
            // 
            this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.8, 0, 5.2, 0.6);
            // Text44 runs from 13.8 to 19.0 (13.8 + 5.2) and ends exactly at the band's right
            // edge. Widening it, or moving Text37 right, would push Text44 past the 19-unit band.
            this.Text44.Guid = "db544915f53c4517a80c18a1f5a6bc79";
            this.Text44.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text44.Name = "Text44";
            // Unlike Text43, Text44 gets no TextFormat in this method, so Text44__GetValue formats
            // its value with whatever format the component already holds.
            this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text44.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text44.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Text44 shares Text37's font, alignment and height, so the two cells of the footer
            // row match.
            this.Text44.Font = new System.Drawing.Font("Times New Roman", 8);
            this.Text44.Interaction = null;
            this.Text44.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text44.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text44.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // The band's Guid and Interaction are set only after its children are configured. The
            // order of these lines has no effect, since the band is not attached to a page until
            // further down.
            this.ColumnFooterBand2.Guid = null;
            this.ColumnFooterBand2.Interaction = null;
            // 
            // Page1
            // 
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // Margins of 1 on every side. Together with the 19-unit band width this fixes the
            // printable area that all band coordinates assume.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // The watermark object is shared by reference and filled in just below. Assigning it
            // before its properties are set works because the page only reads them at render time.
            this.Page1.Watermark = this.Page1_Watermark;
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100);
            this.Page1_Watermark.Image = null;
            // Alpha 50 out of 255 makes the watermark text roughly 20 % opaque black, so any
            // watermark text stays faint behind the report. The image is left null.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(50)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0))))));
            // 
            // Form1
            // 
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            // Form1 keeps a Guid of its own, while each of its child controls sets its Guid to
            // null below.
            this.Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
            // The dialog's own origin is 0,0. Control locations below are measured from the form's
            // top-left corner in pixels.
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // Dialog sizes are in pixels, unlike the page units used for the report bands.
            this.Form1.Size = new System.Drawing.Size(304, 144);
            // The title bar text of the criteria dialog.
            this.Form1.Text = "Informe os Critérios";
            // 
            // CodPedido
            // 
            this.CodPedido.BackColor = System.Drawing.SystemColors.Window;
            // The Stimulsoft ClientRectangle and the WinForms Location/Size hold the same box
            // (88,16 with size 96×20). If you move or resize the control, change both together or
            // the two views will disagree.
            this.CodPedido.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 96, 20);
            // Black text on the system Window colour makes the box look like a standard input
            // field.
            this.CodPedido.ForeColor = System.Drawing.Color.Black;
            this.CodPedido.Location = new System.Drawing.Point(88, 16);
            this.CodPedido.Name = "CodPedido";
            this.CodPedido.Size = new System.Drawing.Size(96, 20);
            // The order code starts empty, so each run asks the user for a value. The data source
            // handlers are expected to read this text when building their queries.
            this.CodPedido.Text = "";
            // Each dialog control uses 8-point Microsoft Sans Serif, the same font that Form1 gets
            // at the end of this block.
            this.CodPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.CodPedido.Guid = null;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 64, 96, 24);
            // Returning OK closes the dialog and lets rendering go on. The Click handler runs
            // first, so any check or preparation it does happens before the report loads data.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            // OK spans x 40 to 136 (40 + 96), and Cancel starts at 160, which leaves a 24-pixel
            // gap between the two buttons on the same row.
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 64);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand makes O the access key, so Alt+O presses OK. The ampersand itself is
            // not displayed.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            // Only ButtonControl1 gets a Click handler. It runs int.TryParse on CodPedido.Text and
            // then calls Dictionary.Connect, so an entry such as "12a" or an empty box sets CODIGO
            // to 0 and the connection still goes ahead.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 64, 96, 24);
            // No Click handler is attached to this button, so cancelling closes the dialog without
            // parsing CodPedido or calling Dictionary.Connect. CODIGO keeps whatever value it had.
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 64);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            // The ampersand makes C the access key, so Alt+C presses Cancel.
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // 
            // LabelControl3
            // 
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // The label covers x 8 to 80 and the text box starts at 88, leaving an 8-pixel gap.
            // Both sit at y 16, so the caption lines up with the box.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 16);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(72, 24);
            // Caption for the order-code box.
            this.LabelControl3.Text = "Cod. Pedido :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.LabelControl3.Guid = null;
            // 
            // LabelControl4
            // 
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl4 sits at y 104, below the button row, which ends at 64 + 24 = 88. It is
            // 16 pixels high, so it ends at 120.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 136, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 104);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(136, 16);
            this.LabelControl4.Text = "(c) DRABERIX Solus Report";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.LabelControl4.Guid = null;
            this.Form1.ExcelSheetValue = null;
            // Form1 uses the same 8-point Microsoft Sans Serif as each of its controls.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);

            //
            // Report_PrinterSettings
            //
            base.PrinterSettings = this.Report_PrinterSettings;            
            //
            // Page1
            //
            this.Page1.Page = this.Page1;
            // Page1 is its own Page and points back to this report. The bands and fields below
            // then all take Page1 as their Page.
            this.Page1.Report = this;            
            //
            // PageFooterBand1
            //
            this.PageFooterBand1.Page = this.Page1;
            // Each component gets two links: Page for the page it prints on and Parent for the
            // container directly above it. The containers' Components lists are filled separately
            // further down, and they must name the same children.
            this.PageFooterBand1.Parent = this.Page1;            
            //
            // Text6
            //
            this.Text6.Page = this.Page1;
            // Text6 and Text50 belong to the page footer band, not directly to the page.
            this.Text6.Parent = this.PageFooterBand1;            
            //
            // Text50
            //
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.PageFooterBand1;            
            //
            // DataBand2
            //
            this.DataBand2.Page = this.Page1;
            // DataBand2 is a direct child of Page1. Most of the text fields and the horizontal
            // line below are parented to it.
            this.DataBand2.Parent = this.Page1;            
            //
            // Text5
            //
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.DataBand2;            
            //
            // Text27
            //
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.DataBand2;            
            //
            // Text29
            //
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.DataBand2;            
            //
            // Text30
            //
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.DataBand2;            
            //
            // Text25
            //
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.DataBand2;            
            //
            // Text1
            //
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand2;            
            //
            // Text33
            //
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.DataBand2;            
            //
            // Text28
            //
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.DataBand2;            
            //
            // Text2
            //
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand2;            
            //
            // Text130
            //
            this.Text130.Page = this.Page1;
            this.Text130.Parent = this.DataBand2;            
            //
            // Text57
            //
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.DataBand2;            
            //
            // Text13
            //
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.DataBand2;            
            //
            // Text14
            //
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.DataBand2;            
            //
            // Text21
            //
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.DataBand2;            
            //
            // Text26
            //
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.DataBand2;            
            //
            // Text31
            //
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.DataBand2;            
            //
            // Text32
            //
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.DataBand2;            
            //
            // Text35
            //
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.DataBand2;            
            //
            // Text47
            //
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.DataBand2;            
            //
            // Text34
            //
            this.Text34.Page = this.Page1;
            // Text34 is the field whose value source ReportWordsToEnd__EndRender swaps once
            // rendering ends. It lives in DataBand2.
            this.Text34.Parent = this.DataBand2;            
            //
            // Text36
            //
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.DataBand2;            
            //
            // Text51
            //
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.DataBand2;            
            //
            // Text46
            //
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.DataBand2;            
            //
            // Text48
            //
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.DataBand2;            
            //
            // Text49
            //
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.DataBand2;            
            //
            // Text8
            //
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.DataBand2;            
            //
            // Text9
            //
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.DataBand2;            
            //
            // Text23
            //
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataBand2;            
            //
            // Text12
            //
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.DataBand2;            
            //
            // Text24
            //
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand2;            
            //
            // Text110
            //
            this.Text110.Page = this.Page1;
            this.Text110.Parent = this.DataBand2;            
            //
            // HorizontalLinePrimitive1
            //
            this.HorizontalLinePrimitive1.Page = this.Page1;
            // A line primitive gets the same Page and Parent links as the text fields, because it
            // is a band child like them.
            this.HorizontalLinePrimitive1.Parent = this.DataBand2;            
            //
            // DataBand1
            //
            this.DataBand1.MasterComponent = this.DataBand2;
            // Through the MasterComponent set just above, DataBand1 is a detail of DataBand2, so
            // its rows follow the current DataBand2 row. Its Parent is still Page1, not DataBand2.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;            
            //
            // Text11
            //
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;            
            //
            // Text16
            //
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;            
            //
            // Text17
            //
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;            
            //
            // Text19
            //
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;            
            //
            // Text10
            //
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;            
            //
            // Text7
            //
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.DataBand1;            
            //
            // Text15
            //
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.DataBand1;            
            //
            // Text18
            //
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;            
            //
            // Text52
            //
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.DataBand1;            
            //
            // Text53
            //
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.DataBand1;            
            //
            // ColumnFooterBand1
            //
            this.ColumnFooterBand1.Page = this.Page1;
            // ColumnFooterBand1 is a direct child of Page1 and holds Text3 and Text4.
            this.ColumnFooterBand1.Parent = this.Page1;            
            //
            // Text3
            //
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.ColumnFooterBand1;            
            //
            // Text4
            //
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.ColumnFooterBand1;            
            //
            // Dados1
            //
            this.Dados1.Page = this.Page1;
            // Dados1 is a direct child of Page1. It holds only Text20 and is the master of
            // DataBand3 further down.
            this.Dados1.Parent = this.Page1;            
            //
            // Text20
            //
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.Dados1;            
            //
            // GroupHeaderBand1
            //
            this.GroupHeaderBand1.Page = this.Page1;
            // GroupHeaderBand1 holds only Text39.
            this.GroupHeaderBand1.Parent = this.Page1;            
            //
            // Text39
            //
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupHeaderBand1;            
            //
            // DataBand3
            //
            this.DataBand3.MasterComponent = this.Dados1;
            // DataBand3 is a detail of Dados1 through the MasterComponent set just above. Like
            // DataBand1, it is parented to the page itself.
            this.DataBand3.Page = this.Page1;
            this.DataBand3.Parent = this.Page1;            
            //
            // Text41
            //
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.DataBand3;            
            //
            // Text42
            //
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.DataBand3;            
            //
            // Text43
            //
            this.Text43.Page = this.Page1;
            // Text43 and Text22, both created at the top of this method, join Text41 and Text42 in
            // DataBand3.
            this.Text43.Parent = this.DataBand3;            
            //
            // Text22
            //
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.DataBand3;            
            //
            // ColumnFooterBand2
            //
            this.ColumnFooterBand2.Page = this.Page1;
            // ColumnFooterBand2, created in this method, is placed on Page1 like the other bands
            // and holds Text37 and Text44.
            this.ColumnFooterBand2.Parent = this.Page1;            
            //
            // Text37
            //
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.ColumnFooterBand2;            
            //
            // Text44
            //
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.ColumnFooterBand2;            
            //
            // Form1
            //
            this.Form1.Page = this.Form1;
            // The dialog is given this report. Its Page is Form1 itself, mirroring how Page1 is
            // set up.
            this.Form1.Report = this;            
            //
            // CodPedido
            //
            this.CodPedido.Page = this.Form1;
            // Dialog controls use Form1 as both Page and Parent, because they sit directly on the
            // form with no band in between.
            this.CodPedido.Parent = this.Form1;            
            //
            // ButtonControl1
            //
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;            
            //
            // ButtonControl2
            //
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;            
            //
            // LabelControl3
            //
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;            
            //
            // LabelControl4
            //
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;            
            // Hooked once the component tree is wired, so the handler runs after the whole report
            // has rendered, for example to act on totals or page counts that are only known at the
            // end.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Components.Clear();
            // Clearing before AddRange means that rebuilding the list never leaves duplicates. The
            // list holds exactly Text6 and Text50, matching the Parent links above.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text6,
									this.Text50});
            // 
            // DataBand2
            // 
            this.DataBand2.Components.Clear();
            // These are the same children, in the same order, as the Parent assignments made above
            // for DataBand2.
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text5,
									this.Text27,
									this.Text29,
									this.Text30,
									this.Text25,
									this.Text1,
									this.Text33,
									this.Text28,
									this.Text2,
									this.Text130,
									this.Text57,
									this.Text13,
									this.Text14,
									this.Text21,
									this.Text26,
									this.Text31,
									this.Text32,
									this.Text35,
									this.Text47,
									this.Text34,
									this.Text36,
									this.Text51,
									this.Text46,
									this.Text48,
									this.Text49,
									this.Text8,
									this.Text9,
									this.Text23,
									this.Text12,
									this.Text24,
									this.Text110,
									this.HorizontalLinePrimitive1});
            // 
            // DataBand1
            // 
            this.DataBand1.Components.Clear();
            // These match the ten Parent assignments made above for DataBand1, in the same order.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text11,
									this.Text16,
									this.Text17,
									this.Text19,
									this.Text10,
									this.Text7,
									this.Text15,
									this.Text18,
									this.Text52,
									this.Text53});
            // 
            // ColumnFooterBand1
            // 
            this.ColumnFooterBand1.Components.Clear();
            // Text3 and Text4 match their Parent links to ColumnFooterBand1.
            this.ColumnFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text3,
									this.Text4});
            // 
            // Dados1
            // 
            this.Dados1.Components.Clear();
            // Dados1 holds only Text20.
            this.Dados1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text20});
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Components.Clear();
            // GroupHeaderBand1 holds only Text39.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text39});
            // 
            // DataBand3
            // 
            this.DataBand3.Components.Clear();
            // Text41, Text42, Text43 and Text22 match the Parent links to DataBand3, including the
            // two fields created in this method.
            this.DataBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text41,
									this.Text42,
									this.Text43,
									this.Text22});
            // 
            // ColumnFooterBand2
            // 
            this.ColumnFooterBand2.Components.Clear();
            // ColumnFooterBand2 holds only the two footer cells created in this method.
            this.ColumnFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text37,
									this.Text44});
            // 
            // Page1
            // 
            this.Page1.Components.Clear();
            // The order here is the order bands are processed within the page. Moving a detail
            // band ahead of its master changes where it prints.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.PageFooterBand1,
									this.DataBand2,
									this.DataBand1,
									this.ColumnFooterBand1,
									this.Dados1,
									this.GroupHeaderBand1,
									this.DataBand3,
									this.ColumnFooterBand2});
            // 
            // Form1
            // 
            this.Form1.Components.Clear();
            // The five dialog controls match their Parent links to Form1.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.CodPedido,
									this.ButtonControl1,
									this.ButtonControl2,
									this.LabelControl3,
									this.LabelControl4});
            // 
            // Pages
            // 
            this.Pages.Clear();
            // Both the printed page and the dialog page are registered here. Leaving Form1 out of
            // this list would leave the criteria dialog out of the report's pages.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
									this.Page1,
									this.Form1});
            // 
            // Dictionary
            // 
            this.Dictionary.Relations.Add(ParentRelationClientes);
            this.Dictionary.Relations.Add(ParentRelationPedido);
            this.Dictionary.Relations.Add(ParentRelationPedItem);
            this.Dictionary.Relations.Add(ParentRelationPedFin);
            // Column names and types must match what the SQL handlers return. A name that differs
            // leaves the field empty, and a type that differs can fail the conversion when values
            // are read.
            this.Pedido.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.Nullable<System.TimeSpan>)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DTENTREGA", "DTENTREGA", "DTENTREGA", typeof(System.DateTime)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("HRENTREGA", "HRENTREGA", "HRENTREGA", typeof(System.DateTime)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(System.Decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(System.String))});
            // Each source is added to the dictionary only after its columns are set, so it is
            // registered with its full schema. In Pedido, HREMISSAO is a nullable TimeSpan, which
            // can hold null, while HRENTREGA is typed as DateTime.
            this.Dictionary.DataSources.Add(this.Pedido);
            // PedidoItem starts with CODPEDIDO, typed Int32 as in Pedido and PedidoFormaPgto. It
            // is the only column that all three of these sources share by name.
            this.PedidoItem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(System.Decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVENDBRUTO", "PRECOVENDBRUTO", "PRECOVENDBRUTO", typeof(System.Decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(System.Decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(System.Decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES", "VLRACRES", "VLRACRES", typeof(System.Decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PERDESC", "PERDESC", "PERDESC", typeof(System.Decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEMBRUTO", "TOTALITEMBRUTO", "TOTALITEMBRUTO", typeof(System.Decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(System.Decimal))});
            this.Dictionary.DataSources.Add(this.PedidoItem);
            // PedidoFormaPgto repeats CODFORMA and CODCOND from Pedido and adds their
            // descriptions, FORMAPGTO and CONDICAO. Text54 and Text55 print each pair as code -
            // description.
            this.PedidoFormaPgto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("FORMAPGTO", "FORMAPGTO", "FORMAPGTO", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CONDICAO", "CONDICAO", "CONDICAO", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("VLRFORMAPGTO", "VLRFORMAPGTO", "VLRFORMAPGTO", typeof(System.Decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(System.Decimal))});
            this.Dictionary.DataSources.Add(this.PedidoFormaPgto);
            // Clientes starts with CODCLI, the same Int32 column that Pedido carries. TIPOJURFIS
            // is the column the value handlers compare with "J" to choose CNPJ or CPF, and IE or
            // RG.
            this.Clientes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("TIPOJURFIS", "TIPOJURFIS", "TIPOJURFIS", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CPF", "CPF", "CPF", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("RG", "RG", "RG", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ENDENTRG", "ENDENTRG", "ENDENTRG", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRROENTRG", "BAIRROENTRG", "BAIRROENTRG", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADEENTRG", "CIDADEENTRG", "CIDADEENTRG", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CEPENTRG", "CEPENTRG", "CEPENTRG", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADOENTRG", "ESTADOENTRG", "ESTADOENTRG", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CONTATO", "CONTATO", "CONTATO", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("FONE2", "FONE2", "FONE2", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASAENTR", "NRCASAENTR", "NRCASAENTR", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("COMPLENTRG", "COMPLENTRG", "COMPLENTRG", typeof(System.String))});
            this.Dictionary.DataSources.Add(this.Clientes);
            // Empresa has no code or key column. Its fields feed the company name and the
            // three-line company header.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ENDERECO", "ENDERECO", "ENDERECO", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRRO", "BAIRRO", "BAIRRO", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADO", "ESTADO", "ESTADO", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("EMAIL", "EMAIL", "EMAIL", typeof(System.String))});
            this.Dictionary.DataSources.Add(this.Empresa);
            // Financeiro holds title number, due date and value under an Int32 IDREF. NRTITULO,
            // DTVENC and VLRTITULO have the same types as in PedidoFormaPgto.
            this.Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("IDREF", "IDREF", "IDREF", typeof(System.Int32)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(System.Decimal))});
            this.Dictionary.DataSources.Add(this.Financeiro);

            // 
            // Database
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "",
                @"Data Source=(LOCAL)\SQLEXPRESS;Initial Catalog=DbSolus_DRABERIX;Integrated Security=True"
 , false));

            // Each data source builds its SQL command on Connecting, just before the query runs
            // and so after the dialog has closed. The command can therefore use the order code the
            // user typed. Detaching one of these handlers leaves that source without its query.
            this.Pedido.Connecting += new System.EventHandler(this.GetPedido_SqlCommand);
            this.PedidoItem.Connecting += new System.EventHandler(this.GetPedidoItem_SqlCommand);
            this.PedidoFormaPgto.Connecting += new System.EventHandler(this.GetPedidoFormaPgto_SqlCommand);
            this.Clientes.Connecting += new System.EventHandler(this.GetClientes_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            // The handlers are attached in the same order in which the sources were added to the
            // dictionary, ending with Financeiro.
            this.Financeiro.Connecting += new System.EventHandler(this.GetFinanceiro_SqlCommand);
        }
    }
}
