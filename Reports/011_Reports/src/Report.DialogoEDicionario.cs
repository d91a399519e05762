/*
 * Finishes building a report whose single method, InitializeComponent2, sets up the last footer
 * text boxes, the page margins and watermark, and a small criteria dialog with one text box and
 * OK/Cancel buttons. It then links every component to its page and parent container, fills each
 * band's Components list, and registers Page1 and the dialog Form1 as the report's pages. After
 * that it declares the columns of four data sources, adds one SQL database entry, and hooks each
 * source's Connecting event. The fields it touches are shared state of the partial Report class,
 * and it dereferences components it does not create, such as Page1, the bands, Image1 and many
 * Text fields, so those must already exist. Displayed values come later from the GetValue, Click,
 * EndRender and Connecting handlers it subscribes.
 */
namespace Reports
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Must run exactly once per Report instance, after every component it dereferences but
        /// does not create (Page1, all bands, Image1 and the other Text fields) has been
        /// constructed; a null field throws NullReferenceException at its first property access. A
        /// second call would subscribe every GetValue, Click, EndRender and Connecting handler
        /// again, so each would fire twice, and would append the same columns and data sources
        /// again. The Components.Clear calls are the only part that keeps band contents from
        /// doubling.
        /// </summary>
        public void InitializeComponent2()
        {
            // Text17 and Text16 form a two-row strip across the full 19-unit width: Text17 starts
            // at y 1.2 with height 0.4, so it ends at 1.6, exactly where Text16 begins. Changing
            // one row's height without moving the other opens a gap or makes them overlap.
            Text17 = new Stimulsoft.Report.Components.StiText();
            Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.2, 19, 0.4);
            Text17.Guid = "69519a0a97eb42039658523d200acc51";
            Text17.Name = "Text17";
            // Expression type plus this handler means the shown text is whatever Text17__GetValue
            // returns when the engine renders the component, not a fixed string; the same pattern
            // holds for every text box created in this method.
            Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text17__GetValue);
            Text17.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            // Border arguments in order: sides to draw, black, width 1, solid, then drop shadow
            // disabled, so the shadow size 4 and black shadow brush are not drawn. Text17 draws
            // only left and right, leaving its top and bottom open.
            Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent background brush means only the border and text are painted, so
            // whatever lies behind the band shows through.
            Text17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text17.Font = new System.Drawing.Font("Arial", 7F);
            Text17.Interaction = null;
            Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            // FromArgb with alpha 255 gives a fully opaque custom text color; Text16 below uses a
            // different opaque color, so the two stacked rows are distinguished by color alone,
            // since both share the same 7-point Arial.
            Text17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(87)), ((System.Byte)(118)), ((System.Byte)(157))));
            // All three boolean flags are off, the rotation angle is 0, there is no hotkey prefix
            // and no trimming, so the text is drawn horizontally and is not cut with an ellipsis;
            // every text box here uses the same options.
            Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text16 = new Stimulsoft.Report.Components.StiText();
            Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.6, 19, 0.4);
            Text16.Guid = "865e9acf2b954eaa85a06b4e73eabe11";
            Text16.Name = "Text16";
            Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text16__GetValue);
            Text16.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            // Adding the bottom side, which Text17 lacks, closes the strip: Text17's left and
            // right edges continue into Text16's, and Text16's bottom edge seals the two rows into
            // one open-topped box.
            Text16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text16.Font = new System.Drawing.Font("Arial", 7F);
            Text16.Interaction = null;
            Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(10)), ((System.Byte)(17)), ((System.Byte)(255))));
            Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text51, Text52, Text10 and Text54 share y 2.6 and height 0.8 and tile the same
            // 19-unit width edge to edge: 0 + 4 = 4 where Text52 starts, 4 + 9.6 = 13.6 where
            // Text10 starts, 13.6 + 1.8 = 15.4 where Text54 starts, and 15.4 + 3.6 = 19. Resizing
            // one cell means shifting the cells after it to keep that row gap-free.
            Text51 = new Stimulsoft.Report.Components.StiText();
            Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.6, 4, 0.8);
            Text51.Guid = "e1067f94389a42feaefd483e752f481c";
            Text51.Name = "Text51";
            Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text51__GetValue);
            Text51.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            // Text51 and Text52 both draw all four sides, so where they meet at x 4 each draws its
            // own border along that edge.
            Text51.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text51.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text51.Font = new System.Drawing.Font("Arial", 8F);
            Text51.Interaction = null;
            Text51.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text51.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text54 = new Stimulsoft.Report.Components.StiText();
            Text54.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4, 2.6, 3.6, 0.8);
            Text54.Guid = "04eb4b420d224d038f2a5bb21015014a";
            // Centered both horizontally and vertically within its 3.6 by 0.8 cell, matching
            // Text10, which uses the same alignment.
            Text54.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            Text54.Name = "Text54";
            Text54.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text54__GetValue);
            Text54.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text54.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // Text54 omits its left side and Text10 omits its right side, so the Text10–Text54
            // pair appears as a single box from 13.6 to 19 with no dividing line between the two
            // values.
            Text54.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Right, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text54.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text54.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text54.Interaction = null;
            Text54.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text54.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The custom format 000000 pads a whole number with leading zeros to at least six
            // digits: a value of 42 prints as 000042, while 1234567 keeps all seven digits.
            Text54.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
            Text54.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text10 = new Stimulsoft.Report.Components.StiText();
            Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.6, 2.6, 1.8, 0.8);
            Text10.Guid = "5a42844a391e4f54bcfd5e689d75be28";
            Text10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            Text10.Name = "Text10";
            Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text10__GetValue);
            Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text10.Interaction = null;
            Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same six-digit zero padding as Text54, so both halves of the merged box render
            // numbers in the same way; a change to one format should usually be made to the other
            // too.
            Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
            Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text52 = new Stimulsoft.Report.Components.StiText();
            Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 2.6, 9.6, 0.8);
            Text52.Guid = "91c090bc6f1643de8a32146121827a87";
            Text52.Name = "Text52";
            Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text52__GetValue);
            Text52.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text52.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text52.Font = new System.Drawing.Font("Arial", 8F);
            Text52.Interaction = null;
            Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text52.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text47 and Text53 sit at the top of the footer band (y 0) with no borders: Text47
            // spans 11.2 to 14.4 and Text53 spans 15.4 to 18.6, leaving a 1-unit gap between them.
            Text47 = new Stimulsoft.Report.Components.StiText();
            Text47.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.2, 0, 3.2, 0.4);
            Text47.Guid = "0cde7d85b7ab4e2bb784a7e324d25151";
            Text47.Name = "Text47";
            Text47.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text47__GetValue);
            Text47.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text47.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text47.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Times New Roman bold at 9 points sets this pair apart from the Arial used by the
            // other footer cells built here.
            Text47.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            Text47.Interaction = null;
            Text47.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text47.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text47.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text53 = new Stimulsoft.Report.Components.StiText();
            Text53.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4, 0, 3.2, 0.4);
            Text53.Guid = "e300ce5e627443c6833b475b0ab35555";
            Text53.Name = "Text53";
            Text53.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text53__GetValue);
            Text53.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text53.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text53.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text53.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            Text53.Interaction = null;
            Text53.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text53.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The currency format puts the R$ symbol on the value and applies the decimal and
            // group separators and grouping passed in, so the handler's numeric result is shown as
            // money rather than as a plain number.
            Text53.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(2, 9, ",", 2, ".", 3, "R$", true, true, " ");
            Text53.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Interaction is nulled for the footer band and for Page1 just as for each text box
            // above, so none of them carries an interaction object.
            GroupFooterBand3.Interaction = null;
            Page1.ExcelSheetValue = null;
            Page1.Interaction = null;
            // Margins in the order left, right, top, bottom: 1 on each side and 0.6 at top and
            // bottom.
            Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 0.6, 0.6);
            // The watermark gets a 100-point Arial font and a black brush with alpha 50 out of
            // 255, about 20 percent opacity, so any watermark text stays faint behind the content.
            // With Image null, only text can appear as a watermark.
            Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            Page1_Watermark.Image = null;
            Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // Form1 is a dialog page, not a printed one; because it goes into Pages next to Page1
            // below, the engine can show it to collect criteria when the report is run
            // interactively.
            Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            Form1.BackColor = System.Drawing.SystemColors.Control;
            Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
            Form1.Location = new System.Drawing.Point(0, 0);
            Form1.Name = "Form1";
            // At 304 by 144 the form holds every control placed below: the buttons end at y 88,
            // and the lowest label spans y 104 to 120.
            Form1.Size = new System.Drawing.Size(304, 144);
            Form1.Text = "Informe os Critérios";
            // Dialog controls set both ClientRectangle and Location/Size to the same values (40,
            // 64, 96, 24 here); when moving or resizing a control, change both so they stay in
            // step.
            ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 64, 96, 24);
            // DialogResult OK makes this button close the form with an OK result; in addition,
            // ButtonControl1_Click runs on each click.
            ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ButtonControl1.ForeColor = System.Drawing.Color.Black;
            ButtonControl1.Location = new System.Drawing.Point(40, 64);
            ButtonControl1.Name = "ButtonControl1";
            ButtonControl1.Size = new System.Drawing.Size(96, 24);
            ButtonControl1.Text = "&OK";
            ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ButtonControl1.Guid = null;
            ButtonControl1.Image = null;
            ButtonControl1.Click += new System.EventHandler(ButtonControl1_Click);
            ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true makes this the form's cancel button, so pressing Escape triggers it,
            // and its DialogResult closes the form with Cancel. Unlike the OK button it has no
            // Click handler.
            ButtonControl2.Cancel = true;
            ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 64, 96, 24);
            ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ButtonControl2.ForeColor = System.Drawing.Color.Black;
            ButtonControl2.Location = new System.Drawing.Point(160, 64);
            ButtonControl2.Name = "ButtonControl2";
            ButtonControl2.Size = new System.Drawing.Size(96, 24);
            ButtonControl2.Text = "&Cancelar";
            ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ButtonControl2.Guid = null;
            ButtonControl2.Image = null;
            LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // Both the caption and TextBoxControl1 sit at y 16, so the label lines up to the left
            // of the input field, which starts at x 96.
            LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
            LabelControl3.ForeColor = System.Drawing.Color.Black;
            LabelControl3.Location = new System.Drawing.Point(8, 16);
            LabelControl3.Name = "LabelControl3";
            LabelControl3.Size = new System.Drawing.Size(72, 24);
            LabelControl3.Text = "Cod. Pedido :";
            LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl3.Guid = null;
            LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 136, 16);
            LabelControl4.ForeColor = System.Drawing.Color.Black;
            LabelControl4.Location = new System.Drawing.Point(8, 104);
            LabelControl4.Name = "LabelControl4";
            LabelControl4.Size = new System.Drawing.Size(136, 16);
            LabelControl4.Text = "(c) DRABERIX Solus Report";
            LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl4.Guid = null;
            // The text box starts empty on every run; whatever the user types is held in its Text
            // property after the dialog closes.
            TextBoxControl1 = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            TextBoxControl1.BackColor = System.Drawing.SystemColors.Window;
            TextBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96, 16, 96, 20);
            TextBoxControl1.ForeColor = System.Drawing.Color.Black;
            TextBoxControl1.Guid = "2191e03b3652457abf57b6b0795eaaf6";
            TextBoxControl1.Location = new System.Drawing.Point(96, 16);
            TextBoxControl1.Name = "TextBoxControl1";
            TextBoxControl1.Size = new System.Drawing.Size(96, 20);
            TextBoxControl1.Text = "";
            TextBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            Form1.ExcelSheetValue = null;
            Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // A newly constructed printer-settings object is assigned as the report's
            // PrinterSettings, replacing whatever settings the report held before.
            Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportDescription = null;
            this.PrinterSettings = Report_PrinterSettings;
            // Page1 is its own Page because a page is the root of its component tree, and Report
            // ties it back to this instance. Every component below gets the same pair of links:
            // Page names the page it renders on, Parent the band or form that contains it.
            Page1.Page = Page1;
            Page1.Report = this;
            Page1.Watermark = Page1_Watermark;
            PageFooterBand1.Page = Page1;
            PageFooterBand1.Parent = Page1;
            Text34.Page = Page1;
            Text34.Parent = PageFooterBand1;
            Text38.Page = Page1;
            Text38.Parent = PageFooterBand1;
            Text56.Page = Page1;
            Text56.Parent = PageFooterBand1;
            GroupHeaderBand1.Page = Page1;
            GroupHeaderBand1.Parent = Page1;
            Text2.Page = Page1;
            Text2.Parent = GroupHeaderBand1;
            Text35.Page = Page1;
            Text35.Parent = GroupHeaderBand1;
            Text33.Page = Page1;
            Text33.Parent = GroupHeaderBand1;
            Text28.Page = Page1;
            Text28.Parent = GroupHeaderBand1;
            Text25.Page = Page1;
            Text25.Parent = GroupHeaderBand1;
            Text55.Page = Page1;
            Text55.Parent = GroupHeaderBand1;
            Text1.Page = Page1;
            Text1.Parent = GroupHeaderBand1;
            Text29.Page = Page1;
            Text29.Parent = GroupHeaderBand1;
            Text30.Page = Page1;
            Text30.Parent = GroupHeaderBand1;
            Text14.Page = Page1;
            Text14.Parent = GroupHeaderBand1;
            Text5.Page = Page1;
            Text5.Parent = GroupHeaderBand1;
            Text27.Page = Page1;
            Text27.Parent = GroupHeaderBand1;
            Text32.Page = Page1;
            Text32.Parent = GroupHeaderBand1;
            Image1.Page = Page1;
            Image1.Parent = GroupHeaderBand1;
            Text37.Page = Page1;
            Text37.Parent = GroupHeaderBand1;
            Text36.Page = Page1;
            Text36.Parent = GroupHeaderBand1;
            Text9.Page = Page1;
            Text9.Parent = GroupHeaderBand1;
            Text12.Page = Page1;
            Text12.Parent = GroupHeaderBand1;
            Text13.Page = Page1;
            Text13.Parent = GroupHeaderBand1;
            Text20.Page = Page1;
            Text20.Parent = GroupHeaderBand1;
            Text21.Page = Page1;
            Text21.Parent = GroupHeaderBand1;
            Text23.Page = Page1;
            Text23.Parent = GroupHeaderBand1;
            Text24.Page = Page1;
            Text24.Parent = GroupHeaderBand1;
            Text26.Page = Page1;
            Text26.Parent = GroupHeaderBand1;
            Text7.Page = Page1;
            Text7.Parent = GroupHeaderBand1;
            Text6.Page = Page1;
            Text6.Parent = GroupHeaderBand1;
            Text49.Page = Page1;
            Text49.Parent = GroupHeaderBand1;
            GroupHeaderBand2.Page = Page1;
            GroupHeaderBand2.Parent = Page1;
            Text58.Page = Page1;
            Text58.Parent = GroupHeaderBand2;
            Text59.Page = Page1;
            Text59.Parent = GroupHeaderBand2;
            DataBand2.Page = Page1;
            DataBand2.Parent = Page1;
            Text57.Page = Page1;
            Text57.Parent = DataBand2;
            Text60.Page = Page1;
            Text60.Parent = DataBand2;
            GroupHeaderBand4.Page = Page1;
            GroupHeaderBand4.Parent = Page1;
            Text66.Page = Page1;
            Text66.Parent = GroupHeaderBand4;
            Text71.Page = Page1;
            Text71.Parent = GroupHeaderBand4;
            GroupHeaderBand3.Page = Page1;
            GroupHeaderBand3.Parent = Page1;
            Text8.Page = Page1;
            Text8.Parent = GroupHeaderBand3;
            Text22.Page = Page1;
            Text22.Parent = GroupHeaderBand3;
            Text41.Page = Page1;
            Text41.Parent = GroupHeaderBand3;
            Text42.Page = Page1;
            Text42.Parent = GroupHeaderBand3;
            Text46.Page = Page1;
            Text46.Parent = GroupHeaderBand3;
            Text48.Page = Page1;
            Text48.Parent = GroupHeaderBand3;
            DataBand1.Page = Page1;
            DataBand1.Parent = Page1;
            Text39.Page = Page1;
            Text39.Parent = DataBand1;
            Text40.Page = Page1;
            Text40.Parent = DataBand1;
            Text43.Page = Page1;
            Text43.Parent = DataBand1;
            Text44.Page = Page1;
            Text44.Parent = DataBand1;
            Text45.Page = Page1;
            Text45.Parent = DataBand1;
            GroupFooterBand3.Page = Page1;
            GroupFooterBand3.Parent = Page1;
            Text3.Page = Page1;
            Text3.Parent = GroupFooterBand3;
            Text4.Page = Page1;
            Text4.Parent = GroupFooterBand3;
            Text50.Page = Page1;
            Text50.Parent = GroupFooterBand3;
            Text31.Page = Page1;
            Text31.Parent = GroupFooterBand3;
            Text11.Page = Page1;
            Text11.Parent = GroupFooterBand3;
            // The text boxes created at the top of this method are linked here like all the
            // others; a new component needs both links and an entry in GroupFooterBand3.Components
            // below.
            Text17.Page = Page1;
            Text17.Parent = GroupFooterBand3;
            Text16.Page = Page1;
            Text16.Parent = GroupFooterBand3;
            Text51.Page = Page1;
            Text51.Parent = GroupFooterBand3;
            Text54.Page = Page1;
            Text54.Parent = GroupFooterBand3;
            Text10.Page = Page1;
            Text10.Parent = GroupFooterBand3;
            Text52.Page = Page1;
            Text52.Parent = GroupFooterBand3;
            Text47.Page = Page1;
            Text47.Parent = GroupFooterBand3;
            Text53.Page = Page1;
            Text53.Parent = GroupFooterBand3;
            // The dialog gets the same treatment as Page1: it is its own Page, belongs to this
            // report, and is the Page and Parent of each of its five controls.
            Form1.Page = Form1;
            Form1.Report = this;
            ButtonControl1.Page = Form1;
            ButtonControl1.Parent = Form1;
            ButtonControl2.Page = Form1;
            ButtonControl2.Parent = Form1;
            LabelControl3.Page = Form1;
            LabelControl3.Parent = Form1;
            LabelControl4.Page = Form1;
            LabelControl4.Parent = Form1;
            TextBoxControl1.Page = Form1;
            TextBoxControl1.Parent = Form1;
            // EndRender fires after rendering ends, so ReportWordsToEnd__EndRender runs once per
            // render on the finished result; this is the method's only report-level event
            // subscription.
            this.EndRender += new System.EventHandler(ReportWordsToEnd__EndRender);
            // Each container's Components list is cleared before AddRange, so afterwards it holds
            // exactly the components named here, even if it already held others.
            PageFooterBand1.Components.Clear();
            PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text34,
            Text38,
            Text56});
            GroupHeaderBand1.Components.Clear();
            // GroupHeaderBand1 receives 27 components, each of which was given Parent =
            // GroupHeaderBand1 above; the two lists must agree when one is added or removed.
            GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text2,
            Text35,
            Text33,
            Text28,
            Text25,
            Text55,
            Text1,
            Text29,
            Text30,
            Text14,
            Text5,
            Text27,
            Text32,
            Image1,
            Text37,
            Text36,
            Text9,
            Text12,
            Text13,
            Text20,
            Text21,
            Text23,
            Text24,
            Text26,
            Text7,
            Text6,
            Text49});
            GroupHeaderBand2.Components.Clear();
            GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text58,
            Text59});
            DataBand2.Components.Clear();
            DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text57,
            Text60});
            GroupHeaderBand4.Components.Clear();
            GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text66,
            Text71});
            GroupHeaderBand3.Components.Clear();
            GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text8,
            Text22,
            Text41,
            Text42,
            Text46,
            Text48});
            DataBand1.Components.Clear();
            DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text39,
            Text40,
            Text43,
            Text44,
            Text45});
            GroupFooterBand3.Components.Clear();
            // These 13 components match the Parent = GroupFooterBand3 links above; Text17 through
            // Text53 in this list are the ones built at the start of this method.
            GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text3,
            Text4,
            Text50,
            Text31,
            Text11,
            Text17,
            Text16,
            Text51,
            Text54,
            Text10,
            Text52,
            Text47,
            Text53});
            // The bands are added in this order: page footer, three group headers, the second data
            // band, another group header, the first data band, then the group footer. The engine
            // reads group header, data and footer bands in collection order, so moving an entry
            // changes how they are grouped and laid out.
            Page1.Components.Clear();
            Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            PageFooterBand1,
            GroupHeaderBand1,
            GroupHeaderBand2,
            DataBand2,
            GroupHeaderBand4,
            GroupHeaderBand3,
            DataBand1,
            GroupFooterBand3});
            Form1.Components.Clear();
            Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            ButtonControl1,
            ButtonControl2,
            LabelControl3,
            LabelControl4,
            TextBoxControl1});
            // Pages is cleared and refilled with Page1 then Form1; the array type is StiPage,
            // which shows the dialog form is itself a page and can share the collection.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            Page1,
            Form1});
            // Each column passes one name as source name, report name and alias, so report
            // expressions and the returned column both use that name. The declared type sets how
            // values are treated, e.g. VLRTOTAL as decimal; HREMISSAO is a nullable TimeSpan, so
            // rows without a time can still load.
            Pedido.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.Nullable<System.TimeSpan>)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string)),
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
            // A data source is added only after its columns are defined. Pedido, PedidoItem and
            // PedidoFormaPgto each declare CODPEDIDO as int, the one column all three share.
            this.DataSources.Add(Pedido);
            PedidoItem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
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
            new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string))});
            // DESCRICAO appears in both PedidoItem and PedidoFormaPgto, so expressions must
            // qualify it by data source to pick the right one.
            this.DataSources.Add(PedidoItem);
            PedidoFormaPgto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRFORMAPGTO", "VLRFORMAPGTO", "VLRFORMAPGTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string))});
            this.DataSources.Add(PedidoFormaPgto);
            // Empresa has no CODPEDIDO column, so it shares no key column with the other three
            // sources.
            Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ENDERECO", "ENDERECO", "ENDERECO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRRO", "BAIRRO", "BAIRRO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADO", "ESTADO", "ESTADO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("EMAIL", "EMAIL", "EMAIL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IM", "IM", "IM", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASA", "NRCASA", "NRCASA", typeof(string))});
            this.DataSources.Add(Empresa);
            // Registers one SQL Server connection named DBSolusConnection to the local server with
            // Windows integrated security, so the account running the report needs access to that
            // catalog; the server and catalog can only be changed by editing this connection
            // string.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", "Data Source=(LOCAL);Initial Catalog=DbSolus_CERVEJA2;Integrated Security=True", false));
            // Each Connecting handler runs when its data source is about to connect, before rows
            // are read. The handlers are attached last, after the sources and the database entry
            // already exist.
            Pedido.Connecting += new System.EventHandler(GetPedido_SqlCommand);
            PedidoItem.Connecting += new System.EventHandler(GetPedidoItem_SqlCommand);
            PedidoFormaPgto.Connecting += new System.EventHandler(GetPedidoFormaPgto_SqlCommand);
            Empresa.Connecting += new System.EventHandler(GetEmpresa_SqlCommand);
        }
    }
}
