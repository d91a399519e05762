
/*
 * Continues building the report's component tree in code. It finishes creating the text fields of
 * the second copy of the order, its item data band and its footer, then builds the input dialog
 * and starts attaching each page component to Page1 and to the band that holds it. Each text gets
 * a GetValue handler, so its content is supplied at render time by the method of the same name
 * rather than stored in the component. The dialog's OK button runs ButtonControl1_Click, which
 * reads the typed order code into CODIGO and connects the dictionary. Construction has to come
 * before the Page and Parent assignments, and the work ends by handing over to
 * InitializeComponent3.
 */
namespace Reports
{
		public partial class Report : Stimulsoft.Report.StiReport
		{
	    /// <summary>
	    /// Builds the second copy of the order and the dialog, and places the components of the page up to
	    /// where InitializeComponent3 goes on.
	    /// </summary>
	    private void InitializeComponent2()
	    {
				// The second copy of the order: the same texts as the first, with their own handlers.
				this.Text47.Name = "Text47";
				// Text47 is only named and wired here, so it has to exist before this method runs;
				// if it is still null, this line throws a NullReferenceException. The same holds
				// for Page1, the first group header's texts, DataBand1, GroupFooterBand1 and the
				// empty bands, which are used below but not created here.
				this.Text47.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text47__GetValue);
				// Every RectangleD below is x, y, width, height. Text50 spans 14.4 to 15.8 and
				// Text52 starts at 16, so the two sit side by side with a 0.2 gap; moving one
				// means checking its neighbours on the same row.
				this.Text50 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 4.2, 1.4, 0.4),
					Name = "Text50"
				};
				this.Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
				this.Text52 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 4.2, 1.4, 0.4),
					Name = "Text52"
				};
				this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
				// Text57 is 0.6 high while the other texts on row 3.4 are 0.4, so it reaches down
				// to 4.0, just above Text50 and Text52 at 4.2.
				this.Text57 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 3.4, 10.6, 0.6),
					Name = "Text57"
				};
				this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
				this.Text58 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 3.4, 5.8, 0.4),
					Name = "Text58"
				};
				this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
				this.Text59 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2, 3, 3.8, 0.4),
					Name = "Text59"
				};
				this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
				this.Text60 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 3, 1.6, 0.4),
					Name = "Text60"
				};
				this.Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
				this.Text61 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.8, 3, 3.4, 0.4),
					Name = "Text61"
				};
				this.Text61.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
				this.Text62 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2, 2.6, 3.8, 0.4),
					Name = "Text62"
				};
				this.Text62.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text62__GetValue);
				this.Text63 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 2.6, 4.4, 0.4),
					Name = "Text63"
				};
				this.Text63.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text63__GetValue);
				this.Text64 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 2.6, 1.4, 0.4),
					Name = "Text64"
				};
				this.Text64.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text64__GetValue);
				this.Text65 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.8, 2.6, 3.4, 0.4),
					Name = "Text65"
				};
				this.Text65.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text65__GetValue);
				this.Text66 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 2.6, 1.4, 0.4),
					Name = "Text66"
				};
				this.Text66.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text66__GetValue);
				this.Text67 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 2.6, 1.6, 0.4),
					Name = "Text67"
				};
				this.Text67.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text67__GetValue);
				// The "000000" pattern pads a whole number with leading zeros to at least six
				// digits: 42 prints as 000042, and 1234567 prints in full with seven digits.
				// Text74 uses the same pattern, on row 0 from 17.2 to 19, directly after Text73,
				// which ends at 17.2.
				this.Text68 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.4, 2, 1.2, 0.4),
					Name = "Text68",
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000")
				};
				this.Text68.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text68__GetValue);
				this.Text69 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 1.4, 0.4),
					Name = "Text69"
				};
				this.Text69.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text69__GetValue);
				this.Text70 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 2, 16.4, 0.4),
					Name = "Text70"
				};
				this.Text70.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text70__GetValue);
				// Text71 is 1 high at y 0.8, so it covers 0.8 to 1.8. That places it between
				// Text75 above, from 0 to 0.6, and Text70 below, which starts at 2.
				this.Text71 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0.8, 10, 1),
					Name = "Text71"
				};
				this.Text71.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text71__GetValue);
				this.Text72 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0.8, 4.6, 0.4),
					Name = "Text72"
				};
				this.Text72.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text72__GetValue);
				this.Text73 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0, 2.8, 0.4),
					Name = "Text73"
				};
				this.Text73.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text73__GetValue);
				this.Text74 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.2, 0, 1.8, 0.4),
					Name = "Text74",
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000")
				};
				this.Text74.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text74__GetValue);
				this.Text75 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0, 10, 0.6),
					Name = "Text75"
				};
				this.Text75.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text75__GetValue);
				// Unlike the texts, Image2 has no handler wired here. It spans x 0.2 to 2.6, the
				// same x where Text70, Text67, Text60 and Text57 begin.
				this.Image2 = new Stimulsoft.Report.Components.StiImage
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0, 2.4, 2),
					Name = "Image2"
				};
				this.Text76 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 1.4, 1.2, 0.4),
					Name = "Text76"
				};
				this.Text76.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text76__GetValue);
				// "d" is the short date pattern and "t" on Text78 is the short time pattern, so
				// the printed form follows the culture in use. Text77 ends at 17.8, where Text78
				// begins and runs to 19.
				this.Text77 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4, 1.4, 1.4, 0.4),
					Name = "Text77",
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ")
				};
				this.Text77.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text77__GetValue);
				this.Text78 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8, 1.4, 1.2, 0.4),
					Name = "Text78",
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiTimeFormatService("t")
				};
				this.Text78.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text78__GetValue);
				// DataBand2 reads PedidoItem rows through the RelationPedItem relation, which ties
				// each item row to its parent row, so only the related items print rather than the
				// whole source. At y 19 and 0.4 high, it ends at 19.4, exactly where
				// GroupFooterBand2 starts.
				this.DataBand2 = new Stimulsoft.Report.Components.StiDataBand
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 19, 19, 0.4),
					DataRelationName = "RelationPedItem",
					DataSourceName = "PedidoItem",
					Name = "DataBand2"
				};
				// The item texts share the band's single row at y 0 and run left to right without
				// overlap. For example, Text79 spans 0 to 2.4, Text80 spans 2.6 to 10, Text81
				// spans 10.2 to 11, and Text83, Text84, Text85, Text86 and Text82 follow up to 19.
				this.Text79 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.4, 0.4),
					Name = "Text79"
				};
				this.Text79.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text79__GetValue);
				this.Text80 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 0, 7.4, 0.4),
					Name = "Text80"
				};
				this.Text80.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text80__GetValue);
				this.Text81 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.2, 0, 0.8, 0.4),
					Name = "Text81"
				};
				this.Text81.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text81__GetValue);
				// Text82 through Text86 and Text94 are built with identical number-format
				// arguments, each through its own instance. A change to the number format
				// therefore has to be repeated on every one of them to keep the columns
				// consistent.
				this.Text82 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.4, 0, 1.6, 0.4),
					Name = "Text82",
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ")
				};
				this.Text82.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text82__GetValue);
				this.Text83 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0, 1.4, 0.4),
					Name = "Text83",
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ")
				};
				this.Text83.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text83__GetValue);
				this.Text84 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4, 0, 1.8, 0.4),
					Name = "Text84",
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ")
				};
				this.Text84.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text84__GetValue);
				this.Text85 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0, 1.4, 0.4),
					Name = "Text85",
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ")
				};
				this.Text85.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text85__GetValue);
				this.Text86 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 1.4, 0.4),
					Name = "Text86",
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ")
				};
				this.Text86.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text86__GetValue);
				// GroupFooterBand2 is 3 high, so it covers 19.4 to 22.4.
				this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 19.4, 19, 3),
					Name = "GroupFooterBand2"
				};
				// Text87 and Text88 mirror each other: both are 5.8 wide at y 2.2, one starting at
				// the left edge 0 and the other ending at 19 (13.2 + 5.8).
				this.Text87 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.2, 5.8, 0.8),
					Name = "Text87"
				};
				this.Text87.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text87__GetValue);
				this.Text88 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 2.2, 5.8, 0.8),
					Name = "Text88"
				};
				this.Text88.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text88__GetValue);
				// Text89 starts at 0.8, right after Text90 (0 to 0.8) on row 1.2, and runs to 19.
				// It is 0.8 high, twice Text90's height.
				this.Text89 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.8, 1.2, 18.2, 0.8),
					Name = "Text89"
				};
				this.Text89.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text89__GetValue);
				this.Text90 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.2, 0.8, 0.4),
					Name = "Text90"
				};
				this.Text90.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text90__GetValue);
				this.Text91 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.6, 1.8, 0.4),
					Name = "Text91"
				};
				this.Text91.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text91__GetValue);
				this.Text92 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 0.6, 8.2, 0.4),
					Name = "Text92"
				};
				this.Text92.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text92__GetValue);
				// Text93 and Text94 share row 0.2 on the right, at 13.6 to 15.8 and 16 to 19.
				// Text95 with Text96 and Text91 with Text92 form two pairs on the left, at x 0 to
				// 1.8 and 1.8 to 10.
				this.Text93 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.6, 0.2, 2.2, 0.4),
					Name = "Text93"
				};
				this.Text93.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text93__GetValue);
				this.Text94 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0.2, 3, 0.4),
					Name = "Text94",
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ")
				};
				this.Text94.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text94__GetValue);
				this.Text95 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 1.8, 0.4),
					Name = "Text95"
				};
				this.Text95.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text95__GetValue);
				this.Text96 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 0.2, 8.2, 0.4),
					Name = "Text96"
				};
				this.Text96.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text96__GetValue);
				// Text98 is the only component in this method with two handlers. GetValue supplies
				// its constant text, and GetHyperlink, added next, supplies the link target; both
				// are the Text98__ methods of this class. Without the second subscription, the
				// text would print with no link.
				this.Text98 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.8, 2.4, 5.4, 0.4),
					Name = "Text98"
				};
				this.Text98.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text98__GetValue);
				this.Text98.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text98__GetHyperlink);
				// StartPointPrimitive3 is only created and named here; this method sets no page,
				// parent or position for it.
				this.StartPointPrimitive3 = new Stimulsoft.Report.Components.StiStartPointPrimitive
				{
					Name = "StartPointPrimitive3"
				};
				// The dialog: the order code typed in CodPedido is the order printed.
				this.Form1 = new Stimulsoft.Report.Dialogs.StiForm
				{
					Name = "Form1",
					Size = new System.Drawing.Size(304, 144),
					Text = "Informe os Critérios"
				};
				// The box's text is read only when OK is clicked. ButtonControl1_Click parses it
				// with int.TryParse, so an empty or non-numeric entry, or one beyond int range,
				// sets CODIGO to 0 instead of throwing.
				this.CodPedido = new Stimulsoft.Report.Dialogs.StiTextBoxControl
				{
					Location = new System.Drawing.Point(88, 16),
					Name = "CodPedido",
					Size = new System.Drawing.Size(96, 20)
				};
				// DialogResult OK marks the dialog's result as OK on click. The Click subscription
				// below is what copies the code and connects the data; without it, CODIGO is never
				// set from the box.
				this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl
				{
					DialogResult = System.Windows.Forms.DialogResult.OK,
					Location = new System.Drawing.Point(40, 64),
					Name = "ButtonControl1",
					Size = new System.Drawing.Size(96, 24),
					Text = "&OK"
				};
				// The handler calls Dictionary.Connect after setting CODIGO, so the data sources
				// connect with the new code already stored. Swapping the two steps would connect
				// before the value is known.
				this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
				// The cancel button has no Click handler, so choosing it leaves CODIGO and the
				// dictionary connection untouched.
				this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl
				{
					Cancel = true,
					DialogResult = System.Windows.Forms.DialogResult.Cancel,
					Location = new System.Drawing.Point(160, 64),
					Name = "ButtonControl2",
					Size = new System.Drawing.Size(96, 24),
					Text = "&Cancelar"
				};
				// The labels carry fixed text only. LabelControl3 sits at y 16, like the CodPedido
				// box, and ends at x 80, before the box begins at 88.
				this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl
				{
					Location = new System.Drawing.Point(8, 16),
					Name = "LabelControl3",
					Size = new System.Drawing.Size(72, 24),
					Text = "Cod. Pedido :"
				};
				this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl
				{
					Location = new System.Drawing.Point(8, 104),
					Name = "LabelControl4",
					Size = new System.Drawing.Size(136, 16),
					Text = "(c) DRABERIX Solus Report"
				};

				// A page is its own Page, and its Report is this instance. These links come first
				// because every later component points at Page1.
				this.Page1.Page = this.Page1;
				this.Page1.Report = this;

				// From here on, each component gets the page it prints on and the parent it is
				// laid out in. Bands take Page1 as parent and texts take their band. A text moved
				// to another band needs both lines changed, and its coordinates need checking
				// again, because its position is placed inside the parent.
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

				this.Text37.Page = this.Page1;
				this.Text37.Parent = this.GroupHeaderBand1;

				this.Text36.Page = this.Page1;
				this.Text36.Parent = this.GroupHeaderBand1;

				this.Text38.Page = this.Page1;
				this.Text38.Parent = this.GroupHeaderBand1;

				// DataBand1 is parented to the page, as a sibling of GroupHeaderBand1, and
				// receives the eight texts assigned next.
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

				// GroupFooterBand1 receives the eleven texts that follow.
				this.GroupFooterBand1.Page = this.Page1;
				this.GroupFooterBand1.Parent = this.Page1;

				this.Text43.Page = this.Page1;
				this.Text43.Parent = this.GroupFooterBand1;

				this.Text44.Page = this.Page1;
				this.Text44.Parent = this.GroupFooterBand1;

				this.Text41.Page = this.Page1;
				this.Text41.Parent = this.GroupFooterBand1;

				this.Text42.Page = this.Page1;
				this.Text42.Parent = this.GroupFooterBand1;

				this.Text39.Page = this.Page1;
				this.Text39.Parent = this.GroupFooterBand1;

				this.Text40.Page = this.Page1;
				this.Text40.Parent = this.GroupFooterBand1;

				this.Text4.Page = this.Page1;
				this.Text4.Parent = this.GroupFooterBand1;

				this.Text3.Page = this.Page1;
				this.Text3.Parent = this.GroupFooterBand1;

				this.Text20.Page = this.Page1;
				this.Text20.Parent = this.GroupFooterBand1;

				this.Text22.Page = this.Page1;
				this.Text22.Parent = this.GroupFooterBand1;

				this.Text97.Page = this.Page1;
				this.Text97.Parent = this.GroupFooterBand1;

				// EmptyBand2 and EmptyBand1 get a page and a parent, but no components are
				// attached to them in this method.
				this.EmptyBand2.Page = this.Page1;
				this.EmptyBand2.Parent = this.Page1;

				this.EmptyBand1.Page = this.Page1;
				this.EmptyBand1.Parent = this.Page1;

				// GroupHeaderBand2 receives the second copy's header texts: Text6, Text26, Text31,
				// Text34 and Text45, which must already exist, followed by Text47 to Text68, built
				// above.
				this.GroupHeaderBand2.Page = this.Page1;
				this.GroupHeaderBand2.Parent = this.Page1;

				this.Text6.Page = this.Page1;
				this.Text6.Parent = this.GroupHeaderBand2;

				this.Text26.Page = this.Page1;
				this.Text26.Parent = this.GroupHeaderBand2;

				this.Text31.Page = this.Page1;
				this.Text31.Parent = this.GroupHeaderBand2;

				this.Text34.Page = this.Page1;
				this.Text34.Parent = this.GroupHeaderBand2;

				this.Text45.Page = this.Page1;
				this.Text45.Parent = this.GroupHeaderBand2;

				this.Text47.Page = this.Page1;
				this.Text47.Parent = this.GroupHeaderBand2;

				this.Text50.Page = this.Page1;
				this.Text50.Parent = this.GroupHeaderBand2;

				this.Text52.Page = this.Page1;
				this.Text52.Parent = this.GroupHeaderBand2;

				this.Text57.Page = this.Page1;
				this.Text57.Parent = this.GroupHeaderBand2;

				this.Text58.Page = this.Page1;
				this.Text58.Parent = this.GroupHeaderBand2;

				this.Text59.Page = this.Page1;
				this.Text59.Parent = this.GroupHeaderBand2;

				this.Text60.Page = this.Page1;
				this.Text60.Parent = this.GroupHeaderBand2;

				this.Text61.Page = this.Page1;
				this.Text61.Parent = this.GroupHeaderBand2;

				this.Text62.Page = this.Page1;
				this.Text62.Parent = this.GroupHeaderBand2;

				this.Text63.Page = this.Page1;
				this.Text63.Parent = this.GroupHeaderBand2;

				this.Text64.Page = this.Page1;
				this.Text64.Parent = this.GroupHeaderBand2;

				this.Text65.Page = this.Page1;
				this.Text65.Parent = this.GroupHeaderBand2;

				this.Text66.Page = this.Page1;
				this.Text66.Parent = this.GroupHeaderBand2;

				this.Text67.Page = this.Page1;
				this.Text67.Parent = this.GroupHeaderBand2;

				this.Text68.Page = this.Page1;
				this.Text68.Parent = this.GroupHeaderBand2;

				// Text69 receives only its Page in this method; its Parent is not assigned here.
				this.Text69.Page = this.Page1;

				// InitializeComponent3 runs last, once every component this method creates exists,
				// so anything it sets on those fields finds them non-null.
				this.InitializeComponent3();
	    }
	}
}
