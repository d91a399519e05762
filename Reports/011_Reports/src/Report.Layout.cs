/*
 * Builds the report layout in code: it registers the four data sources and the CODIGO variable,
 * sets report and printer options, then creates, positions and styles each band and component and
 * binds its value handlers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : StiReport
    {
		#region StiReport Designer generated code - do not modify
		private void InitializeComponent()
		{            
			#region Load DataSources
			Empresa = new Report.EmpresaDataSource();
			PedidoFormaPgto = new Report.PedidoFormaPgtoDataSource();
			PedidoItem = new Report.PedidoItemDataSource();
			Pedido = new Report.PedidoDataSource();
			#endregion
			#region Load Variables
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "CODIGO", "CODIGO", typeof(System.Int32), "", false, false));
			#endregion
			this.NeedsCompiling = false;
			this.CODIGO = 0;
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
			this.ReferencedAssemblies = new string[] {
				"System.Dll",
				"System.Drawing.Dll",
				"System.Windows.Forms.Dll",
				"System.Data.Dll",
				"System.Xml.Dll",
				"Stimulsoft.Base.Dll",
				"Stimulsoft.Controls.Dll",
				"Stimulsoft.Report.Dll"};
			this.ReportAlias = "Pedido de Compra";
			this.ReportChanged = new System.DateTime(2017, 10, 24, 10, 38, 25, 836);
			this.ReportCreated = System.DateTime.ParseExact("20040529105900", "yyyyMMddHHmmss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
			this.ReportGuid = "3fbb86c9f7dd41c4b38c436b77a6199d";
			this.ReportName = "Report";
			this.ReportUnit = StiReportUnitType.Centimeters;
			this.ScriptLanguage = StiReportLanguageType.CSharp;
			this.Localization = "";
			this.Styles.AddRange(new Stimulsoft.Report.StiStyle[] {
			});
			this.PrinterSettings.Copies = 1;
			this.PrinterSettings.FromPage = 1;
			this.PrinterSettings.PrintInReverseOrder = false;
			this.PrinterSettings.ShowDialog = true;
			this.PrinterSettings.ToPage = 0;
			this.PrinterSettings.UseDefaultPrinter = true;

			#region Create objects
			Page1 = new Stimulsoft.Report.Components.StiPage();
			PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			Text34 = new Stimulsoft.Report.Components.StiText();
			Text38 = new Stimulsoft.Report.Components.StiText();
			Text56 = new Stimulsoft.Report.Components.StiText();
			GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			Text2 = new Stimulsoft.Report.Components.StiText();
			Text35 = new Stimulsoft.Report.Components.StiText();
			Text33 = new Stimulsoft.Report.Components.StiText();
			Text28 = new Stimulsoft.Report.Components.StiText();
			Text25 = new Stimulsoft.Report.Components.StiText();
			Text55 = new Stimulsoft.Report.Components.StiText();
			Text1 = new Stimulsoft.Report.Components.StiText();
			Text29 = new Stimulsoft.Report.Components.StiText();
			Text30 = new Stimulsoft.Report.Components.StiText();
			Text14 = new Stimulsoft.Report.Components.StiText();
			Text5 = new Stimulsoft.Report.Components.StiText();
			Text27 = new Stimulsoft.Report.Components.StiText();
			Text32 = new Stimulsoft.Report.Components.StiText();
			Image1 = new Stimulsoft.Report.Components.StiImage();
			Text37 = new Stimulsoft.Report.Components.StiText();
			Text36 = new Stimulsoft.Report.Components.StiText();
			Text9 = new Stimulsoft.Report.Components.StiText();
			Text12 = new Stimulsoft.Report.Components.StiText();
			Text13 = new Stimulsoft.Report.Components.StiText();
			Text20 = new Stimulsoft.Report.Components.StiText();
			Text21 = new Stimulsoft.Report.Components.StiText();
			Text23 = new Stimulsoft.Report.Components.StiText();
			Text24 = new Stimulsoft.Report.Components.StiText();
			Text26 = new Stimulsoft.Report.Components.StiText();
			Text7 = new Stimulsoft.Report.Components.StiText();
			Text6 = new Stimulsoft.Report.Components.StiText();
			Text49 = new Stimulsoft.Report.Components.StiText();
			GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			Text58 = new Stimulsoft.Report.Components.StiText();
			Text59 = new Stimulsoft.Report.Components.StiText();
			DataBand2 = new Stimulsoft.Report.Components.StiDataBand();
			Text57 = new Stimulsoft.Report.Components.StiText();
			Text60 = new Stimulsoft.Report.Components.StiText();
			GroupHeaderBand4 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			Text66 = new Stimulsoft.Report.Components.StiText();
			Text71 = new Stimulsoft.Report.Components.StiText();
			GroupHeaderBand3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			Text8 = new Stimulsoft.Report.Components.StiText();
			Text22 = new Stimulsoft.Report.Components.StiText();
			Text41 = new Stimulsoft.Report.Components.StiText();
			Text42 = new Stimulsoft.Report.Components.StiText();
			Text46 = new Stimulsoft.Report.Components.StiText();
			Text48 = new Stimulsoft.Report.Components.StiText();
			DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			Text39 = new Stimulsoft.Report.Components.StiText();
			Text40 = new Stimulsoft.Report.Components.StiText();
			Text43 = new Stimulsoft.Report.Components.StiText();
			Text44 = new Stimulsoft.Report.Components.StiText();
			Text45 = new Stimulsoft.Report.Components.StiText();
			GroupFooterBand3 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			Text3 = new Stimulsoft.Report.Components.StiText();
			Text4 = new Stimulsoft.Report.Components.StiText();
			Text50 = new Stimulsoft.Report.Components.StiText();
			Text31 = new Stimulsoft.Report.Components.StiText();
			Text11 = new Stimulsoft.Report.Components.StiText();
			#endregion

			#region Page1
			//
			// Page1
			// 
			Page1.Guid = "2969dee061df4338992376d939dff167";
			Page1.Name = "Page1";
			Page1.PageHeight = 29.7;
			Page1.PageWidth = 21;
			Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			#endregion

			#region PageFooterBand1
			//
			// PageFooterBand1
			// 
			PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 27.7, 19, 0.8);
			PageFooterBand1.Guid = "3b37ce687793447fbbf8f5ae3981ff6d";
			PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			PageFooterBand1.Interaction = null;
			PageFooterBand1.Name = "PageFooterBand1";
			#endregion

			#region Text34
			//
			// Text34
			// 
			Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.8);
			Text34.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
			Text34.Guid = "ea19627e8cf14b7d88b6a2c0abac23ce";
			Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text34__GetValue);
			Text34.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text34.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text34.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			Text34.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			Text34.Interaction = null;
			Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text34.Name = "Text34";
			Text34.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text34.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text38
			//
			// Text38
			// 
			Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 4, 0.8);
			Text38.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			Text38.Guid = "50183c34cfa042a1a0cad81e51c53412";
			Text38.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(Text38__GetHyperlink);
			Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text38__GetValue);
			Text38.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text38.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text38.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			Text38.Interaction = null;
			Text38.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text38.Name = "Text38";
			Text38.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text38.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text38.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text56
			//
			// Text56
			// 
			Text56.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 11, 0.8);
			Text56.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			Text56.Guid = "5b79f2a3d79244f59854a65186f82e42";
			Text56.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(Text56__GetHyperlink);
			Text56.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text56__GetValue);
			Text56.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text56.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text56.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
			Text56.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Text56.Interaction = null;
			Text56.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text56.Name = "Text56";
			Text56.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text56.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text56.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text56.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region GroupHeaderBand1
			//
			// GroupHeaderBand1
			// 
			GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 6.8);
			GroupHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			GroupHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			GroupHeaderBand1.Guid = null;
			GroupHeaderBand1.Interaction = null;
			GroupHeaderBand1.Name = "GroupHeaderBand1";
			#endregion

			#region Text2
			//
			// Text2
			// 
			Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 5.2, 9.8, 0.4);
			Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text2__GetValue);
			Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text2.Font = new System.Drawing.Font("Times New Roman", 7);
			Text2.Guid = null;
			Text2.Interaction = null;
			Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text2.Name = "Text2";
			Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text35
			//
			// Text35
			// 
			Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 6.2, 9.8, 0.4);
			Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text35__GetValue);
			Text35.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text35.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text35.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Text35.Guid = null;
			Text35.Interaction = null;
			Text35.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text35.Name = "Text35";
			Text35.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text35.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text33
			//
			// Text33
			// 
			Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 4.2, 3.6, 0.4);
			Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text33__GetValue);
			Text33.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text33.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text33.Font = new System.Drawing.Font("Times New Roman", 9);
			Text33.Guid = null;
			Text33.Interaction = null;
			Text33.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text33.Name = "Text33";
			Text33.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text33.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text33.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			#endregion

			#region Text28
			//
			// Text28
			// 
			Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 3.8, 3.6, 0.4);
			Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text28__GetValue);
			Text28.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text28.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text28.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text28.Guid = null;
			Text28.Interaction = null;
			Text28.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text28.Name = "Text28";
			Text28.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text28.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text28.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text25
			//
			// Text25
			// 
			Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 4.2, 3.8, 0.4);
			Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text25__GetValue);
			Text25.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text25.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text25.Font = new System.Drawing.Font("Times New Roman", 9);
			Text25.Guid = null;
			Text25.Interaction = null;
			Text25.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text25.Name = "Text25";
			Text25.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text25.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text55
			//
			// Text55
			// 
			Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 6.2, 3.6, 0.4);
			Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text55__GetValue);
			Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text55.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text55.Font = new System.Drawing.Font("Times New Roman", 9);
			Text55.Guid = null;
			Text55.Interaction = null;
			Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text55.Name = "Text55";
			Text55.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text55.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text1
			//
			// Text1
			// 
			Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 3.8, 1.8, 0.4);
			Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text1__GetValue);
			Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text1.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text1.Guid = null;
			Text1.Interaction = null;
			Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text1.Name = "Text1";
			Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion

			#region Text29
			//
			// Text29
			// 
			Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 3.2, 2.6, 0.4);
			Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text29__GetValue);
			Text29.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text29.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text29.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text29.Guid = null;
			Text29.Interaction = null;
			Text29.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text29.Name = "Text29";
			Text29.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text29.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text29.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text30
			//
			// Text30
			// 
			Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 4.2, 9.8, 0.4);
			Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text30__GetValue);
			Text30.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text30.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text30.Font = new System.Drawing.Font("Times New Roman", 7);
			Text30.Guid = null;
			Text30.Interaction = null;
			Text30.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text30.Name = "Text30";
			Text30.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text30.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			Text30.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text30.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text30.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text14
			//
			// Text14
			// 
			Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0.6, 11.4, 2.2);
			Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text14__GetValue);
			Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Right, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text14.Font = new System.Drawing.Font("Times New Roman", 9);
			Text14.Guid = null;
			Text14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Text14.Interaction = null;
			Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text14.Name = "Text14";
			Text14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text14.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text5
			//
			// Text5
			// 
			Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 1.2);
			Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text5__GetValue);
			Text5.Border = new Stimulsoft.Base.Drawing.StiBorder((Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
				| Stimulsoft.Base.Drawing.StiBorderSides.Left, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text5.Font = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold);
			Text5.Guid = null;
			Text5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Text5.Interaction = null;
			Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text5.Name = "Text5";
			Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text27
			//
			// Text27
			// 
			Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.8, 1.2, 3.2, 1);
			Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text27__GetValue);
			Text27.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text27.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text27.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text27.Guid = null;
			Text27.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Text27.Interaction = null;
			Text27.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text27.Name = "Text27";
			Text27.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text27.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			Text27.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text27.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text27.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text32
			//
			// Text32
			// 
			Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4, 0, 12.6, 0.6);
			Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text32__GetValue);
			Text32.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text32.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text32.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text32.Guid = null;
			Text32.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Text32.Interaction = null;
			Text32.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text32.Name = "Text32";
			Text32.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text32.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text32.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text32.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Image1
			//
			// Image1
			// 
			Image1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 2.8);
			Image1.File = "c:\\dados\\img\\logo.jpg";
			Image1.Stretch = true;
			Image1.Border = new Stimulsoft.Base.Drawing.StiBorder((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Bottom) 
				| Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Image1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Image1.Guid = null;
			Image1.Image = null;
			Image1.Interaction = null;
			Image1.Name = "Image1";
			#endregion

			#region Text37
			//
			// Text37
			// 
			Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 2.2, 1.4, 0.6);
			Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text37__GetValue);
			Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text37.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text37.Font = new System.Drawing.Font("Times New Roman", 9);
			Text37.Guid = "ce9e7132d9b447e397b300126382af1e";
			Text37.Interaction = null;
			Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text37.Name = "Text37";
			Text37.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text37.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text36
			//
			// Text36
			// 
			Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4, 2.2, 2.6, 0.6);
			Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text36__GetValue);
			Text36.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Right, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text36.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text36.Font = new System.Drawing.Font("Times New Roman", 9);
			Text36.Guid = "1e7a081246d14256bc08c63102e9e098";
			Text36.Interaction = null;
			Text36.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text36.Name = "Text36";
			Text36.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text36.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			Text36.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text36.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text9
			//
			// Text9
			// 
			Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 3.8, 4.2, 0.4);
			Text9.Guid = "81e380e9b6794c1ca664070818b5e98b";
			Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text9__GetValue);
			Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text9.Font = new System.Drawing.Font("Times New Roman", 9);
			Text9.Interaction = null;
			Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text9.Name = "Text9";
			Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text12
			//
			// Text12
			// 
			Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 4.8, 1.4, 0.4);
			Text12.Guid = "cc914b91c57f4886b8e8acc4fbcee4e8";
			Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text12__GetValue);
			Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text12.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text12.Interaction = null;
			Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text12.Name = "Text12";
			Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text13
			//
			// Text13
			// 
			Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 5.2, 3.8, 0.4);
			Text13.Guid = "9157d68bd6f84a62b3cf6ea757ccce7c";
			Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text13__GetValue);
			Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text13.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Text13.Interaction = null;
			Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text13.Name = "Text13";
			Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text13.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text13.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text20
			//
			// Text20
			// 
			Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 4.8, 1.4, 0.4);
			Text20.Guid = "e6939e5baf7e44e6bf4b9a3a9036b70d";
			Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text20__GetValue);
			Text20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text20.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text20.Interaction = null;
			Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text20.Name = "Text20";
			Text20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text20.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text21
			//
			// Text21
			// 
			Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 5.2, 1.8, 0.4);
			Text21.Guid = "61feb8f215c54ad6829e5baf7a5f00e8";
			Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text21__GetValue);
			Text21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text21.Font = new System.Drawing.Font("Times New Roman", 9);
			Text21.Interaction = null;
			Text21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text21.Name = "Text21";
			Text21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text21.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			Text21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text21.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text23
			//
			// Text23
			// 
			Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 4.8, 1.8, 0.4);
			Text23.Guid = "ca8f901f4cfb46d18f6373d12a148a61";
			Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text23__GetValue);
			Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text23.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text23.Interaction = null;
			Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text23.Name = "Text23";
			Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text23.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text24
			//
			// Text24
			// 
			Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 5.8, 1.4, 0.4);
			Text24.Guid = "e9cb3a15fe2c4d3da4b75f1f7c8ad6aa";
			Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text24__GetValue);
			Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text24.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text24.Interaction = null;
			Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text24.Name = "Text24";
			Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text24.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text26
			//
			// Text26
			// 
			Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 5.8, 2, 0.4);
			Text26.Guid = "96c53e06e7f74146924592f68f55177d";
			Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text26__GetValue);
			Text26.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text26.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text26.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text26.Interaction = null;
			Text26.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text26.Name = "Text26";
			Text26.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text26.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text26.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text7
			//
			// Text7
			// 
			Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 1.2, 0.8, 1);
			Text7.Guid = "ede1fb1dbc3c4a4b9b49d94db00b8668";
			Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text7__GetValue);
			Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text7.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Text7.Interaction = null;
			Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text7.Name = "Text7";
			Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text7.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text6
			//
			// Text6
			// 
			Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.2, 4.8, 1.6, 0.4);
			Text6.Guid = "b9a0aa0d054e421e91d1a6e9e8125cbf";
			Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text6__GetValue);
			Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text6.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text6.Interaction = null;
			Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text6.Name = "Text6";
			Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text6.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text49
			//
			// Text49
			// 
			Text49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.2, 5.2, 1.6, 0.4);
			Text49.Guid = "aabe9cf55836445eabc9d6547f20a9a8";
			Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text49__GetValue);
			Text49.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text49.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text49.Font = new System.Drawing.Font("Times New Roman", 9);
			Text49.Interaction = null;
			Text49.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text49.Name = "Text49";
			Text49.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text49.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text49.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region GroupHeaderBand2
			//
			// GroupHeaderBand2
			// 
			GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8, 19, 1);
			GroupHeaderBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			GroupHeaderBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			GroupHeaderBand2.Guid = "211824311b134b01922c24b17727143a";
			GroupHeaderBand2.Interaction = null;
			GroupHeaderBand2.Name = "GroupHeaderBand2";
			#endregion

			#region Text58
			//
			// Text58
			// 
			Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0.2, 1.6, 0.8);
			Text58.Guid = "4ed0198095d54e1ebed802025a15eb46";
			Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text58__GetValue);
			Text58.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text58.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text58.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text58.Interaction = null;
			Text58.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text58.Name = "Text58";
			Text58.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text58.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text59
			//
			// Text59
			// 
			Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 0.2, 3, 0.8);
			Text59.Guid = "875129daf8d146fe8efd6d03632a248f";
			Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text59__GetValue);
			Text59.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text59.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text59.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text59.Interaction = null;
			Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text59.Name = "Text59";
			Text59.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text59.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region DataBand2
			//
			// DataBand2
			// 
			DataBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9.8, 19, 0.4);
			DataBand2.DataRelationName = "RelationPedItem";
			DataBand2.DataSourceName = "PedidoFormaPgto";
			DataBand2.Guid = "599220a9da084c83978601c3a56579fa";
			DataBand2.KeepGroupTogether = true;
			DataBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			DataBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			DataBand2.Interaction = null;
			DataBand2.MasterComponent = null;
			DataBand2.Name = "DataBand2";
			DataBand2.Sort = new string[0];
			#endregion

			#region Text57
			//
			// Text57
			// 
			Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 0, 9.6, 0.4);
			Text57.Guid = "e0332b7088534eb38bbeedcb28c2db63";
			Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text57__GetValue);
			Text57.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text57.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text57.Font = new System.Drawing.Font("Times New Roman", 9);
			Text57.Interaction = null;
			Text57.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text57.Name = "Text57";
			Text57.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text57.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text57.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text60
			//
			// Text60
			// 
			Text60.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0, 3.8, 0.4);
			Text60.Guid = "357ca18d8f234f289e7970be5c3be4b9";
			Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text60__GetValue);
			Text60.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text60.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text60.Font = new System.Drawing.Font("Times New Roman", 9);
			Text60.Interaction = null;
			Text60.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text60.Name = "Text60";
			Text60.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text60.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			Text60.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text60.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region GroupHeaderBand4
			//
			// GroupHeaderBand4
			// 
			GroupHeaderBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 11, 19, 1.6);
			GroupHeaderBand4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			GroupHeaderBand4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			GroupHeaderBand4.Guid = "7de2abb3d9804ccd8998cab6d3175c18";
			GroupHeaderBand4.Interaction = null;
			GroupHeaderBand4.Name = "GroupHeaderBand4";
			#endregion

			#region Text66
			//
			// Text66
			// 
			Text66.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.4);
			Text66.Guid = "3e9f1fea9ac14bedac65d4503a2a6da7";
			Text66.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text66__GetValue);
			Text66.Border = new Stimulsoft.Base.Drawing.StiBorder((Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
				| Stimulsoft.Base.Drawing.StiBorderSides.Left, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text66.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text66.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text66.Interaction = null;
			Text66.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text66.Name = "Text66";
			Text66.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text66.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text66.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text71
			//
			// Text71
			// 
			Text71.CanShrink = true;
			Text71.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.2);
			Text71.Guid = "c6967bab2e39459f9c8a4aa59cd3bc83";
			Text71.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text71__GetValue);
			Text71.Border = new Stimulsoft.Base.Drawing.StiBorder((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text71.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text71.Font = new System.Drawing.Font("Times New Roman", 7);
			Text71.Interaction = null;
			Text71.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text71.Name = "Text71";
			Text71.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text71.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text71.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region GroupHeaderBand3
			//
			// GroupHeaderBand3
			// 
			GroupHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 13.4, 19, 1.2);
			GroupHeaderBand3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			GroupHeaderBand3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			GroupHeaderBand3.Guid = "953efe9171164ae1aab616e6c74fcb55";
			GroupHeaderBand3.Interaction = null;
			GroupHeaderBand3.Name = "GroupHeaderBand3";
			#endregion

			#region Text8
			//
			// Text8
			// 
			Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0.2, 2.6, 0.4);
			Text8.Guid = "5d63c4f1d29c49f28cf2e95012903d11";
			Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text8__GetValue);
			Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text8.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text8.Interaction = null;
			Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text8.Name = "Text8";
			Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text22
			//
			// Text22
			// 
			Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0.8, 1.4, 0.4);
			Text22.Guid = "e9d45ebeb1544eb195bb83c0bde47526";
			Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text22__GetValue);
			Text22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text22.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text22.Interaction = null;
			Text22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text22.Name = "Text22";
			Text22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text22.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			Text22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text41
			//
			// Text41
			// 
			Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 0.8, 6.2, 0.4);
			Text41.Guid = "523e54a1360347c29a2e5bd4bfab1cdc";
			Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text41__GetValue);
			Text41.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text41.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text41.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text41.Interaction = null;
			Text41.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text41.Name = "Text41";
			Text41.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text41.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			Text41.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text41.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text42
			//
			// Text42
			// 
			Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 0.8, 2.2, 0.4);
			Text42.Guid = "1aba0270dbd342efa6865ae2e14cff77";
			Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text42__GetValue);
			Text42.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text42.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text42.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text42.Interaction = null;
			Text42.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text42.Name = "Text42";
			Text42.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text42.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			Text42.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text42.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text46
			//
			// Text46
			// 
			Text46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0.8, 3.4, 0.4);
			Text46.Guid = "a6a5d43a2d994283a60e0139e5725276";
			Text46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text46__GetValue);
			Text46.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text46.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text46.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text46.Interaction = null;
			Text46.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text46.Name = "Text46";
			Text46.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text46.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			Text46.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text46.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text48
			//
			// Text48
			// 
			Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4, 0.8, 3.4, 0.4);
			Text48.Guid = "cb6f391eefd04e9d9c017d73ce2c1f56";
			Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text48__GetValue);
			Text48.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text48.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text48.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text48.Interaction = null;
			Text48.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text48.Name = "Text48";
			Text48.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text48.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			Text48.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text48.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region DataBand1
			//
			// DataBand1
			// 
			DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 15.4, 19, 0.4);
			DataBand1.DataRelationName = "RelationPedItem";
			DataBand1.DataSourceName = "PedidoItem";
			DataBand1.Guid = null;
			DataBand1.KeepGroupTogether = true;
			DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			DataBand1.Interaction = null;
			DataBand1.MasterComponent = null;
			DataBand1.Name = "DataBand1";
			DataBand1.Sort = new string[0];
			#endregion

			#region Text39
			//
			// Text39
			// 
			Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0, 1.6, 0.4);
			Text39.Guid = "63cb64e4225746c5bcad4545ea0ef895";
			Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text39__GetValue);
			Text39.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text39.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text39.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Text39.Interaction = null;
			Text39.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text39.Name = "Text39";
			Text39.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text39.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			Text39.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text39.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text39.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text40
			//
			// Text40
			// 
			Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 0, 6.2, 0.4);
			Text40.Guid = "fc5e4d66fa524f7e92134183ca8de8e2";
			Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text40__GetValue);
			Text40.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text40.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text40.Font = new System.Drawing.Font("Times New Roman", 7);
			Text40.Interaction = null;
			Text40.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text40.Name = "Text40";
			Text40.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text40.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			Text40.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text40.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text40.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text43
			//
			// Text43
			// 
			Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 0, 2.2, 0.4);
			Text43.Guid = "f471abd472fd4b8db41fd5642c9fa9a7";
			Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text43__GetValue);
			Text43.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text43.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text43.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text43.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Text43.Interaction = null;
			Text43.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text43.Name = "Text43";
			Text43.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text43.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, ".", 3, true, false, " ");
			Text43.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text43.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text44
			//
			// Text44
			// 
			Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0, 3.4, 0.4);
			Text44.Guid = "fd35733aeed54055a20e4d7d5c2a91b0";
			Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text44__GetValue);
			Text44.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text44.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text44.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text44.Interaction = null;
			Text44.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text44.Name = "Text44";
			Text44.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text44.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(2, 9, ",", 2, ".", 3, "R$", true, false, " ");
			Text44.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text44.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text45
			//
			// Text45
			// 
			Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4, 0, 3.2, 0.4);
			Text45.Guid = "40519ec45255481680df77978d6879da";
			Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text45__GetValue);
			Text45.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text45.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text45.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
			Text45.Interaction = null;
			Text45.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text45.Name = "Text45";
			Text45.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text45.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(2, 9, ",", 2, ".", 3, "R$", true, false, " ");
			Text45.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text45.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region GroupFooterBand3
			//
			// GroupFooterBand3
			// 
			GroupFooterBand3.CanShrink = true;
			GroupFooterBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 16.6, 19, 3.4);
			GroupFooterBand3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			GroupFooterBand3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			GroupFooterBand3.Guid = "c1ce0d755f4041c8ac1bbeab7f0017ae";
			GroupFooterBand3.Name = "GroupFooterBand3";
			#endregion

			#region Text3
			//
			// Text3
			// 
			Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 13.6, 0.6);
			Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text3__GetValue);
			Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text3.Font = new System.Drawing.Font("Arial", 7);
			Text3.Guid = null;
			Text3.Interaction = null;
			Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text3.Name = "Text3";
			Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text3.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text4
			//
			// Text4
			// 
			Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.6, 2, 5.4, 0.6);
			Text4.Guid = "ffc1bf385e0f4511802dfe2e8ee35bf2";
			Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text4__GetValue);
			Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Text4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Text4.Interaction = null;
			Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text4.Name = "Text4";
			Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Text4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			#endregion

			#region Text50
			//
			// Text50
			// 
			Text50.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 0.4);
			Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text50__GetValue);
			Text50.Border = new Stimulsoft.Base.Drawing.StiBorder((Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
				| Stimulsoft.Base.Drawing.StiBorderSides.Left, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text50.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text50.Font = new System.Drawing.Font("Arial", 8);
			Text50.Guid = null;
			Text50.Interaction = null;
			Text50.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text50.Name = "Text50";
			Text50.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text50.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text50.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text31
			//
			// Text31
			// 
			Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.2, 0.8, 12.8, 0.4);
			Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text31__GetValue);
			Text31.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text31.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text31.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Underline);
			Text31.Guid = null;
			Text31.Interaction = null;
			Text31.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text31.Name = "Text31";
			Text31.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text31.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			#region Text11
			//
			// Text11
			// 
			Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 6.2, 0.4);
			Text11.Guid = "bd9c11d73f5449ab965a19b591364aeb";
			Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text11__GetValue);
			Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text11.Font = new System.Drawing.Font("Arial", 7);
			Text11.Interaction = null;
			Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text11.Name = "Text11";
			Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			#endregion

			InitializeComponent2();
		}
		#endregion
    }
}
