/*
 * Builds the object graph of a Stimulsoft delivery-manifest report. It has four data sources, two
 * relations keyed on CODROMANEIO, a main page whose data band prints one block per Romaneio row,
 * two subreport pages for that manifest's items and customer orders, and a criteria dialog.
 * InitializeComponent creates the sources, relations, aggregates, pages, bands and texts and hooks
 * their value handlers, then calls InitializeComponent2, which relies on every field it created.
 * InitializeComponent2 builds the dialog controls and sets each component's Page and Parent. It
 * then registers the aggregates, refills every container list and the page list, and adds the
 * relations, columns, database and Connecting handlers.
 */
namespace Reports
{
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Components;
	using Stimulsoft.Report.Components.TextFormats;
	using Stimulsoft.Report.Dictionary;
	using Stimulsoft.Report.Events;
	using System;

	public partial class Romaneio_Itens_e_Pedidos_para_Entrega : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// First half of the designer setup: the sources and their two relations, the pages (Page1 with one band per
		/// manifest, whose sub-reports print the pages subRelatorioItens and subRelatorioPedidos) with their bands and
		/// texts, and the texts' handlers; InitializeComponent2 goes on from there. Positions are plain ones: the
		/// designer's own layout is not in the folder.
		/// </summary>
		private void InitializeComponent()
		{
			this.Romaneio = new RomaneioDataSource();
			this.Itens = new ItensDataSource();
			this.Clientes = new ClientesDataSource();
			this.Empresa = new EmpresaDataSource();
			this.ParentRomaneio = new StiDataRelation("Relation", "Romaneio", "Romaneio", this.Romaneio, this.Itens, new string[] { "CODROMANEIO" }, new string[] { "CODROMANEIO" });
			this.ParentClientesRomaneio = new StiDataRelation("ClientesRomaneio", "ClientesRomaneio", "ClientesRomaneio", this.Romaneio, this.Clientes, new string[] { "CODROMANEIO" }, new string[] { "CODROMANEIO" });
			this.ReportAlias = "Romaneio Itens e Pedidos para Entrega de Carga";
			this.ReportName = "Romaneio_Itens_e_Pedidos_para_Entrega";
			this.ReportUnit = StiReportUnitType.Centimeters;
			this.Text12_Count = new StiCountFunctionService();
			this.Text22_Sum = new StiSumDecimalFunctionService();
			this.Texto11_Sum = new StiSumDecimalFunctionService();
			this.Page1 = new StiPage { Name = "Page1", Guid = "0a7e3c1e5d6b4f0c9f2a6b8d1e4c7a35" };
			this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1", ClientRectangle = new RectangleD(0, 0, 19, 0.8) };
			this.Text29 = new StiText { Name = "Text29", ClientRectangle = new RectangleD(14.6, 0, 4.4, 0.8) };
			this.Text29.GetValue += new StiGetValueEventHandler(this.Text29__GetValue);
			this.Text30 = new StiText { Name = "Text30", ClientRectangle = new RectangleD(0, 0, 3.6, 0.8) };
			this.Text30.GetValue += new StiGetValueEventHandler(this.Text30__GetValue);
			this.Text30.GetHyperlink += new StiValueEventHandler(this.Text30__GetHyperlink);
			this.Text31 = new StiText { Name = "Text31", ClientRectangle = new RectangleD(6, 0, 8, 0.8) };
			this.Text31.GetValue += new StiGetValueEventHandler(this.Text31__GetValue);
			this.Text31.GetHyperlink += new StiValueEventHandler(this.Text31__GetHyperlink);
			this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1", ClientRectangle = new RectangleD(0, 0, 19, 1.6) };
			this.Text1 = new StiText { Name = "Text1", ClientRectangle = new RectangleD(15, 0, 4, 0.4) };
			this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
			this.Text23 = new StiText { Name = "Text23", ClientRectangle = new RectangleD(0, 0, 14.4, 0.8) };
			this.Text23.GetValue += new StiGetValueEventHandler(this.Text23__GetValue);
			this.Text24 = new StiText { Name = "Text24", ClientRectangle = new RectangleD(0, 0.8, 10, 0.4) };
			this.Text24.GetValue += new StiGetValueEventHandler(this.Text24__GetValue);
			this.Text26 = new StiText { Name = "Text26", ClientRectangle = new RectangleD(0, 1.2, 10, 0.4) };
			this.Text26.GetValue += new StiGetValueEventHandler(this.Text26__GetValue);
			this.DataBand1 = new StiDataBand { Name = "DataBand1", ClientRectangle = new RectangleD(0, 0, 19, 3.2), DataSourceName = "Romaneio" };
			this.Texto3 = new StiText { Name = "Texto3", ClientRectangle = new RectangleD(6.6, 0, 8, 0.4) };
			this.Texto3.GetValue += new StiGetValueEventHandler(this.Texto3__GetValue);
			this.Texto4 = new StiText { Name = "Texto4", ClientRectangle = new RectangleD(4.4, 0, 2.2, 0.4) };
			this.Texto4.GetValue += new StiGetValueEventHandler(this.Texto4__GetValue);
			this.Texto5 = new StiText { Name = "Texto5", ClientRectangle = new RectangleD(3.8, 1.4, 15.2, 0.8) };
			this.Texto5.GetValue += new StiGetValueEventHandler(this.Texto5__GetValue);
			this.Texto6 = new StiText { Name = "Texto6", ClientRectangle = new RectangleD(3.8, 0.6, 15.2, 0.8) };
			this.Texto6.GetValue += new StiGetValueEventHandler(this.Texto6__GetValue);
			this.Texto7 = new StiText { Name = "Texto7", ClientRectangle = new RectangleD(0, 0.6, 3.6, 0.8) };
			this.Texto7.GetValue += new StiGetValueEventHandler(this.Texto7__GetValue);
			this.Text2 = new StiText { Name = "Text2", ClientRectangle = new RectangleD(0, 0, 4, 0.4) };
			this.Text2.GetValue += new StiGetValueEventHandler(this.Text2__GetValue);
			this.Text3 = new StiText { Name = "Text3", ClientRectangle = new RectangleD(0, 1.4, 3.6, 0.8) };
			this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
			this.Text5 = new StiText { Name = "Text5", ClientRectangle = new RectangleD(15, 0, 4, 0.4) };
			this.Text18 = new StiText { Name = "Text18", ClientRectangle = new RectangleD(0, 2.2, 19, 0.2) };
			this.Text20 = new StiText { Name = "Text20", ClientRectangle = new RectangleD(0, 2.2, 19, 0.2) };
			this.SubReport2 = new StiSubReport { Name = "SubReport2", ClientRectangle = new RectangleD(0, 2.4, 19, 0.4) };
			this.SubReport1 = new StiSubReport { Name = "SubReport1", ClientRectangle = new RectangleD(0, 2.8, 19, 0.4) };
			this.subRelatorioItens = new StiPage { Name = "subRelatorioItens", Guid = "5c2f8e0b7a9d4e16b3c4d5e6f7a8b9c0" };
			this.HeaderBand1 = new StiHeaderBand { Name = "HeaderBand1", ClientRectangle = new RectangleD(0, 0, 19, 0.5) };
			this.Text6 = new StiText { Name = "Text6", ClientRectangle = new RectangleD(0, 0, 2.8, 0.4) };
			this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
			this.Text7 = new StiText { Name = "Text7", ClientRectangle = new RectangleD(3, 0, 7, 0.4) };
			this.Text7.GetValue += new StiGetValueEventHandler(this.Text7__GetValue);
			this.Text8 = new StiText { Name = "Text8", ClientRectangle = new RectangleD(13, 0, 2.2, 0.4) };
			this.Text8.GetValue += new StiGetValueEventHandler(this.Text8__GetValue);
			this.Text9 = new StiText { Name = "Text9", ClientRectangle = new RectangleD(10.2, 0, 0.8, 0.4) };
			this.Text9.GetValue += new StiGetValueEventHandler(this.Text9__GetValue);
			this.Text33 = new StiText { Name = "Text33", ClientRectangle = new RectangleD(11.2, 0, 1.6, 0.4) };
			this.Text33.GetValue += new StiGetValueEventHandler(this.Text33__GetValue);
			this.Text37 = new StiText { Name = "Text37", ClientRectangle = new RectangleD(15.4, 0, 1.6, 0.4) };
			this.Text37.GetValue += new StiGetValueEventHandler(this.Text37__GetValue);
			this.Text38 = new StiText { Name = "Text38", ClientRectangle = new RectangleD(17.2, 0, 1.6, 0.4) };
			this.Text38.GetValue += new StiGetValueEventHandler(this.Text38__GetValue);
			this.DataBand2 = new StiDataBand { Name = "DataBand2", ClientRectangle = new RectangleD(0, 0, 19, 0.4), DataSourceName = "Itens", DataRelationName = "Relation" };
			this.Text4 = new StiText { Name = "Text4", ClientRectangle = new RectangleD(3, 0, 7, 0.4) };
			this.Text4.GetValue += new StiGetValueEventHandler(this.Text4__GetValue);
			this.Text28 = new StiText { Name = "Text28", ClientRectangle = new RectangleD(10.2, 0, 0.8, 0.4), TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
			this.Text28.GetValue += new StiGetValueEventHandler(this.Text28__GetValue);
			this.Text10 = new StiText { Name = "Text10", ClientRectangle = new RectangleD(0, 0, 2.8, 0.4), TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
			this.Text10.GetValue += new StiGetValueEventHandler(this.Text10__GetValue);
			this.Text21 = new StiText { Name = "Text21", ClientRectangle = new RectangleD(13, 0, 2.2, 0.4), TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
			this.Text21.GetValue += new StiGetValueEventHandler(this.Text21__GetValue);
			this.Text17 = new StiText { Name = "Text17", ClientRectangle = new RectangleD(11.2, 0, 1.6, 0.4), TextFormat = new StiNumberFormatService(1, ",", 3, ".", 3, true, true, "") };
			this.Text17.GetValue += new StiGetValueEventHandler(this.Text17__GetValue);
			this.Text39 = new StiText { Name = "Text39", ClientRectangle = new RectangleD(15.4, 0, 1.6, 0.4), TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
			this.Text39.GetValue += new StiGetValueEventHandler(this.Text39__GetValue);
			this.FooterBand1 = new StiFooterBand { Name = "FooterBand1", ClientRectangle = new RectangleD(0, 0, 19, 0.5) };
			this.Text12 = new StiText { Name = "Text12", ClientRectangle = new RectangleD(0, 0, 4, 0.4) };
			this.Text12.GetValue += new StiGetValueEventHandler(this.Text12__GetValue);
			this.Texto12 = new StiText { Name = "Texto12", ClientRectangle = new RectangleD(7, 0, 3, 0.4), TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
			this.Texto12.GetValue += new StiGetValueEventHandler(this.Texto12__GetValue);
			this.Text22 = new StiText { Name = "Text22", ClientRectangle = new RectangleD(13, 0, 2.2, 0.4), TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
			this.Text22.GetValue += new StiGetValueEventHandler(this.Text22__GetValue);
			this.Texto11 = new StiText { Name = "Texto11", ClientRectangle = new RectangleD(11.2, 0, 1.6, 0.4), TextFormat = new StiNumberFormatService(1, ",", 3, ".", 3, true, true, "") };
			this.Texto11.GetValue += new StiGetValueEventHandler(this.Texto11__GetValue);
			this.subRelatorioPedidos = new StiPage { Name = "subRelatorioPedidos", Guid = "9b1d3f5a7c9e4b2d8f0a1c3e5a7b9d1f" };
			this.HeaderBand2 = new StiHeaderBand { Name = "HeaderBand2", ClientRectangle = new RectangleD(0, 0, 19, 0.5) };
			this.Text11 = new StiText { Name = "Text11", ClientRectangle = new RectangleD(0, 0, 1.6, 0.4) };
			this.Text11.GetValue += new StiGetValueEventHandler(this.Text11__GetValue);
			this.Text13 = new StiText { Name = "Text13", ClientRectangle = new RectangleD(3.6, 0, 7.2, 0.4) };
			this.Text13.GetValue += new StiGetValueEventHandler(this.Text13__GetValue);
			this.Text15 = new StiText { Name = "Text15", ClientRectangle = new RectangleD(11, 0, 2.2, 0.4) };
			this.Text15.GetValue += new StiGetValueEventHandler(this.Text15__GetValue);
			this.Text16 = new StiText { Name = "Text16", ClientRectangle = new RectangleD(13.4, 0, 3, 0.4) };
			this.Text16.GetValue += new StiGetValueEventHandler(this.Text16__GetValue);
			this.Text32 = new StiText { Name = "Text32", ClientRectangle = new RectangleD(16.6, 0, 2.4, 0.4) };
			this.Text32.GetValue += new StiGetValueEventHandler(this.Text32__GetValue);
			this.Text35 = new StiText { Name = "Text35", ClientRectangle = new RectangleD(1.8, 0, 1.6, 0.4) };
			this.Text35.GetValue += new StiGetValueEventHandler(this.Text35__GetValue);
			this.DataBand3 = new StiDataBand { Name = "DataBand3", ClientRectangle = new RectangleD(0, 0, 19, 0.4), DataSourceName = "Clientes", DataRelationName = "ClientesRomaneio" };
			this.DataBand3.BeforePrint += new EventHandler(this.DataBand3_Conditions);
			this.Text14 = new StiText { Name = "Text14", ClientRectangle = new RectangleD(3.6, 0, 7.2, 0.4) };
			this.Text14.GetValue += new StiGetValueEventHandler(this.Text14__GetValue);
			this.Text19 = new StiText { Name = "Text19", ClientRectangle = new RectangleD(13.4, 0, 3, 0.4) };
			this.Text19.GetValue += new StiGetValueEventHandler(this.Text19__GetValue);
			this.Text25 = new StiText { Name = "Text25", ClientRectangle = new RectangleD(11, 0, 2.2, 0.4) };
			this.Text25.GetValue += new StiGetValueEventHandler(this.Text25__GetValue);
			this.Text27 = new StiText { Name = "Text27", ClientRectangle = new RectangleD(0, 0, 1.6, 0.4) };
			this.Text27.GetValue += new StiGetValueEventHandler(this.Text27__GetValue);
			this.Text34 = new StiText { Name = "Text34", ClientRectangle = new RectangleD(16.6, 0, 2.4, 0.4), TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
			this.Text34.GetValue += new StiGetValueEventHandler(this.Text34__GetValue);
			this.Text36 = new StiText { Name = "Text36", ClientRectangle = new RectangleD(1.8, 0, 1.6, 0.4) };
			this.Text36.GetValue += new StiGetValueEventHandler(this.Text36__GetValue);
			this.FooterBand2 = new StiFooterBand { Name = "FooterBand2", ClientRectangle = new RectangleD(0, 0, 19, 0.2) };

			this.SubReport2.SubReportPageGuid = this.subRelatorioItens.Guid;
			this.SubReport1.SubReportPageGuid = this.subRelatorioPedidos.Guid;
			// The orders print only when the dialog's "Mostrar Pedidos" is checked (CheckBoxControl1_CheckedChanged).
			this.SubReport1.Enabled = false;
			this.HorizontalLinePrimitive1 = new StiHorizontalLinePrimitive { Name = "HorizontalLinePrimitive1" };
			this.Page1_Watermark = new StiWatermark();
			this.subRelatorioItens_Watermark = new StiWatermark();
			this.InitializeComponent2();
		}

		/// <summary>
		/// Second half of the designer setup: it builds the filter dialog and gives every band,
		/// text and control its Page and Parent, then fills the component lists, pages, relations
		/// and data sources. The Page/Parent pairs and the later Clear/AddRange lists must agree,
		/// or a component renders in one container while claiming another.
		/// </summary>
		public void InitializeComponent2()
		{
#region StiReport Designer generated code - do not modify
			// Clearing Interaction means these components take no clicks or drill-down in the
			// viewer.
			HorizontalLinePrimitive1.Interaction = null;
			FooterBand2.Interaction = null;
			// No sheet value is given for this page, so nothing here names an Excel sheet for it
			// on export; Form1 gets the same null further down.
			subRelatorioPedidos.ExcelSheetValue = null;
			subRelatorioPedidos.Interaction = null;
			// Margins are in the report unit set in InitializeComponent, centimeters, so this is 1
			// cm on every side; neither setup method sets margins for Page1 or subRelatorioItens,
			// which keep the StiPage defaults.
			subRelatorioPedidos.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			// This watermark is created here while the other two were created in
			// InitializeComponent; it has to exist before subRelatorioPedidos.Watermark is
			// assigned further down, or the page would receive null.
			subRelatorioPedidos_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			// No watermark text is assigned in either setup method, so this 100-point font and the
			// brush below only take effect if text is given later.
			subRelatorioPedidos_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			// With Image null as well, the watermark as configured here has neither a picture nor
			// text to draw.
			subRelatorioPedidos_Watermark.Image = null;
			// The alpha of 50 out of 255 makes the watermark text mostly transparent black.
			subRelatorioPedidos_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			// Form1 is created before any of its controls, because each control later names Form1
			// as its Page and often as its Parent.
			Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			Form1.BackColor = System.Drawing.SystemColors.Control;
			// Every component and control gets its own Guid; a copied control needs a new one so
			// that no two components share an identifier.
			Form1.Guid = "1cbd6f1893ca41958a79805ebddf3018";
			Form1.Location = new System.Drawing.Point(0, 0);
			Form1.Name = "Form1";
			// The size is in pixels, 400 wide and 534 high, which leaves room below the button row
			// (y=456, bottom at 480) and the lowest label (y=488, bottom at 504).
			Form1.Size = new System.Drawing.Size(400, 534);
			Form1.Text = "Informe os Critérios";
			// DataInicial is the start of the emission-date range, and DataFinal, built next, is
			// its end.
			DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			DataInicial.BackColor = System.Drawing.SystemColors.Window;
			// ClientRectangle and the Location/Size pair further down carry the same numbers (x
			// 144, y 8, 96 by 20); moving or resizing the control means changing both so they stay
			// in agreement.
			DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 8, 96, 20);
			DataInicial.ForeColor = System.Drawing.Color.Black;
			// The Short format shows the date alone, so any time part of Value stays hidden in the
			// picker; the default value here carries a midnight time.
			DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			DataInicial.Guid = "8cc1a97128994a358bb77c9c6246cfef";
			DataInicial.Location = new System.Drawing.Point(144, 8);
			// The minimum date matches SQL Server's datetime lower bound, so any date the user
			// picks can be sent to the database without going out of range.
			DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			DataInicial.Name = "DataInicial";
			DataInicial.Size = new System.Drawing.Size(96, 20);
			// The default is a fixed design-time date, not today. Users must change both pickers
			// to get current data.
			DataInicial.Value = new System.DateTime(2006, 3, 23, 0, 0, 0, 0);
			DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// DataFinal mirrors DataInicial at x=288 with the same format and limits;
			// LabelControl3 ("a") sits between them at x=256, after DataInicial ends at
			// 144+96=240.
			DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			DataFinal.BackColor = System.Drawing.SystemColors.Window;
			DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(288, 8, 96, 20);
			DataFinal.ForeColor = System.Drawing.Color.Black;
			DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			DataFinal.Guid = "b69ec9f520c94ab28e31250938117169";
			DataFinal.Location = new System.Drawing.Point(288, 8);
			// Its bounds match DataInicial's, so both pickers accept the same dates.
			DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			DataFinal.Name = "DataFinal";
			DataFinal.Size = new System.Drawing.Size(96, 20);
			// DataFinal starts equal to DataInicial, so the default range spans a single day;
			// these setup methods do not compare the two pickers, so an end before the start is
			// not blocked here.
			DataFinal.Value = new System.DateTime(2006, 3, 23, 0, 0, 0, 0);
			DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// ButtonControl1 is the OK button and ButtonControl2, beside it, is Cancel.
			ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Both dialog buttons share the row at y=456: OK spans x 80 to 176 and Cancel starts
			// at x=200, leaving a 24-pixel gap.
			ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80, 456, 96, 24);
			// Its OK dialog result closes the form and lets the report run. ButtonControl2 returns
			// Cancel instead.
			ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			ButtonControl1.ForeColor = System.Drawing.Color.Black;
			ButtonControl1.Guid = "6b811c58ac914f2daabbc9492ccff3e9";
			ButtonControl1.Location = new System.Drawing.Point(80, 456);
			ButtonControl1.Name = "ButtonControl1";
			ButtonControl1.Size = new System.Drawing.Size(96, 24);
			// The ampersand marks the following letter as the button's access key, so Alt+O
			// presses OK and Alt+C presses Cancelar.
			ButtonControl1.Text = "&OK";
			ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl1.Image = null;
			// Besides closing the dialog with OK, a click also runs ButtonControl1_Click.
			ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			// ButtonControl2 gets no Click handler, so its only effect is the Cancel result set
			// below.
			ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Cancel = true maps the Esc key to this button.
			ButtonControl2.Cancel = true;
			ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200, 456, 96, 24);
			ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			ButtonControl2.ForeColor = System.Drawing.Color.Black;
			ButtonControl2.Guid = "0fca06034b604cf396d2e571b8d40a76";
			ButtonControl2.Location = new System.Drawing.Point(200, 456);
			ButtonControl2.Name = "ButtonControl2";
			ButtonControl2.Size = new System.Drawing.Size(96, 24);
			ButtonControl2.Text = "&Cancelar";
			ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl2.Image = null;
			// LabelControl1 heads the date row at y=8; LabelControl2 ("De:") and LabelControl3
			// ("a") fill the gaps before each picker.
			LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 80, 24);
			LabelControl1.ForeColor = System.Drawing.Color.Black;
			LabelControl1.Guid = "664d908336b24690966c78f93f4360ee";
			LabelControl1.Location = new System.Drawing.Point(8, 8);
			LabelControl1.Name = "LabelControl1";
			LabelControl1.Size = new System.Drawing.Size(80, 24);
			LabelControl1.Text = "Data Emissão:";
			LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Both "De:" labels sit at x=104, one per criteria row (y=8 and y=40), just left of
			// the first box at x=144.
			LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 8, 24, 16);
			LabelControl2.ForeColor = System.Drawing.Color.Black;
			LabelControl2.Guid = "3860126a081e4d839bde7a2c397ab963";
			LabelControl2.Location = new System.Drawing.Point(104, 8);
			LabelControl2.Name = "LabelControl2";
			LabelControl2.Size = new System.Drawing.Size(24, 16);
			LabelControl2.Text = "De:";
			LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// LabelControl5 is the lowest control on the form, at y=488, under the button row.
			LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 488, 136, 16);
			LabelControl5.ForeColor = System.Drawing.Color.Black;
			LabelControl5.Guid = "670b241bcac949b8a76f1957bdbbfed4";
			LabelControl5.Location = new System.Drawing.Point(8, 488);
			LabelControl5.Name = "LabelControl5";
			LabelControl5.Size = new System.Drawing.Size(136, 16);
			LabelControl5.Text = "(c) DRABERIX Solus Report";
			LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Rótulo1 heads the manifest-code row at y=40, the second row of inputs below the
			// dates.
			Rótulo1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			Rótulo1.BackColor = System.Drawing.SystemColors.Control;
			Rótulo1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 88, 24);
			Rótulo1.ForeColor = System.Drawing.Color.Black;
			Rótulo1.Guid = "611fc8f4e0b541338e0d2000660dcad9";
			Rótulo1.Location = new System.Drawing.Point(8, 40);
			Rótulo1.Name = "Rótulo1";
			Rótulo1.Size = new System.Drawing.Size(88, 24);
			Rótulo1.Text = "Cód. Romaneio:";
			Rótulo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// CodRomaneioDe is the lower end of the manifest-code range and shares x=144 and width
			// 96 with DataInicial, so the two rows line up.
			CodRomaneioDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			CodRomaneioDe.BackColor = System.Drawing.SystemColors.Window;
			CodRomaneioDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 40, 96, 20);
			CodRomaneioDe.ForeColor = System.Drawing.Color.Black;
			CodRomaneioDe.Guid = "4f810f9a736d429d84014efe8246fe36";
			CodRomaneioDe.Location = new System.Drawing.Point(144, 40);
			CodRomaneioDe.Name = "CodRomaneioDe";
			CodRomaneioDe.Size = new System.Drawing.Size(96, 20);
			// The manifest-number range is held as free text with defaults 1 and 999999. Whatever
			// turns it into numbers has to handle empty or non-numeric input.
			CodRomaneioDe.Text = "1";
			CodRomaneioDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// CodRomaneioAte is the upper end, at x=288 under DataFinal, with LabelControl6 ("a")
			// between the two boxes at x=256.
			CodRomaneioAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			CodRomaneioAte.BackColor = System.Drawing.SystemColors.Window;
			CodRomaneioAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(288, 40, 96, 20);
			CodRomaneioAte.ForeColor = System.Drawing.Color.Black;
			CodRomaneioAte.Guid = "92ba76d38aad44f7b10048401a3a91dc";
			CodRomaneioAte.Location = new System.Drawing.Point(288, 40);
			CodRomaneioAte.Name = "CodRomaneioAte";
			CodRomaneioAte.Size = new System.Drawing.Size(96, 20);
			CodRomaneioAte.Text = "999999";
			CodRomaneioAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// The group boxes stack 8 pixels apart (72+96+8=176, 304+96+8=408), and the checkbox
			// fills the band from 280 to 304 between the second and the fourth group.
			GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
			// The group is 376 wide starting at x=8, so it ends at 384, the same right edge as the
			// pickers and text boxes (288+96).
			GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 72, 376, 96);
			GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
			GroupBoxControl1.Guid = "2518db5f08114e5da6cd9e1be8a9ac25";
			GroupBoxControl1.Location = new System.Drawing.Point(8, 72);
			GroupBoxControl1.Name = "GroupBoxControl1";
			GroupBoxControl1.Size = new System.Drawing.Size(376, 96);
			GroupBoxControl1.Text = "Ordena Romaneio por:";
			// Each ordering group uses the same layout: the chosen columns on the left at x=8, the
			// available ones on the right at x=224, and the move buttons between them. The "all"
			// buttons are on the top row and the single-item buttons on the row below.
			lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			// Inside the group this list box runs from x=224 to 368, leaving 8 pixels to the
			// group's right edge at 376.
			lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
			lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 16, 144, 72);
			lbAvailableColumns.Guid = "96fef05d300747ddb5656cefec0dd7e9";
			lbAvailableColumns.Location = new System.Drawing.Point(224, 16);
			lbAvailableColumns.Name = "lbAvailableColumns";
			lbAvailableColumns.Size = new System.Drawing.Size(144, 72);
			lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// The buttons at x=192 move columns out of the sort list, and those at x=160 move them
			// into it. Which way each click handler actually moves items is defined by the
			// handlers, not by this layout.
			btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// The arrow buttons are 24 by 24, in two rows at y=24 and y=56 that fall within the
			// list boxes' height from 16 to 88.
			btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192, 24, 24, 24);
			btLeftAll.ForeColor = System.Drawing.Color.Black;
			btLeftAll.Guid = "25f23521359146a2928c8a2b68d8a559";
			// The icon is built from the embedded string by StiImageConverter.StringToImage when
			// this line runs; Text is empty, so the icon is the button's only visible cue.
			btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAALpJREFUOE/Nk7ENwyAQABnFI3gEypRfpqSkpExJSekyJSN4BI/ACB7BG3z+sWzpBbzSJUiujjs9tjHmbxekHUfDaaw6jmSIpRvQ2C3nDRFebYDlERNyeLeBS+6xKvO5uB5XkhOiDdt9BI0JeSE5ZJIjPX6tgUvuMfGSbdjRkQzpwDkcaN0Z4KUxEZl9qfLkKfLM4itoTEZcOQMgA7xpVlg7CSzd/6BOMmAiMj36Ad6ksR9cLTTDO/PVNB8sjsOBjD9klgAAAABJRU5ErkJggg==");
			btLeftAll.Location = new System.Drawing.Point(192, 24);
			btLeftAll.Name = "btLeftAll";
			btLeftAll.Size = new System.Drawing.Size(24, 24);
			btLeftAll.Text = "";
			btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Each arrow button has its own click handler, and the four in this group serve only
			// this group's two list boxes.
			btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
			// btLeft shares the x=192 column with btLeftAll, one row lower.
			btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
			btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192, 56, 24, 24);
			btLeft.ForeColor = System.Drawing.Color.Black;
			btLeft.Guid = "08d409010b8642e9bef28cdd5476e96c";
			btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJhJREFUOE9jYBgyIKDjwX+yHZsA1BzQcIE8A0CaFxz4/z+gggwDYJoLZpBhAMjPIJsbNgA1d/z/71BwgHgvwDRPAGouWADU3ADEGRuINwAU2g4FD/4nADUHdHz4b1Dw4b9DAokGgAwxyLgA1qyQATQkYgFpLoDFuUHCBYgBAWQaAHdJwATyXABziYIHhQaQnYwJavzPQJnXAJV/YsAZjgZcAAAAAElFTkSuQmCC");
			btLeft.Location = new System.Drawing.Point(192, 56);
			btLeft.Name = "btLeft";
			btLeft.Size = new System.Drawing.Size(24, 24);
			btLeft.Text = "";
			btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			btLeft.Click += new System.EventHandler(this.btLeft_Click);
			// btRight and btRightAll occupy the x=160 column, nearer the sorting list on the left.
			btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
			btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 56, 24, 24);
			btRight.ForeColor = System.Drawing.Color.Black;
			btRight.Guid = "b736a5cd365549488be75a9490ad864a";
			btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJlJREFUOE9jYBiUoGDGg/8UOQxkQEIHBYaADFhw4P//yLb75LkkYQLEgAk7/v93qLhAuiEg54M0F6z4/z9hBtCQAhINCWh48L9hwwewZoOKD/8VIi78N4hYQLxLAioe/C9Y8AGuWcFjAvGaQdHnADQgAOgNkM0kawYbUPAA7G+yNIMMMMgA2k6qs5FTHsgAilIifTX/Z6DMtQAFKmHiy1LQPgAAAABJRU5ErkJggg==");
			btRight.Location = new System.Drawing.Point(160, 56);
			btRight.Name = "btRight";
			btRight.Size = new System.Drawing.Size(24, 24);
			btRight.Text = "";
			btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			btRight.Click += new System.EventHandler(this.btRight_Click);
			// btRightAll tops the x=160 column, level with btLeftAll at y=24.
			btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 24, 24, 24);
			btRightAll.ForeColor = System.Drawing.Color.Black;
			btRightAll.Guid = "d52ba8e22b3c4b92ad86ff67f25422ab";
			btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAL5JREFUOE/dkyESwjAQRXOUHiFHqERWFheJjIysYpCRlZFIJJIj9AbkCL3BJxtmNg2QNQyG2Lf/5e9MotT/HDtHtLaRGGdoyJw+SyRWCcIN2B/vb01I0GIsMP455K9A75ZKIrEiSPUpbM+AmZPEFgmt1mIsGKaI6bLmsHYrunGBHkNuIrEicBE2rBzudp7XGATGgj4NDakq3bwN04DEisDGvPdrOAsExgJ9SLdvam8flcQqQeslkuB3fw7qO/kDVPPBxWurSO0AAAAASUVORK5CYII=");
			btRightAll.Location = new System.Drawing.Point(160, 24);
			btRightAll.Name = "btRightAll";
			btRightAll.Size = new System.Drawing.Size(24, 24);
			btRightAll.Text = "";
			btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
			// The sorting list spans x 8 to 152, ending 8 pixels before the button column at 160.
			lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
			lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 144, 72);
			lbSortingColumns.Guid = "fa738dc6c9e741d9bfedc686dcaff16a";
			lbSortingColumns.Location = new System.Drawing.Point(8, 16);
			lbSortingColumns.Name = "lbSortingColumns";
			lbSortingColumns.Size = new System.Drawing.Size(144, 72);
			lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// The group font is assigned after its children are created, and it sits in the same
			// position for each group box.
			GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// GroupBoxControl2 repeats the layout of GroupBoxControl1 with its own two list boxes
			// and four buttons, for the choice named in its caption.
			GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
			GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 176, 376, 96);
			GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
			GroupBoxControl2.Guid = "070838b7e446470e9eadbf8956a93d08";
			GroupBoxControl2.Location = new System.Drawing.Point(8, 176);
			GroupBoxControl2.Name = "GroupBoxControl2";
			GroupBoxControl2.Size = new System.Drawing.Size(376, 96);
			GroupBoxControl2.Text = "Ordena Produto por:";
			// lbAvailableColumns1 takes the same place in this group that lbAvailableColumns has
			// in the first.
			lbAvailableColumns1 = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			lbAvailableColumns1.BackColor = System.Drawing.SystemColors.Window;
			lbAvailableColumns1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 16, 144, 72);
			lbAvailableColumns1.Guid = "76884803193d4021b0590989fffd3e93";
			lbAvailableColumns1.Location = new System.Drawing.Point(224, 16);
			lbAvailableColumns1.Name = "lbAvailableColumns1";
			lbAvailableColumns1.Size = new System.Drawing.Size(144, 72);
			lbAvailableColumns1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// ButtonControl3 has the same position and the same image string as btLeftAll, and in
			// the same way ButtonControl4 matches btLeft, ButtonControl5 matches btRight and
			// ButtonControl6 matches btRightAll.
			ButtonControl3 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			ButtonControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192, 24, 24, 24);
			ButtonControl3.ForeColor = System.Drawing.Color.Black;
			ButtonControl3.Guid = "a804c8fbea414f54917d429ff01f13eb";
			ButtonControl3.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAALpJREFUOE/Nk7ENwyAQABnFI3gEypRfpqSkpExJSekyJSN4BI/ACB7BG3z+sWzpBbzSJUiujjs9tjHmbxekHUfDaaw6jmSIpRvQ2C3nDRFebYDlERNyeLeBS+6xKvO5uB5XkhOiDdt9BI0JeSE5ZJIjPX6tgUvuMfGSbdjRkQzpwDkcaN0Z4KUxEZl9qfLkKfLM4itoTEZcOQMgA7xpVlg7CSzd/6BOMmAiMj36Ad6ksR9cLTTDO/PVNB8sjsOBjD9klgAAAABJRU5ErkJggg==");
			ButtonControl3.Location = new System.Drawing.Point(192, 24);
			ButtonControl3.Name = "ButtonControl3";
			ButtonControl3.Size = new System.Drawing.Size(24, 24);
			ButtonControl3.Text = "";
			ButtonControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// This group's buttons are wired to their own handlers, ButtonControl3_Click through
			// ButtonControl6_Click, not to the first group's.
			ButtonControl3.Click += new System.EventHandler(this.ButtonControl3_Click);
			ButtonControl4 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			ButtonControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192, 56, 24, 24);
			ButtonControl4.ForeColor = System.Drawing.Color.Black;
			ButtonControl4.Guid = "aa87b13677bb4d2690e38c62440838bd";
			ButtonControl4.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJhJREFUOE9jYBgyIKDjwX+yHZsA1BzQcIE8A0CaFxz4/z+gggwDYJoLZpBhAMjPIJsbNgA1d/z/71BwgHgvwDRPAGouWADU3ADEGRuINwAU2g4FD/4nADUHdHz4b1Dw4b9DAokGgAwxyLgA1qyQATQkYgFpLoDFuUHCBYgBAWQaAHdJwATyXABziYIHhQaQnYwJavzPQJnXAJV/YsAZjgZcAAAAAElFTkSuQmCC");
			ButtonControl4.Location = new System.Drawing.Point(192, 56);
			ButtonControl4.Name = "ButtonControl4";
			ButtonControl4.Size = new System.Drawing.Size(24, 24);
			ButtonControl4.Text = "";
			ButtonControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl4.Click += new System.EventHandler(this.ButtonControl4_Click);
			ButtonControl5 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			ButtonControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 56, 24, 24);
			ButtonControl5.ForeColor = System.Drawing.Color.Black;
			ButtonControl5.Guid = "1ed451ec470f4ff68207a94d912cfd74";
			ButtonControl5.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJlJREFUOE9jYBiUoGDGg/8UOQxkQEIHBYaADFhw4P//yLb75LkkYQLEgAk7/v93qLhAuiEg54M0F6z4/z9hBtCQAhINCWh48L9hwwewZoOKD/8VIi78N4hYQLxLAioe/C9Y8AGuWcFjAvGaQdHnADQgAOgNkM0kawYbUPAA7G+yNIMMMMgA2k6qs5FTHsgAilIifTX/Z6DMtQAFKmHiy1LQPgAAAABJRU5ErkJggg==");
			ButtonControl5.Location = new System.Drawing.Point(160, 56);
			ButtonControl5.Name = "ButtonControl5";
			ButtonControl5.Size = new System.Drawing.Size(24, 24);
			ButtonControl5.Text = "";
			ButtonControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl5.Click += new System.EventHandler(this.ButtonControl5_Click);
			ButtonControl6 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			ButtonControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 24, 24, 24);
			ButtonControl6.ForeColor = System.Drawing.Color.Black;
			ButtonControl6.Guid = "e799a5ae43b145ad8a1c0f9cc44ce3ed";
			ButtonControl6.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAL5JREFUOE/dkyESwjAQRXOUHiFHqERWFheJjIysYpCRlZFIJJIj9AbkCL3BJxtmNg2QNQyG2Lf/5e9MotT/HDtHtLaRGGdoyJw+SyRWCcIN2B/vb01I0GIsMP455K9A75ZKIrEiSPUpbM+AmZPEFgmt1mIsGKaI6bLmsHYrunGBHkNuIrEicBE2rBzudp7XGATGgj4NDakq3bwN04DEisDGvPdrOAsExgJ9SLdvam8flcQqQeslkuB3fw7qO/kDVPPBxWurSO0AAAAASUVORK5CYII=");
			ButtonControl6.Location = new System.Drawing.Point(160, 24);
			ButtonControl6.Name = "ButtonControl6";
			ButtonControl6.Size = new System.Drawing.Size(24, 24);
			ButtonControl6.Text = "";
			ButtonControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl6.Click += new System.EventHandler(this.ButtonControl6_Click);
			// lbSortingColumns1, at x=8, is this group's sorting list and the counterpart of
			// lbSortingColumns.
			lbSortingColumns1 = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			lbSortingColumns1.BackColor = System.Drawing.SystemColors.Window;
			lbSortingColumns1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 144, 72);
			lbSortingColumns1.Guid = "e723d003bb14434e9b2908283238e830";
			lbSortingColumns1.Location = new System.Drawing.Point(8, 16);
			lbSortingColumns1.Name = "lbSortingColumns1";
			lbSortingColumns1.Size = new System.Drawing.Size(144, 72);
			lbSortingColumns1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// GroupBoxControl3 is only 40 high, enough for one row of radio buttons at y=16; it
			// ends at 448, just above the button row at 456.
			GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
			GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 408, 376, 40);
			GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
			GroupBoxControl3.Guid = "926077898746441fb491219c70c0c5ab";
			GroupBoxControl3.Location = new System.Drawing.Point(8, 408);
			GroupBoxControl3.Name = "GroupBoxControl3";
			GroupBoxControl3.Size = new System.Drawing.Size(376, 40);
			GroupBoxControl3.Text = "Tipo de Ordem";
			rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			rbAscending.BackColor = System.Drawing.SystemColors.Control;
			// Ascending is checked by default. The two radio buttons share GroupBoxControl3, so
			// only one can be checked at a time.
			rbAscending.Checked = true;
			rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64, 16, 96, 16);
			rbAscending.ForeColor = System.Drawing.Color.Black;
			rbAscending.Guid = "053be1d1ce9b4cf18b75261a8b3ebe16";
			rbAscending.Location = new System.Drawing.Point(64, 16);
			rbAscending.Name = "rbAscending";
			rbAscending.Size = new System.Drawing.Size(96, 16);
			rbAscending.Text = "Ascendente";
			rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// rbDescending sits on the same row at x=224; with one order-type group for all three
			// sorting lists, the dialog offers a single direction rather than one per list.
			rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			rbDescending.BackColor = System.Drawing.SystemColors.Control;
			rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 16, 96, 16);
			rbDescending.ForeColor = System.Drawing.Color.Black;
			rbDescending.Guid = "062f7989d3b34861ad6db23463de5a74";
			rbDescending.Location = new System.Drawing.Point(224, 16);
			rbDescending.Name = "rbDescending";
			rbDescending.Size = new System.Drawing.Size(96, 16);
			rbDescending.Text = "Descendente";
			rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// GroupBoxControl4 is placed at y=304, under the checkbox, even though it is built
			// after GroupBoxControl3, which sits lower at 408; creation order does not decide
			// position.
			GroupBoxControl4 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			GroupBoxControl4.BackColor = System.Drawing.SystemColors.Control;
			GroupBoxControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 304, 376, 96);
			// The order-sorting group starts disabled together with its list boxes and buttons.
			// Until something enables it, its sort choices cannot be edited. CheckBoxControl1, the
			// option to show orders, is the only control with a change handler wired nearby.
			GroupBoxControl4.Enabled = false;
			GroupBoxControl4.ForeColor = System.Drawing.Color.Black;
			GroupBoxControl4.Guid = "9629287a4cc3498ea49c53ca58860e0b";
			GroupBoxControl4.Location = new System.Drawing.Point(8, 304);
			GroupBoxControl4.Name = "GroupBoxControl4";
			GroupBoxControl4.Size = new System.Drawing.Size(376, 96);
			GroupBoxControl4.Text = "Ordena Pedido por:";
			lbAvailableColumns2 = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			lbAvailableColumns2.BackColor = System.Drawing.SystemColors.Window;
			lbAvailableColumns2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 16, 144, 72);
			// Each child of GroupBoxControl4 carries its own Enabled = false, separate from the
			// group's, so making the group editable means enabling the list boxes and buttons as
			// well as the group.
			lbAvailableColumns2.Enabled = false;
			lbAvailableColumns2.Guid = "d731e00ea0e142049149657ac7a28379";
			lbAvailableColumns2.Location = new System.Drawing.Point(224, 16);
			lbAvailableColumns2.Name = "lbAvailableColumns2";
			lbAvailableColumns2.Size = new System.Drawing.Size(144, 72);
			lbAvailableColumns2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// ButtonControl7 to ButtonControl10 repeat the arrow positions and image strings of
			// the first group for the order-sorting lists.
			ButtonControl7 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			ButtonControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192, 24, 24, 24);
			ButtonControl7.Enabled = false;
			ButtonControl7.ForeColor = System.Drawing.Color.Black;
			ButtonControl7.Guid = "0dcc8913ff424a36b389f605552aa725";
			ButtonControl7.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAALpJREFUOE/Nk7ENwyAQABnFI3gEypRfpqSkpExJSekyJSN4BI/ACB7BG3z+sWzpBbzSJUiujjs9tjHmbxekHUfDaaw6jmSIpRvQ2C3nDRFebYDlERNyeLeBS+6xKvO5uB5XkhOiDdt9BI0JeSE5ZJIjPX6tgUvuMfGSbdjRkQzpwDkcaN0Z4KUxEZl9qfLkKfLM4itoTEZcOQMgA7xpVlg7CSzd/6BOMmAiMj36Ad6ksR9cLTTDO/PVNB8sjsOBjD9klgAAAABJRU5ErkJggg==");
			ButtonControl7.Location = new System.Drawing.Point(192, 24);
			ButtonControl7.Name = "ButtonControl7";
			ButtonControl7.Size = new System.Drawing.Size(24, 24);
			ButtonControl7.Text = "";
			ButtonControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Their click handlers are wired even while the buttons are disabled, so clicks reach
			// them as soon as the buttons are enabled.
			ButtonControl7.Click += new System.EventHandler(this.ButtonControl7_Click);
			ButtonControl8 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			ButtonControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192, 56, 24, 24);
			ButtonControl8.Enabled = false;
			ButtonControl8.ForeColor = System.Drawing.Color.Black;
			ButtonControl8.Guid = "44b3d9ed54084003861e3a49265664b5";
			ButtonControl8.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJhJREFUOE9jYBgyIKDjwX+yHZsA1BzQcIE8A0CaFxz4/z+gggwDYJoLZpBhAMjPIJsbNgA1d/z/71BwgHgvwDRPAGouWADU3ADEGRuINwAU2g4FD/4nADUHdHz4b1Dw4b9DAokGgAwxyLgA1qyQATQkYgFpLoDFuUHCBYgBAWQaAHdJwATyXABziYIHhQaQnYwJavzPQJnXAJV/YsAZjgZcAAAAAElFTkSuQmCC");
			ButtonControl8.Location = new System.Drawing.Point(192, 56);
			ButtonControl8.Name = "ButtonControl8";
			ButtonControl8.Size = new System.Drawing.Size(24, 24);
			ButtonControl8.Text = "";
			ButtonControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl8.Click += new System.EventHandler(this.ButtonControl8_Click);
			ButtonControl9 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			ButtonControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 56, 24, 24);
			ButtonControl9.Enabled = false;
			ButtonControl9.ForeColor = System.Drawing.Color.Black;
			ButtonControl9.Guid = "58fe0e5096ec4e4f9e129dc62fbbc32b";
			ButtonControl9.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJlJREFUOE9jYBiUoGDGg/8UOQxkQEIHBYaADFhw4P//yLb75LkkYQLEgAk7/v93qLhAuiEg54M0F6z4/z9hBtCQAhINCWh48L9hwwewZoOKD/8VIi78N4hYQLxLAioe/C9Y8AGuWcFjAvGaQdHnADQgAOgNkM0kawYbUPAA7G+yNIMMMMgA2k6qs5FTHsgAilIifTX/Z6DMtQAFKmHiy1LQPgAAAABJRU5ErkJggg==");
			ButtonControl9.Location = new System.Drawing.Point(160, 56);
			ButtonControl9.Name = "ButtonControl9";
			ButtonControl9.Size = new System.Drawing.Size(24, 24);
			ButtonControl9.Text = "";
			ButtonControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl9.Click += new System.EventHandler(this.ButtonControl9_Click);
			ButtonControl10 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			ButtonControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 24, 24, 24);
			ButtonControl10.Enabled = false;
			ButtonControl10.ForeColor = System.Drawing.Color.Black;
			ButtonControl10.Guid = "0a14d9be23f1440f98b98d297c1753ac";
			ButtonControl10.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAL5JREFUOE/dkyESwjAQRXOUHiFHqERWFheJjIysYpCRlZFIJJIj9AbkCL3BJxtmNg2QNQyG2Lf/5e9MotT/HDtHtLaRGGdoyJw+SyRWCcIN2B/vb01I0GIsMP455K9A75ZKIrEiSPUpbM+AmZPEFgmt1mIsGKaI6bLmsHYrunGBHkNuIrEicBE2rBzudp7XGATGgj4NDakq3bwN04DEisDGvPdrOAsExgJ9SLdvam8flcQqQeslkuB3fw7qO/kDVPPBxWurSO0AAAAASUVORK5CYII=");
			ButtonControl10.Location = new System.Drawing.Point(160, 24);
			ButtonControl10.Name = "ButtonControl10";
			ButtonControl10.Size = new System.Drawing.Size(24, 24);
			ButtonControl10.Text = "";
			ButtonControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl10.Click += new System.EventHandler(this.ButtonControl10_Click);
			// lbSortingColumns2 is disabled like the rest of its group, so it cannot be selected
			// until it is enabled.
			lbSortingColumns2 = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			lbSortingColumns2.BackColor = System.Drawing.SystemColors.Window;
			lbSortingColumns2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 144, 72);
			lbSortingColumns2.Enabled = false;
			lbSortingColumns2.Guid = "8c5c7abd55fe4abb9206e5d8d37c5887";
			lbSortingColumns2.Location = new System.Drawing.Point(8, 16);
			lbSortingColumns2.Name = "lbSortingColumns2";
			lbSortingColumns2.Size = new System.Drawing.Size(144, 72);
			lbSortingColumns2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			GroupBoxControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// LabelControl3 ("a") joins the two date pickers, in the 48-pixel gap from 240 to 288.
			LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256, 8, 16, 16);
			LabelControl3.ForeColor = System.Drawing.Color.Black;
			LabelControl3.Guid = "c834980364734c33a70091436e7216d7";
			LabelControl3.Location = new System.Drawing.Point(256, 8);
			LabelControl3.Name = "LabelControl3";
			LabelControl3.Size = new System.Drawing.Size(16, 16);
			LabelControl3.Text = "a";
			LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// LabelControl4 is the "De:" of the manifest-code row, matching LabelControl2 one row
			// up.
			LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 40, 24, 16);
			LabelControl4.ForeColor = System.Drawing.Color.Black;
			LabelControl4.Guid = "496187bfec284f6a9c4f1694a1ac38f1";
			LabelControl4.Location = new System.Drawing.Point(104, 40);
			LabelControl4.Name = "LabelControl4";
			LabelControl4.Size = new System.Drawing.Size(24, 16);
			LabelControl4.Text = "De:";
			LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// LabelControl6 repeats LabelControl3 for the code row at y=40.
			LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(256, 40, 16, 16);
			LabelControl6.ForeColor = System.Drawing.Color.Black;
			LabelControl6.Guid = "d4c607af5e9147748d85d5bcc70f3a7c";
			LabelControl6.Location = new System.Drawing.Point(256, 40);
			LabelControl6.Name = "LabelControl6";
			LabelControl6.Size = new System.Drawing.Size(16, 16);
			LabelControl6.Text = "a";
			LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// The checkbox sits at y=280, directly above GroupBoxControl4, whose controls all
			// start disabled.
			CheckBoxControl1 = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			CheckBoxControl1.BackColor = System.Drawing.SystemColors.Control;
			CheckBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 280, 168, 24);
			CheckBoxControl1.ForeColor = System.Drawing.Color.Black;
			CheckBoxControl1.Location = new System.Drawing.Point(8, 280);
			CheckBoxControl1.Name = "CheckBoxControl1";
			CheckBoxControl1.Size = new System.Drawing.Size(168, 24);
			// No Checked value is set, so it starts unchecked, in line with SubReport1.Enabled =
			// false and the disabled order-sorting group.
			CheckBoxControl1.Text = "Motrar Pedidos do Romaneio.";
			CheckBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			CheckBoxControl1.Guid = null;
			// The checkbox handler is the hook for reacting to the show-orders choice. It has no
			// designer Guid, unlike the other controls.
			CheckBoxControl1.CheckedChanged += new System.EventHandler(this.CheckBoxControl1_CheckedChanged);
			// Like subRelatorioPedidos, the dialog sets no Excel sheet value.
			Form1.ExcelSheetValue = null;
			Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// LoadForm runs when the dialog opens, before the user sees it, so initial list
			// contents belong there.
			Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
			// The settings object is kept in its own field and also assigned to PrinterSettings,
			// so both names refer to the same print options.
			Romaneio_Itens_e_Pedidos_para_Entrega_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = Romaneio_Itens_e_Pedidos_para_Entrega_PrinterSettings;
			// A page is its own Page, and Report ties it back to this report instance.
			Page1.Page = Page1;
			Page1.Report = this;
			// Page1 uses the watermark created in InitializeComponent.
			Page1.Watermark = Page1_Watermark;
			// Bands placed directly on the page take Page1 as both their Page and their Parent.
			PageFooterBand1.Page = Page1;
			PageFooterBand1.Parent = Page1;
			// Texts take Page1 as Page but their band as Parent: Page names the page that owns
			// them, and Parent names the container whose coordinates their ClientRectangle uses.
			Text29.Page = Page1;
			Text29.Parent = PageFooterBand1;
			Text30.Page = Page1;
			Text30.Parent = PageFooterBand1;
			Text31.Page = Page1;
			Text31.Parent = PageFooterBand1;
			// ReportTitleBand1 and its four texts follow the same pattern as the page footer.
			ReportTitleBand1.Page = Page1;
			ReportTitleBand1.Parent = Page1;
			Text1.Page = Page1;
			Text1.Parent = ReportTitleBand1;
			Text23.Page = Page1;
			Text23.Parent = ReportTitleBand1;
			Text24.Page = Page1;
			Text24.Parent = ReportTitleBand1;
			Text26.Page = Page1;
			Text26.Parent = ReportTitleBand1;
			// DataBand1 is the master band; every component parented to it, down to SubReport1,
			// repeats once per Romaneio row.
			DataBand1.Page = Page1;
			DataBand1.Parent = Page1;
			Texto3.Page = Page1;
			Texto3.Parent = DataBand1;
			Texto4.Page = Page1;
			Texto4.Parent = DataBand1;
			Texto5.Page = Page1;
			Texto5.Parent = DataBand1;
			Texto6.Page = Page1;
			Texto6.Parent = DataBand1;
			Texto7.Page = Page1;
			Texto7.Parent = DataBand1;
			Text2.Page = Page1;
			Text2.Parent = DataBand1;
			Text3.Page = Page1;
			Text3.Parent = DataBand1;
			Text5.Page = Page1;
			Text5.Parent = DataBand1;
			Text18.Page = Page1;
			Text18.Parent = DataBand1;
			Text20.Page = Page1;
			Text20.Parent = DataBand1;
			// Both subreports live inside DataBand1, so each manifest block renders them;
			// SubReport2 (items) is at y=2.4 and SubReport1 (orders) at y=2.8, so the items come
			// first.
			SubReport2.Page = Page1;
			SubReport2.Parent = DataBand1;
			SubReport1.Page = Page1;
			SubReport1.Parent = DataBand1;
			// The item subreport is a full page object. It is only rendered through a subreport
			// component that points at it.
			subRelatorioItens.Page = subRelatorioItens;
			// Report links the subreport page to this report instance, as for Page1.
			subRelatorioItens.Report = this;
			// subRelatorioItens_Watermark was created in InitializeComponent, like Page1's.
			subRelatorioItens.Watermark = subRelatorioItens_Watermark;
			// The header, data and footer bands sit directly on the subreport page, so both their
			// Page and their Parent are subRelatorioItens.
			HeaderBand1.Page = subRelatorioItens;
			HeaderBand1.Parent = subRelatorioItens;
			Text6.Page = subRelatorioItens;
			Text6.Parent = HeaderBand1;
			Text7.Page = subRelatorioItens;
			Text7.Parent = HeaderBand1;
			Text8.Page = subRelatorioItens;
			Text8.Parent = HeaderBand1;
			Text9.Page = subRelatorioItens;
			Text9.Parent = HeaderBand1;
			Text33.Page = subRelatorioItens;
			Text33.Parent = HeaderBand1;
			Text37.Page = subRelatorioItens;
			Text37.Parent = HeaderBand1;
			Text38.Page = subRelatorioItens;
			Text38.Parent = HeaderBand1;
			// Setting MasterComponent to DataBand1 turns the item band into a detail of the
			// manifest band, so each manifest prints only its own items. Removing it makes every
			// manifest list every item row.
			DataBand2.MasterComponent = DataBand1;
			// DataBand2's own page is subRelatorioItens while its master lives on Page1; the link
			// crosses pages through SubReport2.
			DataBand2.Page = subRelatorioItens;
			DataBand2.Parent = subRelatorioItens;
			// Row texts line up with header captions by x: Text10 under Text6 at 0, Text4 under
			// Text7 at 3, Text28 under Text9 at 10.2, Text17 under Text33 at 11.2, Text21 under
			// Text8 at 13 and Text39 under Text37 at 15.4.
			Text4.Page = subRelatorioItens;
			Text4.Parent = DataBand2;
			Text28.Page = subRelatorioItens;
			Text28.Parent = DataBand2;
			Text10.Page = subRelatorioItens;
			Text10.Parent = DataBand2;
			Text21.Page = subRelatorioItens;
			Text21.Parent = DataBand2;
			Text17.Page = subRelatorioItens;
			Text17.Parent = DataBand2;
			Text39.Page = subRelatorioItens;
			Text39.Parent = DataBand2;
			// FooterBand1 closes the item list on the same subreport page.
			FooterBand1.Page = subRelatorioItens;
			FooterBand1.Parent = subRelatorioItens;
			// Footer texts also follow the columns: Texto11 at 11.2 sits under Text17, and both
			// use three decimals; Text22 at 13 sits under Text21, and both use two.
			Text12.Page = subRelatorioItens;
			Text12.Parent = FooterBand1;
			Texto12.Page = subRelatorioItens;
			Texto12.Parent = FooterBand1;
			Text22.Page = subRelatorioItens;
			Text22.Parent = FooterBand1;
			Texto11.Page = subRelatorioItens;
			Texto11.Parent = FooterBand1;
			// The orders page is set up the same way as subRelatorioItens, with the watermark
			// built at the top of this method.
			subRelatorioPedidos.Page = subRelatorioPedidos;
			subRelatorioPedidos.Report = this;
			subRelatorioPedidos.Watermark = subRelatorioPedidos_Watermark;
			// HeaderBand2 carries the six column captions of the orders list.
			HeaderBand2.Page = subRelatorioPedidos;
			HeaderBand2.Parent = subRelatorioPedidos;
			Text11.Page = subRelatorioPedidos;
			Text11.Parent = HeaderBand2;
			Text13.Page = subRelatorioPedidos;
			Text13.Parent = HeaderBand2;
			Text15.Page = subRelatorioPedidos;
			Text15.Parent = HeaderBand2;
			Text16.Page = subRelatorioPedidos;
			Text16.Parent = HeaderBand2;
			Text32.Page = subRelatorioPedidos;
			Text32.Parent = HeaderBand2;
			Text35.Page = subRelatorioPedidos;
			Text35.Parent = HeaderBand2;
			// The orders band is also a detail of DataBand1, so each manifest shows only the
			// customer orders that belong to it.
			DataBand3.MasterComponent = DataBand1;
			// DataBand3 also has a BeforePrint handler, DataBand3_Conditions, wired in
			// InitializeComponent, which runs before each order row prints.
			DataBand3.Page = subRelatorioPedidos;
			DataBand3.Parent = subRelatorioPedidos;
			Text14.Page = subRelatorioPedidos;
			Text14.Parent = DataBand3;
			Text19.Page = subRelatorioPedidos;
			Text19.Parent = DataBand3;
			Text25.Page = subRelatorioPedidos;
			Text25.Parent = DataBand3;
			Text27.Page = subRelatorioPedidos;
			Text27.Parent = DataBand3;
			Text34.Page = subRelatorioPedidos;
			Text34.Parent = DataBand3;
			Text36.Page = subRelatorioPedidos;
			Text36.Parent = DataBand3;
			// FooterBand2 holds nothing but a horizontal line, so after each manifest's orders it
			// prints a 0.2 cm separator.
			FooterBand2.Page = subRelatorioPedidos;
			FooterBand2.Parent = subRelatorioPedidos;
			// The line takes the footer band as its Parent; neither setup method sets a position
			// for it.
			HorizontalLinePrimitive1.Page = subRelatorioPedidos;
			HorizontalLinePrimitive1.Parent = FooterBand2;
			// Form1 is its own Page, like the printed pages, and Report ties it to this report.
			Form1.Page = Form1;
			Form1.Report = this;
			// Controls placed directly on the form take Form1 as Parent, while those inside a
			// group box take the group box instead.
			DataInicial.Page = Form1;
			DataInicial.Parent = Form1;
			DataFinal.Page = Form1;
			DataFinal.Parent = Form1;
			ButtonControl1.Page = Form1;
			ButtonControl1.Parent = Form1;
			ButtonControl2.Page = Form1;
			ButtonControl2.Parent = Form1;
			LabelControl1.Page = Form1;
			LabelControl1.Parent = Form1;
			LabelControl2.Page = Form1;
			LabelControl2.Parent = Form1;
			LabelControl5.Page = Form1;
			LabelControl5.Parent = Form1;
			Rótulo1.Page = Form1;
			Rótulo1.Parent = Form1;
			CodRomaneioDe.Page = Form1;
			CodRomaneioDe.Parent = Form1;
			CodRomaneioAte.Page = Form1;
			CodRomaneioAte.Parent = Form1;
			GroupBoxControl1.Page = Form1;
			GroupBoxControl1.Parent = Form1;
			// The controls in each group take the group box as Parent, so their coordinates are
			// relative to it: lbAvailableColumns at (224, 16) inside GroupBoxControl1 at (8, 72)
			// lands at (232, 88) on the form.
			lbAvailableColumns.Page = Form1;
			lbAvailableColumns.Parent = GroupBoxControl1;
			btLeftAll.Page = Form1;
			btLeftAll.Parent = GroupBoxControl1;
			btLeft.Page = Form1;
			btLeft.Parent = GroupBoxControl1;
			btRight.Page = Form1;
			btRight.Parent = GroupBoxControl1;
			btRightAll.Page = Form1;
			btRightAll.Parent = GroupBoxControl1;
			lbSortingColumns.Page = Form1;
			lbSortingColumns.Parent = GroupBoxControl1;
			GroupBoxControl2.Page = Form1;
			GroupBoxControl2.Parent = Form1;
			lbAvailableColumns1.Page = Form1;
			lbAvailableColumns1.Parent = GroupBoxControl2;
			ButtonControl3.Page = Form1;
			ButtonControl3.Parent = GroupBoxControl2;
			ButtonControl4.Page = Form1;
			ButtonControl4.Parent = GroupBoxControl2;
			ButtonControl5.Page = Form1;
			ButtonControl5.Parent = GroupBoxControl2;
			ButtonControl6.Page = Form1;
			ButtonControl6.Parent = GroupBoxControl2;
			lbSortingColumns1.Page = Form1;
			lbSortingColumns1.Parent = GroupBoxControl2;
			GroupBoxControl3.Page = Form1;
			GroupBoxControl3.Parent = Form1;
			// Moving one radio button to a different parent would split the pair, so both could
			// then be checked at once.
			rbAscending.Page = Form1;
			rbAscending.Parent = GroupBoxControl3;
			rbDescending.Page = Form1;
			rbDescending.Parent = GroupBoxControl3;
			// GroupBoxControl4's six children point to it the same way.
			GroupBoxControl4.Page = Form1;
			GroupBoxControl4.Parent = Form1;
			lbAvailableColumns2.Page = Form1;
			lbAvailableColumns2.Parent = GroupBoxControl4;
			ButtonControl7.Page = Form1;
			ButtonControl7.Parent = GroupBoxControl4;
			ButtonControl8.Page = Form1;
			ButtonControl8.Parent = GroupBoxControl4;
			ButtonControl9.Page = Form1;
			ButtonControl9.Parent = GroupBoxControl4;
			ButtonControl10.Page = Form1;
			ButtonControl10.Parent = GroupBoxControl4;
			lbSortingColumns2.Page = Form1;
			lbSortingColumns2.Parent = GroupBoxControl4;
			LabelControl3.Page = Form1;
			LabelControl3.Parent = Form1;
			LabelControl4.Page = Form1;
			LabelControl4.Parent = Form1;
			LabelControl6.Page = Form1;
			LabelControl6.Parent = Form1;
			// CheckBoxControl1 sits directly on the form, outside GroupBoxControl4, so it stays
			// usable while that group is disabled.
			CheckBoxControl1.Page = Form1;
			CheckBoxControl1.Parent = Form1;
			// These handlers run around each item row and the item band. That is where per-row
			// values or totals outside the registered aggregates would be kept.
			DataBand2.BeginRender += new System.EventHandler(this.DataBand2__BeginRender);
			DataBand2.EndRender += new System.EventHandler(this.DataBand2__EndRender);
			// Rendering fires as each item row is produced, between the band's BeginRender and
			// EndRender.
			DataBand2.Rendering += new System.EventHandler(this.DataBand2__Rendering);
			// The report-level EndRender handler runs once after all pages are built.
			this.EndRender += new System.EventHandler(this.Romaneio_Itens_e_Pedidos_para_EntregaWordsToEnd__EndRender);
			// Every aggregate object used by a footer text must be registered here, or its running
			// total is never accumulated. These are the count and the two sums printed in
			// FooterBand1.
			this.AggregateFunctions = new object[] {
																this.Text12_Count,
																this.Text22_Sum,
																this.Texto11_Sum};
			// Every container is cleared before it is refilled, so running this method twice does
			// not add duplicate components. Inside each AddRange the order is also the render
			// order among siblings.
			PageFooterBand1.Components.Clear();
			// The page footer receives the three texts whose Parent was set to it.
			PageFooterBand1.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text29,
																	this.Text30,
																	this.Text31});
			// The title band receives its four texts.
			ReportTitleBand1.Components.Clear();
			ReportTitleBand1.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text1,
																	this.Text23,
																	this.Text24,
																	this.Text26});
			// The twelve components here (five Texto, five Text and two subreports) are exactly
			// those whose Parent is DataBand1; SubReport2 is listed before SubReport1, matching
			// their top-to-bottom order.
			DataBand1.Components.Clear();
			DataBand1.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Texto3,
																	this.Texto4,
																	this.Texto5,
																	this.Texto6,
																	this.Texto7,
																	this.Text2,
																	this.Text3,
																	this.Text5,
																	this.Text18,
																	this.Text20,
																	this.SubReport2,
																	this.SubReport1});
			// The page footer is listed ahead of the title and data bands. Band type, not list
			// position, decides where each band prints.
			Page1.Components.Clear();
			Page1.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.PageFooterBand1,
																	this.ReportTitleBand1,
																	this.DataBand1});
			// The seven captions of the item header.
			HeaderBand1.Components.Clear();
			HeaderBand1.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text6,
																	this.Text7,
																	this.Text8,
																	this.Text9,
																	this.Text33,
																	this.Text37,
																	this.Text38});
			// The six item-row texts, one per column.
			DataBand2.Components.Clear();
			DataBand2.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text4,
																	this.Text28,
																	this.Text10,
																	this.Text21,
																	this.Text17,
																	this.Text39});
			// The count and the two sums come from the aggregates registered above, Text12_Count,
			// Text22_Sum and Texto11_Sum, whose names match three of these four texts.
			FooterBand1.Components.Clear();
			FooterBand1.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text12,
																	this.Texto12,
																	this.Text22,
																	this.Texto11});
			// Header, data and footer must all sit on the same subreport page. FooterBand1 totals
			// only the rows DataBand2 produced for the current manifest.
			subRelatorioItens.Components.Clear();
			subRelatorioItens.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.HeaderBand1,
																	this.DataBand2,
																	this.FooterBand1});
			// The six captions of the orders header.
			HeaderBand2.Components.Clear();
			HeaderBand2.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text11,
																	this.Text13,
																	this.Text15,
																	this.Text16,
																	this.Text32,
																	this.Text35});
			// The six order-row texts line up with the captions: Text27 under Text11 at 0, Text36
			// under Text35 at 1.8, Text14 under Text13 at 3.6, Text25 under Text15 at 11, Text19
			// under Text16 at 13.4 and Text34 under Text32 at 16.6.
			DataBand3.Components.Clear();
			DataBand3.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text14,
																	this.Text19,
																	this.Text25,
																	this.Text27,
																	this.Text34,
																	this.Text36});
			// The footer's only component is the separator line.
			FooterBand2.Components.Clear();
			FooterBand2.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.HorizontalLinePrimitive1});
			// The orders page uses the same header, data and footer arrangement as the item page.
			subRelatorioPedidos.Components.Clear();
			subRelatorioPedidos.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.HeaderBand2,
																	this.DataBand3,
																	this.FooterBand2});
			// Each sorting group box receives exactly the six controls that named it as Parent:
			// two list boxes and four buttons.
			GroupBoxControl1.Components.Clear();
			GroupBoxControl1.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.lbAvailableColumns,
																	this.btLeftAll,
																	this.btLeft,
																	this.btRight,
																	this.btRightAll,
																	this.lbSortingColumns});
			GroupBoxControl2.Components.Clear();
			GroupBoxControl2.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.lbAvailableColumns1,
																	this.ButtonControl3,
																	this.ButtonControl4,
																	this.ButtonControl5,
																	this.ButtonControl6,
																	this.lbSortingColumns1});
			// The order-type group holds only the two radio buttons.
			GroupBoxControl3.Components.Clear();
			GroupBoxControl3.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.rbAscending,
																	this.rbDescending});
			// The disabled order-sorting group receives its six disabled controls.
			GroupBoxControl4.Components.Clear();
			GroupBoxControl4.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.lbAvailableColumns2,
																	this.ButtonControl7,
																	this.ButtonControl8,
																	this.ButtonControl9,
																	this.ButtonControl10,
																	this.lbSortingColumns2});
			// Form1 gets the eighteen controls that name it as Parent; controls inside group boxes
			// are reached through those boxes and are not listed here.
			Form1.Components.Clear();
			Form1.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.DataInicial,
																	this.DataFinal,
																	this.ButtonControl1,
																	this.ButtonControl2,
																	this.LabelControl1,
																	this.LabelControl2,
																	this.LabelControl5,
																	this.Rótulo1,
																	this.CodRomaneioDe,
																	this.CodRomaneioAte,
																	this.GroupBoxControl1,
																	this.GroupBoxControl2,
																	this.GroupBoxControl3,
																	this.GroupBoxControl4,
																	this.LabelControl3,
																	this.LabelControl4,
																	this.LabelControl6,
																	this.CheckBoxControl1});
			// Page order decides what is produced. Page1 is the main manifest page. The two
			// subreport pages are only reached through SubReport1 and SubReport2 inside DataBand1,
			// and Form1 is the criteria dialog, not a printed page.
			Pages.Clear();
			Pages.AddRange(
				new Stimulsoft.Report.Components.StiPage[] {
															   this.Page1,
															   this.subRelatorioItens,
															   this.subRelatorioPedidos,
															   this.Form1});
			// The two relations go into the dictionary before the data sources are added, because
			// the master-detail links above resolve child rows through them.
			Dictionary.Relations.Add(ParentRomaneio);
			// DataBand2 and DataBand3 find these relations by name, so "Relation" and
			// "ClientesRomaneio" must stay equal to the names the relations were given in
			// InitializeComponent; renaming one side alone breaks the detail link.
			Dictionary.Relations.Add(ParentClientesRomaneio);
			// Column names and types must match what each source's query returns. A mismatch, such
			// as a decimal column arriving as text, fails when the data loads.
			Romaneio.Columns.AddRange(
				new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CODROMANEIO", "CODROMANEIO", "CODROMANEIO", typeof(int)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("DHEMISSAO", "DHEMISSAO", "DHEMISSAO", typeof(System.DateTime)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("IDENTREGADOR", "IDENTREGADOR", "IDENTREGADOR", typeof(int)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("OBSENTREGADOR", "OBSENTREGADOR", "OBSENTREGADOR", typeof(string))});
			// Romaneio holds the manifest-level columns, and its CODROMANEIO is the parent key of
			// both relations.
			this.DataSources.Add(Romaneio);
			// CODROMANEIO here is the child key of "Relation": an item row with CODROMANEIO 12
			// prints only under the manifest row whose CODROMANEIO is 12.
			Itens.Columns.AddRange(
				new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CODROMANEIO", "CODROMANEIO", "CODROMANEIO", typeof(int)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTTOTALITEM", "VLRTTOTALITEM", "VLRTTOTALITEM", typeof(decimal))});
			this.DataSources.Add(Itens);
			// Clientes is the child side of "ClientesRomaneio" through its own CODROMANEIO;
			// VLRTOTAL is its only decimal column.
			Clientes.Columns.AddRange(
				new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CODROMANEIO", "CODROMANEIO", "CODROMANEIO", typeof(int)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CPF", "CPF", "CPF", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("RG", "RG", "RG", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CONTATO", "CONTATO", "CONTATO", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal))});
			this.DataSources.Add(Clientes);
			// Empresa has no CODROMANEIO and takes part in neither relation, so its rows are not
			// filtered per manifest.
			Empresa.Columns.AddRange(
				new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			this.DataSources.Add(Empresa);
			// Integrated Security=True makes the connection sign in as the Windows account running
			// the report, so the string carries no user name or password.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DbSolusConnection", "DbSolusConnection", @"Data Source=192.168.1.213;Initial Catalog=DbSolus;Integrated Security=True", false));
			// Each data source builds its SQL in its Connecting handler, which runs just before it
			// connects. This is where the dialog's dates, manifest range and sort choices can
			// reach the query.
			Romaneio.Connecting += new System.EventHandler(this.GetRomaneio_SqlCommand);
			// Itens, Clientes and Empresa each have their own handler, so their queries are built
			// separately from Romaneio's.
			Itens.Connecting += new System.EventHandler(this.GetItens_SqlCommand);
			Clientes.Connecting += new System.EventHandler(this.GetClientes_SqlCommand);
			Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
#endregion StiReport Designer generated code - do not modify
		}
	}
}
