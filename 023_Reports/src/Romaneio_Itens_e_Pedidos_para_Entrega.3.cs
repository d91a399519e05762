namespace Reports
{
	public partial class Romaneio_Itens_e_Pedidos_para_Entrega : Stimulsoft.Report.StiReport
	{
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
			subRelatorioPedidos.ExcelSheetValue = null;
			subRelatorioPedidos.Interaction = null;
			subRelatorioPedidos.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			subRelatorioPedidos_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			subRelatorioPedidos_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			subRelatorioPedidos_Watermark.Image = null;
			// The alpha of 50 out of 255 makes the watermark text mostly transparent black.
			subRelatorioPedidos_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			Form1.BackColor = System.Drawing.SystemColors.Control;
			Form1.Guid = "1cbd6f1893ca41958a79805ebddf3018";
			Form1.Location = new System.Drawing.Point(0, 0);
			Form1.Name = "Form1";
			Form1.Size = new System.Drawing.Size(400, 534);
			Form1.Text = "Informe os Critérios";
			DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			DataInicial.BackColor = System.Drawing.SystemColors.Window;
			DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 8, 96, 20);
			DataInicial.ForeColor = System.Drawing.Color.Black;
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
			DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			DataFinal.BackColor = System.Drawing.SystemColors.Window;
			DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(288, 8, 96, 20);
			DataFinal.ForeColor = System.Drawing.Color.Black;
			DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			DataFinal.Guid = "b69ec9f520c94ab28e31250938117169";
			DataFinal.Location = new System.Drawing.Point(288, 8);
			DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			DataFinal.Name = "DataFinal";
			DataFinal.Size = new System.Drawing.Size(96, 20);
			DataFinal.Value = new System.DateTime(2006, 3, 23, 0, 0, 0, 0);
			DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80, 456, 96, 24);
			// Its OK dialog result closes the form and lets the report run. ButtonControl2 returns
			// Cancel instead.
			ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			ButtonControl1.ForeColor = System.Drawing.Color.Black;
			ButtonControl1.Guid = "6b811c58ac914f2daabbc9492ccff3e9";
			ButtonControl1.Location = new System.Drawing.Point(80, 456);
			ButtonControl1.Name = "ButtonControl1";
			ButtonControl1.Size = new System.Drawing.Size(96, 24);
			ButtonControl1.Text = "&OK";
			ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl1.Image = null;
			ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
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
			GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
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
			btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192, 24, 24, 24);
			btLeftAll.ForeColor = System.Drawing.Color.Black;
			btLeftAll.Guid = "25f23521359146a2928c8a2b68d8a559";
			btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAALpJREFUOE/Nk7ENwyAQABnFI3gEypRfpqSkpExJSekyJSN4BI/ACB7BG3z+sWzpBbzSJUiujjs9tjHmbxekHUfDaaw6jmSIpRvQ2C3nDRFebYDlERNyeLeBS+6xKvO5uB5XkhOiDdt9BI0JeSE5ZJIjPX6tgUvuMfGSbdjRkQzpwDkcaN0Z4KUxEZl9qfLkKfLM4itoTEZcOQMgA7xpVlg7CSzd/6BOMmAiMj36Ad6ksR9cLTTDO/PVNB8sjsOBjD9klgAAAABJRU5ErkJggg==");
			btLeftAll.Location = new System.Drawing.Point(192, 24);
			btLeftAll.Name = "btLeftAll";
			btLeftAll.Size = new System.Drawing.Size(24, 24);
			btLeftAll.Text = "";
			btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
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
			GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
			GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 176, 376, 96);
			GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
			GroupBoxControl2.Guid = "070838b7e446470e9eadbf8956a93d08";
			GroupBoxControl2.Location = new System.Drawing.Point(8, 176);
			GroupBoxControl2.Name = "GroupBoxControl2";
			GroupBoxControl2.Size = new System.Drawing.Size(376, 96);
			GroupBoxControl2.Text = "Ordena Produto por:";
			lbAvailableColumns1 = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			lbAvailableColumns1.BackColor = System.Drawing.SystemColors.Window;
			lbAvailableColumns1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 16, 144, 72);
			lbAvailableColumns1.Guid = "76884803193d4021b0590989fffd3e93";
			lbAvailableColumns1.Location = new System.Drawing.Point(224, 16);
			lbAvailableColumns1.Name = "lbAvailableColumns1";
			lbAvailableColumns1.Size = new System.Drawing.Size(144, 72);
			lbAvailableColumns1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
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
			lbSortingColumns1 = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			lbSortingColumns1.BackColor = System.Drawing.SystemColors.Window;
			lbSortingColumns1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 144, 72);
			lbSortingColumns1.Guid = "e723d003bb14434e9b2908283238e830";
			lbSortingColumns1.Location = new System.Drawing.Point(8, 16);
			lbSortingColumns1.Name = "lbSortingColumns1";
			lbSortingColumns1.Size = new System.Drawing.Size(144, 72);
			lbSortingColumns1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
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
			lbAvailableColumns2.Enabled = false;
			lbAvailableColumns2.Guid = "d731e00ea0e142049149657ac7a28379";
			lbAvailableColumns2.Location = new System.Drawing.Point(224, 16);
			lbAvailableColumns2.Name = "lbAvailableColumns2";
			lbAvailableColumns2.Size = new System.Drawing.Size(144, 72);
			lbAvailableColumns2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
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
			CheckBoxControl1 = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			CheckBoxControl1.BackColor = System.Drawing.SystemColors.Control;
			CheckBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 280, 168, 24);
			CheckBoxControl1.ForeColor = System.Drawing.Color.Black;
			CheckBoxControl1.Location = new System.Drawing.Point(8, 280);
			CheckBoxControl1.Name = "CheckBoxControl1";
			CheckBoxControl1.Size = new System.Drawing.Size(168, 24);
			CheckBoxControl1.Text = "Motrar Pedidos do Romaneio.";
			CheckBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			CheckBoxControl1.Guid = null;
			// The checkbox handler is the hook for reacting to the show-orders choice. It has no
			// designer Guid, unlike the other controls.
			CheckBoxControl1.CheckedChanged += new System.EventHandler(this.CheckBoxControl1_CheckedChanged);
			Form1.ExcelSheetValue = null;
			Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// LoadForm runs when the dialog opens, before the user sees it, so initial list
			// contents belong there.
			Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
			Romaneio_Itens_e_Pedidos_para_Entrega_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = Romaneio_Itens_e_Pedidos_para_Entrega_PrinterSettings;
			// A page is its own Page, and Report ties it back to this report instance.
			Page1.Page = Page1;
			Page1.Report = this;
			Page1.Watermark = Page1_Watermark;
			PageFooterBand1.Page = Page1;
			PageFooterBand1.Parent = Page1;
			Text29.Page = Page1;
			Text29.Parent = PageFooterBand1;
			Text30.Page = Page1;
			Text30.Parent = PageFooterBand1;
			Text31.Page = Page1;
			Text31.Parent = PageFooterBand1;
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
			SubReport2.Page = Page1;
			SubReport2.Parent = DataBand1;
			SubReport1.Page = Page1;
			SubReport1.Parent = DataBand1;
			// The item subreport is a full page object. It is only rendered through a subreport
			// component that points at it.
			subRelatorioItens.Page = subRelatorioItens;
			subRelatorioItens.Report = this;
			subRelatorioItens.Watermark = subRelatorioItens_Watermark;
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
			DataBand2.Page = subRelatorioItens;
			DataBand2.Parent = subRelatorioItens;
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
			FooterBand1.Page = subRelatorioItens;
			FooterBand1.Parent = subRelatorioItens;
			Text12.Page = subRelatorioItens;
			Text12.Parent = FooterBand1;
			Texto12.Page = subRelatorioItens;
			Texto12.Parent = FooterBand1;
			Text22.Page = subRelatorioItens;
			Text22.Parent = FooterBand1;
			Texto11.Page = subRelatorioItens;
			Texto11.Parent = FooterBand1;
			subRelatorioPedidos.Page = subRelatorioPedidos;
			subRelatorioPedidos.Report = this;
			subRelatorioPedidos.Watermark = subRelatorioPedidos_Watermark;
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
			FooterBand2.Page = subRelatorioPedidos;
			FooterBand2.Parent = subRelatorioPedidos;
			HorizontalLinePrimitive1.Page = subRelatorioPedidos;
			HorizontalLinePrimitive1.Parent = FooterBand2;
			Form1.Page = Form1;
			Form1.Report = this;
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
			rbAscending.Page = Form1;
			rbAscending.Parent = GroupBoxControl3;
			rbDescending.Page = Form1;
			rbDescending.Parent = GroupBoxControl3;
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
			CheckBoxControl1.Page = Form1;
			CheckBoxControl1.Parent = Form1;
			// These handlers run around each item row and the item band. That is where per-row
			// values or totals outside the registered aggregates would be kept.
			DataBand2.BeginRender += new System.EventHandler(this.DataBand2__BeginRender);
			DataBand2.EndRender += new System.EventHandler(this.DataBand2__EndRender);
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
			PageFooterBand1.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text29,
																	this.Text30,
																	this.Text31});
			ReportTitleBand1.Components.Clear();
			ReportTitleBand1.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text1,
																	this.Text23,
																	this.Text24,
																	this.Text26});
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
			DataBand2.Components.Clear();
			DataBand2.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text4,
																	this.Text28,
																	this.Text10,
																	this.Text21,
																	this.Text17,
																	this.Text39});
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
			HeaderBand2.Components.Clear();
			HeaderBand2.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text11,
																	this.Text13,
																	this.Text15,
																	this.Text16,
																	this.Text32,
																	this.Text35});
			DataBand3.Components.Clear();
			DataBand3.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.Text14,
																	this.Text19,
																	this.Text25,
																	this.Text27,
																	this.Text34,
																	this.Text36});
			FooterBand2.Components.Clear();
			FooterBand2.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.HorizontalLinePrimitive1});
			subRelatorioPedidos.Components.Clear();
			subRelatorioPedidos.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.HeaderBand2,
																	this.DataBand3,
																	this.FooterBand2});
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
			GroupBoxControl3.Components.Clear();
			GroupBoxControl3.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.rbAscending,
																	this.rbDescending});
			GroupBoxControl4.Components.Clear();
			GroupBoxControl4.Components.AddRange(
				new Stimulsoft.Report.Components.StiComponent[] {
																	this.lbAvailableColumns2,
																	this.ButtonControl7,
																	this.ButtonControl8,
																	this.ButtonControl9,
																	this.ButtonControl10,
																	this.lbSortingColumns2});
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
			this.DataSources.Add(Romaneio);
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
			Empresa.Columns.AddRange(
				new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
																	 new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			this.DataSources.Add(Empresa);
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DbSolusConnection", "DbSolusConnection", @"Data Source=192.168.1.213;Initial Catalog=DbSolus;User ID=draberix;Password=<password>", false));
			// Each data source builds its SQL in its Connecting handler, which runs just before it
			// connects. This is where the dialog's dates, manifest range and sort choices can
			// reach the query.
			Romaneio.Connecting += new System.EventHandler(this.GetRomaneio_SqlCommand);
			Itens.Connecting += new System.EventHandler(this.GetItens_SqlCommand);
			Clientes.Connecting += new System.EventHandler(this.GetClientes_SqlCommand);
			Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
#endregion StiReport Designer generated code - do not modify
		}
	}
}
