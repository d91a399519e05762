#pragma warning disable 1591

namespace Reports {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    /// <summary>
    /// Описание отчета.
    /// </summary>
    public partial class Relatório : Stimulsoft.Report.StiReport {
        
        public Relatório() {
            this.InitializeComponent();
        }
        
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand2;
        public Stimulsoft.Report.Components.StiText txtTitulo;
        public Stimulsoft.Report.Components.StiText lblLinha1;
        public Stimulsoft.Report.Components.StiText lblLinh2;
        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText lblQtde;
        public Stimulsoft.Report.Components.StiText txtGenero;
        public Stimulsoft.Report.Components.StiText lblLinh3;
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText txtTotal;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotal_Sum;
        public Stimulsoft.Report.Components.StiText lblTotal;
        public Stimulsoft.Report.Components.StiText lblLinha4;
        public Stimulsoft.Report.Components.StiText lblLinha5;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Relatório_PrinterSettings;
        public Relatório.DBBeldelinDataSource DBBeldelin;
        
        private void InitializeComponent() {
            #region StiReport Initializing
            //
            // StiReport
            //
            this.DBBeldelin = new DBBeldelinDataSource();
            this.NeedsCompiling = false;
            this.txtTotal_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.PreviewMode = Stimulsoft.Report.StiPreviewMode.DotMatrix;
            this.PreviewSettings = 33496959;
            this.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Relatório";
            this.ReportChanged = new System.DateTime(2013, 12, 5, 12, 38, 16, 187);
            this.ReportCreated = new System.DateTime(2011, 10, 26, 17, 38, 2, 0);
            this.ReportGuid = "c0633b8ff70c4d7ab5199ff02dec1547";
            this.ReportName = "Relatório";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // Relatório_PrinterSettings
            // 
            this.Relatório_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Relatório_PrinterSettings;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.ReportTitleBand2 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.txtTitulo = new Stimulsoft.Report.Components.StiText();
            this.lblLinha1 = new Stimulsoft.Report.Components.StiText();
            this.lblLinh2 = new Stimulsoft.Report.Components.StiText();
            this.HeaderBand1 = new Stimulsoft.Report.Components.StiHeaderBand();
            this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.lblQtde = new Stimulsoft.Report.Components.StiText();
            this.txtGenero = new Stimulsoft.Report.Components.StiText();
            this.lblLinh3 = new Stimulsoft.Report.Components.StiText();
            this.DataBand2 = new Stimulsoft.Report.Components.StiDataBand();
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.txtTotal = new Stimulsoft.Report.Components.StiText();
            this.lblTotal = new Stimulsoft.Report.Components.StiText();
            this.lblLinha4 = new Stimulsoft.Report.Components.StiText();
            this.lblLinha5 = new Stimulsoft.Report.Components.StiText();
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // 
            // Page1
            // 
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Page1.ExcelSheetValue = null;
            this.Page1.Guid = "ee9e36de01b24bd39d62784af7d14f05";
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.4, 0.4, 1, 1);
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 7.8;
            // 
            // ReportTitleBand2
            // 
            this.ReportTitleBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.ReportTitleBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ReportTitleBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 7, 0.7);
            this.ReportTitleBand2.Guid = "c0f428c17e2f4ed69032ce52c772a2a5";
            this.ReportTitleBand2.Interaction = null;
            this.ReportTitleBand2.Name = "ReportTitleBand2";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.txtTitulo.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.txtTitulo.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.15, 6.8, 0.4);
            this.txtTitulo.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtTitulo.Guid = "6df3315b3bf848db9f44a939c4ad10e8";
            this.txtTitulo.Interaction = null;
            this.txtTitulo.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.ShrinkFontToFit = true;
            this.txtTitulo.ShrinkFontToFitMinimumSize = 3F;
            this.txtTitulo.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTitulo__GetValue);
            this.txtTitulo.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.txtTitulo.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.txtTitulo.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.txtTitulo.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // lblLinha1
            // 
            this.lblLinha1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.lblLinha1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.lblLinha1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6.8, 0.15);
            this.lblLinha1.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold);
            this.lblLinha1.Guid = "32db91737e2247f1b941fe2e8338fb8c";
            this.lblLinha1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.lblLinha1.Interaction = null;
            this.lblLinha1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblLinha1.Name = "lblLinha1";
            this.lblLinha1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblLinha1__GetValue);
            this.lblLinha1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.lblLinha1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.lblLinha1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.lblLinha1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // lblLinh2
            // 
            this.lblLinh2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.lblLinh2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.lblLinh2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.55, 6.8, 0.15);
            this.lblLinh2.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold);
            this.lblLinh2.Guid = "ddc85672f7b04f20bbe821e1ac5e6bc0";
            this.lblLinh2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.lblLinh2.Interaction = null;
            this.lblLinh2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblLinh2.Name = "lblLinh2";
            this.lblLinh2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblLinh2__GetValue);
            this.lblLinh2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.lblLinh2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.lblLinh2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.lblLinh2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // HeaderBand1
            // 
            this.HeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.HeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.HeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.9, 7, 0.15);
            this.HeaderBand1.Guid = null;
            this.HeaderBand1.Interaction = null;
            this.HeaderBand1.Name = "HeaderBand1";
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.GroupHeaderBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.85, 7, 0.95);
            this.GroupHeaderBand2.Guid = "9236b531834b4920a3260d503b62c32b";
            this.GroupHeaderBand2.Interaction = null;
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            // 
            // lblQtde
            // 
            this.lblQtde.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.lblQtde.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.lblQtde.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 6.8, 0.4);
            this.lblQtde.Font = new System.Drawing.Font("Courier New", 8F);
            this.lblQtde.Guid = "327278acfa6544dd91ee09e48ba01fa3";
            this.lblQtde.Interaction = null;
            this.lblQtde.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblQtde__GetValue);
            this.lblQtde.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.lblQtde.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.lblQtde.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.lblQtde.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // txtGenero
            // 
            this.txtGenero.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.txtGenero.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.txtGenero.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6.8, 0.4);
            this.txtGenero.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtGenero.Guid = "4b170bca1117441ab772b004f09cfc0e";
            this.txtGenero.Interaction = null;
            this.txtGenero.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtGenero.Name = "txtGenero";
            this.txtGenero.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtGenero__GetValue);
            this.txtGenero.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.txtGenero.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.txtGenero.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.txtGenero.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // lblLinh3
            // 
            this.lblLinh3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.lblLinh3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.lblLinh3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 6.8, 0.15);
            this.lblLinh3.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold);
            this.lblLinh3.Guid = "9008e93d1444401588957901544a6b06";
            this.lblLinh3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.lblLinh3.Interaction = null;
            this.lblLinh3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblLinh3.Name = "lblLinh3";
            this.lblLinh3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblLinh3__GetValue);
            this.lblLinh3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.lblLinh3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.lblLinh3.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.lblLinh3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // DataBand2
            // 
            this.DataBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.DataBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.6, 7, 0.4);
            this.DataBand2.DataRelationName = null;
            this.DataBand2.DataSourceName = "DBBeldelin";
            this.DataBand2.Guid = "5b1bf1240d98401ba07e8c4d0e0da447";
            this.DataBand2.Interaction = null;
            this.DataBand2.KeepGroupTogether = true;
            this.DataBand2.MasterComponent = null;
            this.DataBand2.Name = "DataBand2";
            this.DataBand2.Sort = new string[0];
            // 
            // Text1
            // 
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6.8, 0.4);
            this.Text1.Font = new System.Drawing.Font("Courier New", 8F);
            this.Text1.Guid = "7fcf5987001d40b9b0bcff88943fad1c";
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.GroupFooterBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.GroupFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.8, 7, 1);
            this.GroupFooterBand2.Guid = "c00601c0fcbb4017b8919e37f509b59f";
            this.GroupFooterBand2.Interaction = null;
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            // 
            // txtTotal
            // 
            this.txtTotal.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.txtTotal.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.txtTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.6, 0.2, 2.2, 0.4);
            this.txtTotal.Font = new System.Drawing.Font("Courier New", 8F);
            this.txtTotal.Guid = "be2aee838d634dc1bbec45992ad42ac2";
            this.txtTotal.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.txtTotal.Interaction = null;
            this.txtTotal.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotal__GetValue);
            this.txtTotal.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.txtTotal.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.txtTotal.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.txtTotal.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.txtTotal.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.lblTotal.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.lblTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0.2, 2.4, 0.4);
            this.lblTotal.Font = new System.Drawing.Font("Courier New", 8F);
            this.lblTotal.Guid = "b3e9aaa5b1114f87b980a2e928f33d27";
            this.lblTotal.Interaction = null;
            this.lblTotal.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblTotal__GetValue);
            this.lblTotal.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.lblTotal.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.lblTotal.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.lblTotal.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // lblLinha4
            // 
            this.lblLinha4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.lblLinha4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.lblLinha4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.05, 6.8, 0.15);
            this.lblLinha4.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold);
            this.lblLinha4.Guid = "192d5cf33adc4abf9f970911d0cc0513";
            this.lblLinha4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.lblLinha4.Interaction = null;
            this.lblLinha4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblLinha4.Name = "lblLinha4";
            this.lblLinha4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblLinha4__GetValue);
            this.lblLinha4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.lblLinha4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.lblLinha4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.lblLinha4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // lblLinha5
            // 
            this.lblLinha5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.lblLinha5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.lblLinha5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.65, 6.8, 0.15);
            this.lblLinha5.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold);
            this.lblLinha5.Guid = "ee26b82f3a9745cd8ac6eed71c44a7a1";
            this.lblLinha5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.lblLinha5.Interaction = null;
            this.lblLinha5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.lblLinha5.Name = "lblLinha5";
            this.lblLinha5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.lblLinha5__GetValue);
            this.lblLinha5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.lblLinha5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.lblLinha5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.lblLinha5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // FooterBand1
            // 
            this.FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.FooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 7.6, 7, 0.4);
            this.FooterBand1.Guid = null;
            this.FooterBand1.Interaction = null;
            this.FooterBand1.Name = "FooterBand1";
            // 
            // Text2
            // 
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6.8, 0.4);
            this.Text2.Font = new System.Drawing.Font("Courier New", 8F);
            this.Text2.Guid = "3d9fb544b23b48fa9d16e01da8b4eeed";
            this.Text2.Interaction = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.Name = "Text2";
            this.Text2.ShrinkFontToFit = true;
            this.Text2.ShrinkFontToFitMinimumSize = 3F;
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.ReportTitleBand2.Page = this.Page1;
            this.ReportTitleBand2.Parent = this.Page1;
            this.txtTitulo.Page = this.Page1;
            this.txtTitulo.Parent = this.ReportTitleBand2;
            this.lblLinha1.Page = this.Page1;
            this.lblLinha1.Parent = this.ReportTitleBand2;
            this.lblLinh2.Page = this.Page1;
            this.lblLinh2.Parent = this.ReportTitleBand2;
            this.HeaderBand1.Page = this.Page1;
            this.HeaderBand1.Parent = this.Page1;
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.lblQtde.Page = this.Page1;
            this.lblQtde.Parent = this.GroupHeaderBand2;
            this.txtGenero.Page = this.Page1;
            this.txtGenero.Parent = this.GroupHeaderBand2;
            this.lblLinh3.Page = this.Page1;
            this.lblLinh3.Parent = this.GroupHeaderBand2;
            this.DataBand2.Page = this.Page1;
            this.DataBand2.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand2;
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.txtTotal.Page = this.Page1;
            this.txtTotal.Parent = this.GroupFooterBand2;
            this.lblTotal.Page = this.Page1;
            this.lblTotal.Parent = this.GroupFooterBand2;
            this.lblLinha4.Page = this.Page1;
            this.lblLinha4.Parent = this.GroupFooterBand2;
            this.lblLinha5.Page = this.Page1;
            this.lblLinha5.Parent = this.GroupFooterBand2;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.FooterBand1;
            this.ReportTitleBand2.Components.Clear();
            this.ReportTitleBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.txtTitulo,
            this.lblLinha1,
            this.lblLinh2});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lblQtde,
            this.txtGenero,
            this.lblLinh3});
            this.DataBand2.Components.Clear();
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.txtTotal,
            this.lblTotal,
            this.lblLinha4,
            this.lblLinha5});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text2});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.ReportTitleBand2,
            this.HeaderBand1,
            this.GroupHeaderBand2,
            this.DataBand2,
            this.GroupFooterBand2,
            this.FooterBand1});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1});
            this.DBBeldelin.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE_FORMATADA", "QTDE_FORMATADA", "QTDE_FORMATADA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("LINHA", "LINHA", "LINHA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TITULO", "TITULO", "TITULO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CABECALHO", "CABECALHO", "CABECALHO", typeof(string))});
            this.DataSources.Add(this.DBBeldelin);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBBeldelinConnection", "DBBeldelinConnection", "Data Source=(local)\\sqlexpress;Initial Catalog=DbBeldelin_draberix;Integrated Security=True", false));
            this.AggregateFunctions = new object[] {
            this.txtTotal_Sum};
            this.DBBeldelin.Connecting += new System.EventHandler(this.GetDBBeldelin_SqlCommand);
            #endregion StiReport Initializing
        }
        
        #region StiReport Event Methods
        public void txtTitulo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, this.DBBeldelin.TITULO, true);
        }
        
        public void lblLinha1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "========================================";
        }
        
        public void lblLinh2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "========================================";
        }
        
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = this.DBBeldelin.CODGENERO;
        }
        
        /// <summary>
        /// Начинается генерирование группы или уровня строк.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e) {
            this.txtTotal_Sum.Init();
            this.txtTotal.TextValue = "";
        }
        
        public void lblQtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, this.DBBeldelin.CABECALHO, true);
        }
        
        public void txtGenero__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, this.DBBeldelin.GENERO, true);
        }
        
        public void lblLinh3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "----------------------------------------";
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, this.DBBeldelin.LINHA, true);
        }
        
        public void txtTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(DBBeldelin.QTDE)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Возвращает конечное значение, после окончания подсчета.
        /// </summary>
        /// <param name="sender">Объект, требующий конечного значения.</param>
        public string txtTotal_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            return this.txtTotal.TextFormat.Format(this.CheckExcelValue(sender,((decimal)(ChangeType(this.txtTotal_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Заканчивается генерирование группы или уровня строк.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, EventArgs e) {
            this.txtTotal.SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtTotal_GetValue_End));
        }
        
        /// <summary>
        /// Вызывается при генерировании, для расчета текущего значения агрегатной функции.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, EventArgs e) {
            this.txtTotal_Sum.CalcItem(this.DBBeldelin.QTDE);
        }
        
        public void lblTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Total Gênero:";
        }
        
        public void lblLinha4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "----------------------------------------";
        }
        
        public void lblLinha5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "========================================";
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "DRABERIX Report Versão 1.0";
        }

        #endregion StiReport Event Methods
        #region StiReport Event Handlers
        public void GetDBBeldelin_SqlCommand(object sender, System.EventArgs e) {
            this.DBBeldelin.SqlCommand = "SELECT\r\n\t0 AS CODGENERO,\r\n\t\'\' AS GENERO,\r\n\t\'\' AS CODPROD,\r\n\t\'\' AS DESCRIC" +
                "AO,\r\n\t\'\' AS UNIDADE,\r\n\t\'\' AS QTDE_FORMATADA,\r\n\t0 AS QTDE,\r\n\t\'\' AS LINHA,\r\n\t\'\'" +
                " AS TITULO,\r\n\t\'\' AS CABECALHO";
        }
        #endregion StiReport Event Handlers
    }
}

#pragma warning restore 1591
