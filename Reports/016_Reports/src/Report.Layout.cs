/*
 * Builds the report layout: data sources linked by key columns, then bands and text boxes whose
 * values come from GetValue handlers.
 */
using System;
using System.Drawing;

namespace Reports
{
		public partial class Report : Stimulsoft.Report.StiReport
		{
	    private void InitializeComponent() 
	    {
				Empresa = new Report.EmpresaDataSource();
				CondPagto = new Report.CondPagtoDataSource();
				FormaPagto = new Report.FormaPagtoDataSource();
				Clientes = new Report.ClientesDataSource();
				PedidoFormaPgto = new Report.PedidoFormaPgtoDataSource();
				PedidoItem = new Report.PedidoItemDataSource();
				Pedido = new Report.PedidoDataSource();
				this.ParentRelationPedItem = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationPedItem", "RelationPedItem", "RelationPedItem", this.Pedido, this.PedidoItem, new string[] {"CODPEDIDO"}, new string[] {"CODPEDIDO"});
				this.ParentRelationPedForma = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationPedForma", "RelationPedForma", "RelationPedForma", this.Pedido, this.PedidoFormaPgto, new string[] {"CODPEDIDO"}, new string[] {"CODPEDIDO"});
				this.ParentRelationClientes = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationClientes", "RelationClientes", "RelationClientes", this.Clientes, this.Pedido, new string[] {"CODCLI"}, new string[] {"CODCLI"});
				this.ParentRelationCondicao = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationCondicao", "RelationCondicao", "RelationCondicao", this.CondPagto, this.PedidoFormaPgto, new string[] {"CODCOND"}, new string[] {"CODCOND"});
				this.ParentRelationFormaPgto = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationFormaPgto", "RelationFormaPgto", "RelationFormaPgto", this.FormaPagto, this.PedidoFormaPgto, new string[] {"CODFORMA"}, new string[] {"CODFORMA"});
				this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "CODIGO", "CODIGO", typeof(int), @"1", false, false));
				this.NeedsCompiling = false;
				this.CODIGO = 1;
				this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
				this.ReferencedAssemblies = new System.String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Report.Dll"};
				this.ReportAlias = "Pedido_Venda";
				this.ReportAuthor = "Ixvetix";
				this.ReportChanged = new DateTime(2012, 12, 3, 12, 31, 36, 528);
				this.ReportCreated = DateTime.Parse("2004-05-29T10:59:00");
				this.ReportGuid = "c3e6411f7e484a72acf4f3a9962f1562";
				this.ReportName = "Report";
				this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
				this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
				this.Page1 = new Stimulsoft.Report.Components.StiPage
				{
					Guid = "2969dee061df4338992376d939dff167",
					Name = "Page1",
					PageHeight = 29.7,
					PageWidth = 21,
					PaperSize = System.Drawing.Printing.PaperKind.A4,
					PrintOnPreviousPage = true,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)
				};
				this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 4.6),
					Name = "GroupHeaderBand1",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)
				};
				this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
				this.Text51 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.4, 4.2, 1.6, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text51",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
				this.Text46 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.2, 1.6, 0.4),
					Name = "Text46",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
				this.Text48 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 4.2, 2, 0.4),
					Name = "Text48",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);

				this.Text49 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.2, 4.2, 0.8, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text49",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
				this.Text8 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4, 4.2, 1.8, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text8",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
				this.Text9 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 4.2, 1.4, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text9",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
				this.Text23 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 4.2, 1.4, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text23",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
				this.Text24 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 4.2, 1.4, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text24",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
				this.Text2 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 3.4, 10.6, 0.6),
					Name = "Text2",
					Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn,
					VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
				this.Text35 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 3.4, 5.8, 0.4),
					Name = "Text35",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
				this.Text33 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2, 3, 3.8, 0.4),
					Name = "Text33",
					Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
				this.Text28 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 3, 1.6, 0.4),
					Name = "Text28",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
				this.Text12 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.8, 3, 3.4, 0.4),
					Name = "Text12",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
				this.Text25 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2, 2.6, 3.8, 0.4),
					Name = "Text25",
					Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
				this.Text53 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 2.6, 4.4, 0.4),
					Name = "Text53",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text53.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
				this.Text54 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 2.6, 1.4, 0.4),
					Name = "Text54",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text54.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
				this.Text55 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.8, 2.6, 3.4, 0.4),
					Name = "Text55",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
				this.Text56 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 2.6, 1.4, 0.4),
					Name = "Text56",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text56.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
				this.Text1 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 2.6, 1.6, 0.4),
					Name = "Text1",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
				this.Text21 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.4, 2, 1.2, 0.4),
					Name = "Text21",
					VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000"),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
				this.Text29 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 1.4, 0.4),
					Name = "Text29",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
				this.Text30 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 2, 16.4, 0.4),
					Name = "Text30",
					VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
				this.Text14 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0.8, 10, 1),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center,
					Name = "Text14",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
				this.Text13 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0.8, 4.6, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text13",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
				this.Text5 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0, 2.8, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text5",
					VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
				this.Text27 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.2, 0, 1.8, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text27",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000"),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
				this.Text32 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0, 10, 0.6),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center,
					Name = "Text32",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
				this.Image1 = new Stimulsoft.Report.Components.StiImage
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0, 2.4, 2),
					File = @"c:\dados\img\logo.jpg",
					Name = "Image1",
					Stretch = true,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Guid = null,
					Image = null,
					Interaction = null
				};
				this.Text37 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 1.4, 1.2, 0.4),
					Guid = "ce9e7132d9b447e397b300126382af1e",
					Name = "Text37",
					Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
				this.Text36 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4, 1.4, 1.4, 0.4),
					Guid = "1e7a081246d14256bc08c63102e9e098",
					Name = "Text36",
					Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
				this.Text38 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8, 1.4, 1.2, 0.4),
					Guid = "a9be1ee9fe644b50b15782c27ea319f8",
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text38",
					Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiTimeFormatService("t"),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
				this.GroupHeaderBand1.Guid = null;
				this.GroupHeaderBand1.Interaction = null;
				this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.6, 19, 0.4),
					DataRelationName = "RelationPedItem",
					DataSourceName = "PedidoItem",
					KeepGroupTogether = true,
					Name = "DataBand1",
					Sort = new System.String[] {},
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)
				};
				this.Text11 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.4, 0.4),
					Name = "Text11",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
				this.Text16 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 0, 7.4, 0.4),
					Name = "Text16",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
				this.Text17 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.2, 0, 0.8, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text17",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 4, ",", 3, true, false, " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
				this.Text19 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.4, 0, 1.6, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text19",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
				this.Text10 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0, 1.4, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text10",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
				this.Text7 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4, 0, 1.8, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text7",
					Type = Stimulsoft.Report.Components.StiSystemTextType.SystemVariables,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
				this.Text15 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0, 1.4, 0.4),
					HideZeros = true,
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text15",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
				this.Text18 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 1.4, 0.4),
					HideZeros = true,
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text18",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
				this.DataBand1.Guid = null;
				this.DataBand1.Interaction = null;
				this.DataBand1.MasterComponent = null;
				this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand
				{
					CanShrink = true,
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5, 19, 3),
					Name = "GroupFooterBand1",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)
				};
				this.Text43 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.2, 5.8, 0.8),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center,
					Name = "Text43",
					Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
				this.Text44 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 2.2, 5.8, 0.8),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center,
					Name = "Text44",
					Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
				this.Text41 = new Stimulsoft.Report.Components.StiText
				{
					CanShrink = true,
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.8, 1.2, 18.2, 0.8),
					Name = "Text41",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
				this.Text42 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.2, 0.8, 0.4),
					Name = "Text42",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
				this.Text39 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.6, 1.8, 0.4),
					Name = "Text39",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
				this.Text40 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 0.6, 8.2, 0.4),
					Name = "Text40",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
				this.Text4 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.6, 0.2, 2.2, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text4",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
				this.Text3 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0.2, 3, 0.4),
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text3",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " "),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
				this.Text20 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 1.8, 0.4),
					Name = "Text20",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
				this.Text22 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 0.2, 8.2, 0.4),
					Name = "Text22",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Guid = null,
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
				this.Text97 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.8, 2.4, 5.4, 0.4),
					Guid = "2103f6df25a0433c8e30bea4adf3dc74",
					Name = "Text97",
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn,
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text97.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text97__GetValue);
				this.Text97.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text97__GetHyperlink);
				this.GroupFooterBand1.Guid = null;
				this.GroupFooterBand1.Interaction = null;
				this.EmptyBand2 = new Stimulsoft.Report.Components.StiEmptyBand
				{
					CanGrow = false,
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8, 19, 0.8),
					Name = "EmptyBand2",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Guid = null,
					Interaction = null
				};
				this.EmptyBand1 = new Stimulsoft.Report.Components.StiEmptyBand
				{
					CanGrow = false,
					CanShrink = true,
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8.8, 19, 5.6),
					Name = "EmptyBand1",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Guid = null,
					Interaction = null
				};
				this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 14.4, 19, 4.6),
					Guid = "4504b306268c44b1a8f8d5058023626b",
					Name = "GroupHeaderBand2",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)
				};
				this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
				this.Text6 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.4, 4.2, 1.6, 0.4),
					Guid = "0c455bda201542519f1e75313dfd802f",
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text6",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
				this.Text26 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.2, 1.6, 0.4),
					Guid = "04f5bab7947641298896e13f318314a3",
					Name = "Text26",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
				this.Text31 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.6, 4.2, 2, 0.4),
					Guid = "6a913817cc5843eaa170a31491aeb1c6",
					Name = "Text31",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
				this.Text34 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.2, 4.2, 0.8, 0.4),
					Guid = "f8db94eeba1347b6baac466d903dca3e",
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text34",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
				this.Text45 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4, 4.2, 1.8, 0.4),
					Guid = "0955bb65b49e499cac3a746fbdaf5fdd",
					HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right,
					Name = "Text45",
					Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)),
					Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent),
					Font = new System.Drawing.Font("Times New Roman", 8F),
					Interaction = null,
					Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0),
					TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black),
					TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None)
				};
				this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
				this.Text47 = new Stimulsoft.Report.Components.StiText
				{
					ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 4.2, 1.4, 0.4)
				};
				this.InitializeComponent2();
	    }
	}
}
