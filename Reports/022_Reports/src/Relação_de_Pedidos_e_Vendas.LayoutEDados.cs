/*
 * Builds the report object: its data sources and typed rows, the page and band layout, the
 * criteria dialog, and the SQL for each source. InitializeComponent creates the aggregators,
 * bands, texts and dialog controls, wires their handlers, and then calls InitializeComponent4.
 * That method fills the remaining containers and registers the pages, the operator relation, the
 * column lists and the database. It also attaches the Connecting handlers. When a source connects,
 * its handler writes its SqlCommand, and the Vendas command is assembled from DataInicial,
 * DataFinal, txtCodPedidoDe and txtCodPedidoAte. The nested classes give typed, converted access
 * to each row's columns and, through the relation, to a sale's operator.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Events;

    public partial class Relação_de_Pedidos_e_Vendas : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Builds what InitializeComponent4 lays out: the sources and the operator relation, the page Page1 with its
        /// bands and texts (a group per emission date over the orders, the day's totals, the report's totals), the
        /// criteria dialog Form1, and the wiring of the handlers. Positions are plain ones: the designer's own layout is
        /// not in the folder.
        /// </summary>
        private void InitializeComponent()
        {
            this.Empresa = new EmpresaDataSource();
            this.Vendas = new VendasDataSource();
            this.Operadores = new OperadoresDataSource();
            this.ParentOperador = new StiDataRelation("OperadoresRelation", "Operador", "Operador", this.Operadores, this.Vendas, new string[] { "CODOPER" }, new string[] { "CODOPER" });
            this.ReportAlias = "Relação de Pedidos e Vendas";
            this.ReportName = "Relação_de_Pedidos_e_Vendas";
            this.ReportUnit = StiReportUnitType.Centimeters;
            this.Relação_de_Pedidos_e_Vendas_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Relação_de_Pedidos_e_Vendas_PrinterSettings;
            this.Text9_Sum = new StiSumDecimalFunctionService();
            this.Text22_Sum = new StiSumDecimalFunctionService();
            this.Text41_Sum = new StiSumDecimalFunctionService();
            this.Text60_Sum = new StiSumDecimalFunctionService();
            this.Text61_Sum = new StiSumDecimalFunctionService();
            this.Text62_Sum = new StiSumDecimalFunctionService();
            this.Text65_Sum = new StiSumDecimalFunctionService();
            this.Text66_Sum = new StiSumDecimalFunctionService();
            this.Text67_Sum = new StiSumDecimalFunctionService();
            this.Text68_Sum = new StiSumDecimalFunctionService();
            this.Text69_Sum = new StiSumDecimalFunctionService();
            this.Text70_Sum = new StiSumDecimalFunctionService();
            this.Text71_Sum = new StiSumDecimalFunctionService();
            this.Text72_Sum = new StiSumDecimalFunctionService();
            this.Text73_Sum = new StiSumDecimalFunctionService();
            this.Text75_Sum = new StiSumDecimalFunctionService();
            this.Text77_Sum = new StiSumDecimalFunctionService();
            this.Text79_Sum = new StiSumDecimalFunctionService();
            this.Text82_Sum = new StiSumDecimalFunctionService();
            this.Text83_Sum = new StiSumDecimalFunctionService();
            this.Text84_Sum = new StiSumDecimalFunctionService();
            this.Text85_Sum = new StiSumDecimalFunctionService();
            this.Text86_Sum = new StiSumDecimalFunctionService();
            this.Text87_Sum = new StiSumDecimalFunctionService();
            this.Text88_Sum = new StiSumDecimalFunctionService();
            this.Text89_Sum = new StiSumDecimalFunctionService();
            this.Text90_Sum = new StiSumDecimalFunctionService();
            this.Text91_Sum = new StiSumDecimalFunctionService();
            this.Text92_Sum = new StiSumDecimalFunctionService();
            this.Text93_Sum = new StiSumDecimalFunctionService();
            this.Text94_Sum = new StiSumDecimalFunctionService();
            this.Text127_Count = new StiCountFunctionService();
            this.Text26_Count = new StiCountFunctionService();
            this.Text28_Sum = new StiSumDecimalFunctionService();
            this.Text42_Sum = new StiSumDecimalFunctionService();
            this.Text43_Sum = new StiSumDecimalFunctionService();
            this.Text44_Sum = new StiSumDecimalFunctionService();
            this.Text50_Sum = new StiSumDecimalFunctionService();
            this.Text51_Sum = new StiSumDecimalFunctionService();
            this.Text52_Sum = new StiSumDecimalFunctionService();
            this.Text53_Sum = new StiSumDecimalFunctionService();
            this.Text54_Sum = new StiSumDecimalFunctionService();
            this.Text56_Sum = new StiSumDecimalFunctionService();
            this.Text95_Sum = new StiSumDecimalFunctionService();
            this.Text96_Sum = new StiSumDecimalFunctionService();
            this.Text97_Sum = new StiSumDecimalFunctionService();
            this.Text99_Sum = new StiSumDecimalFunctionService();
            this.Text106_Sum = new StiSumDecimalFunctionService();
            this.Text107_Sum = new StiSumDecimalFunctionService();
            this.Text108_Sum = new StiSumDecimalFunctionService();
            this.Text109_Sum = new StiSumDecimalFunctionService();
            this.Text110_Sum = new StiSumDecimalFunctionService();
            this.Text111_Sum = new StiSumDecimalFunctionService();
            this.Text112_Sum = new StiSumDecimalFunctionService();
            this.Text113_Sum = new StiSumDecimalFunctionService();
            this.Text114_Sum = new StiSumDecimalFunctionService();
            this.Text115_Sum = new StiSumDecimalFunctionService();
            this.Text116_Sum = new StiSumDecimalFunctionService();
            this.Text117_Sum = new StiSumDecimalFunctionService();
            this.Text118_Sum = new StiSumDecimalFunctionService();
            this.Text45_Sum = new StiSumDecimalFunctionService();
            this.Text46_Sum = new StiSumDecimalFunctionService();
            this.Text101_Sum = new StiSumDecimalFunctionService();
            this.Text103_Sum = new StiSumDecimalFunctionService();
            this.Page1 = new StiPage { Name = "Page1", PageWidth = 29.7, PageHeight = 21 };
            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1", ClientRectangle = new RectangleD(0, 0, 27.7, 0.8), Page = this.Page1, Parent = this.Page1 };
            this.Text30 = new StiText { Name = "Text30", ClientRectangle = new RectangleD(0, 0, 4, 0.8), Page = this.Page1, Parent = this.PageFooterBand1 };
            this.Text30.GetValue += new StiGetValueEventHandler(this.Text30__GetValue);
            this.Text30.GetHyperlink += new StiValueEventHandler(this.Text30__GetHyperlink);
            this.Text31 = new StiText { Name = "Text31", ClientRectangle = new RectangleD(8, 0, 10, 0.8), Page = this.Page1, Parent = this.PageFooterBand1 };
            this.Text31.GetValue += new StiGetValueEventHandler(this.Text31__GetValue);
            this.Text31.GetHyperlink += new StiValueEventHandler(this.Text31__GetHyperlink);
            this.Text29 = new StiText { Name = "Text29", ClientRectangle = new RectangleD(23.3, 0, 4.4, 0.8), Page = this.Page1, Parent = this.PageFooterBand1 };
            this.Text29.GetValue += new StiGetValueEventHandler(this.Text29__GetValue);
            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1", ClientRectangle = new RectangleD(0, 0, 27.7, 1.2), Page = this.Page1, Parent = this.Page1 };
            this.Text1 = new StiText { Name = "Text1", ClientRectangle = new RectangleD(23.7, 0, 4, 0.4), Page = this.Page1, Parent = this.ReportTitleBand1 };
            this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
            this.Text23 = new StiText { Name = "Text23", ClientRectangle = new RectangleD(0, 0, 20, 0.8), Page = this.Page1, Parent = this.ReportTitleBand1 };
            this.Text23.GetValue += new StiGetValueEventHandler(this.Text23__GetValue);
            this.Text24 = new StiText { Name = "Text24", ClientRectangle = new RectangleD(0, 0.8, 12, 0.4), Page = this.Page1, Parent = this.ReportTitleBand1 };
            this.Text24.GetValue += new StiGetValueEventHandler(this.Text24__GetValue);
            this.GroupHeader1 = new StiGroupHeaderBand { Name = "GroupHeader1", ClientRectangle = new RectangleD(0, 0, 27.7, 1.4), Page = this.Page1, Parent = this.Page1 };
            this.GroupHeader1.GetValue += new StiValueEventHandler(this.GroupHeader1__GetValue);
            this.GroupHeader1.BeginRender += new EventHandler(this.GroupHeader1__BeginRender);
            this.GroupHeader1.Rendering += new EventHandler(this.GroupHeader1__Rendering);
            this.GroupHeader1.EndRender += new EventHandler(this.GroupHeader1__EndRender);
            this.Text14 = new StiText { Name = "Text14", ClientRectangle = new RectangleD(0, 0, 2.6, 0.4), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text14.GetValue += new StiGetValueEventHandler(this.Text14__GetValue);
            this.Text5 = new StiText { Name = "Text5", ClientRectangle = new RectangleD(0, 0.6, 1.2, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text5.GetValue += new StiGetValueEventHandler(this.Text5__GetValue);
            this.Text3 = new StiText { Name = "Text3", ClientRectangle = new RectangleD(1.4, 0.6, 5, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.Text11 = new StiText { Name = "Text11", ClientRectangle = new RectangleD(6.6, 0.6, 1.6, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text11.GetValue += new StiGetValueEventHandler(this.Text11__GetValue);
            this.Text25 = new StiText { Name = "Text25", ClientRectangle = new RectangleD(2.6, 0, 2, 0.4), Page = this.Page1, Parent = this.GroupHeader1, TextFormat = new StiDateFormatService("dd/MM/yyyy", "") };
            this.Text25.GetValue += new StiGetValueEventHandler(this.Text25__GetValue);
            this.Text6 = new StiText { Name = "Text6", ClientRectangle = new RectangleD(8.4, 0.6, 1.6, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
            this.Text4 = new StiText { Name = "Text4", ClientRectangle = new RectangleD(10.2, 0.6, 1.8, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text4.GetValue += new StiGetValueEventHandler(this.Text4__GetValue);
            this.Text10 = new StiText { Name = "Text10", ClientRectangle = new RectangleD(12.2, 0.6, 1.4, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text10.GetValue += new StiGetValueEventHandler(this.Text10__GetValue);
            this.Text20 = new StiText { Name = "Text20", ClientRectangle = new RectangleD(13.8, 0.6, 2.8, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text20.GetValue += new StiGetValueEventHandler(this.Text20__GetValue);
            this.Text35 = new StiText { Name = "Text35", ClientRectangle = new RectangleD(16.8, 0.6, 1.8, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text35.GetValue += new StiGetValueEventHandler(this.Text35__GetValue);
            this.Text39 = new StiText { Name = "Text39", ClientRectangle = new RectangleD(18.8, 0.6, 1.8, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text39.GetValue += new StiGetValueEventHandler(this.Text39__GetValue);
            this.Text33 = new StiText { Name = "Text33", ClientRectangle = new RectangleD(20.8, 0.6, 1.6, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text33.GetValue += new StiGetValueEventHandler(this.Text33__GetValue);
            this.Text34 = new StiText { Name = "Text34", ClientRectangle = new RectangleD(22.6, 0.6, 1.6, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text34.GetValue += new StiGetValueEventHandler(this.Text34__GetValue);
            this.Text47 = new StiText { Name = "Text47", ClientRectangle = new RectangleD(20, 0, 1.6, 0.4), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text47.GetValue += new StiGetValueEventHandler(this.Text47__GetValue);
            this.Text55 = new StiText { Name = "Text55", ClientRectangle = new RectangleD(22, 0, 1.6, 0.4), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text55.GetValue += new StiGetValueEventHandler(this.Text55__GetValue);
            this.Text57 = new StiText { Name = "Text57", ClientRectangle = new RectangleD(24, 0, 2, 0.4), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text57.GetValue += new StiGetValueEventHandler(this.Text57__GetValue);
            this.Panel1 = new StiPanel { Name = "Panel1", ClientRectangle = new RectangleD(24.4, 0.6, 3.2, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Panel3 = new StiPanel { Name = "Panel3", ClientRectangle = new RectangleD(24.4, 0.6, 3.2, 0.8), Page = this.Page1, Parent = this.GroupHeader1 };
            this.Text27 = new StiText { Name = "Text27", ClientRectangle = new RectangleD(0, 0, 1, 0.8), Page = this.Page1, Parent = this.Panel3 };
            this.Text27.GetValue += new StiGetValueEventHandler(this.Text27__GetValue);
            this.Text58 = new StiText { Name = "Text58", ClientRectangle = new RectangleD(1.2, 0, 2, 0.8), Page = this.Page1, Parent = this.Panel3 };
            this.Text58.GetValue += new StiGetValueEventHandler(this.Text58__GetValue);
            this.Panel2 = new StiPanel { Name = "Panel2", ClientRectangle = new RectangleD(0, 1.4, 27.7, 0), Page = this.Page1, Parent = this.GroupHeader1 };
            this.DataBand1 = new StiDataBand { Name = "DataBand1", ClientRectangle = new RectangleD(0, 0, 27.7, 0.4), Page = this.Page1, Parent = this.Page1, DataSourceName = "Vendas", Sort = new string[] { "ASC", "{GetDataBand1_Sort1}" } };
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
            this.Text15 = new StiText { Name = "Text15", ClientRectangle = new RectangleD(0, 0, 1.2, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.Text15.GetValue += new StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.BeforePrint += new EventHandler(this.Text15_Conditions);
            this.Text17 = new StiText { Name = "Text17", ClientRectangle = new RectangleD(1.4, 0, 5, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.Text17.GetValue += new StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.BeforePrint += new EventHandler(this.Text17_Conditions);
            this.Text18 = new StiText { Name = "Text18", ClientRectangle = new RectangleD(6.6, 0, 1.6, 0.4), Page = this.Page1, Parent = this.DataBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text18.GetValue += new StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.BeforePrint += new EventHandler(this.Text18_Conditions);
            this.Text13 = new StiText { Name = "Text13", ClientRectangle = new RectangleD(8.4, 0, 1.6, 0.4), Page = this.Page1, Parent = this.DataBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text13.GetValue += new StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.BeforePrint += new EventHandler(this.Text13_Conditions);
            this.Text8 = new StiText { Name = "Text8", ClientRectangle = new RectangleD(10.2, 0, 1.8, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.Text19 = new StiText { Name = "Text19", ClientRectangle = new RectangleD(12.2, 0, 1.4, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.Text21 = new StiText { Name = "Text21", ClientRectangle = new RectangleD(13.8, 0, 2.8, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.Text36 = new StiText { Name = "Text36", ClientRectangle = new RectangleD(16.8, 0, 1.8, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.Text37 = new StiText { Name = "Text37", ClientRectangle = new RectangleD(18.8, 0, 1.8, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.Text38 = new StiText { Name = "Text38", ClientRectangle = new RectangleD(20.8, 0, 1.6, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.Text40 = new StiText { Name = "Text40", ClientRectangle = new RectangleD(22.6, 0, 1.6, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.Text32 = new StiText { Name = "Text32", ClientRectangle = new RectangleD(24.4, 0, 1, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.Text59 = new StiText { Name = "Text59", ClientRectangle = new RectangleD(25.6, 0, 2, 0.4), Page = this.Page1, Parent = this.DataBand1 };
            this.GroupFooter1 = new StiGroupFooterBand { Name = "GroupFooter1", ClientRectangle = new RectangleD(0, 0, 27.7, 2), Page = this.Page1, Parent = this.Page1 };
            this.Text127 = new StiText { Name = "Text127", ClientRectangle = new RectangleD(0, 0, 4, 0.4), Page = this.Page1, Parent = this.GroupFooter1 };
            this.Text127.GetValue += new StiGetValueEventHandler(this.Text127__GetValue);
            this.Text7 = new StiText { Name = "Text7", ClientRectangle = new RectangleD(4.4, 0, 2, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text7.GetValue += new StiGetValueEventHandler(this.Text7__GetValue);
            this.Text9 = new StiText { Name = "Text9", ClientRectangle = new RectangleD(6.6, 0, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text9.GetValue += new StiGetValueEventHandler(this.Text9__GetValue);
            this.Text22 = new StiText { Name = "Text22", ClientRectangle = new RectangleD(8.4, 0, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text22.GetValue += new StiGetValueEventHandler(this.Text22__GetValue);
            this.Text41 = new StiText { Name = "Text41", ClientRectangle = new RectangleD(10.2, 0, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text41.GetValue += new StiGetValueEventHandler(this.Text41__GetValue);
            this.Text80 = new StiText { Name = "Text80", ClientRectangle = new RectangleD(12.2, 0, 3.4, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text80.GetValue += new StiGetValueEventHandler(this.Text80__GetValue);
            this.Text85 = new StiText { Name = "Text85", ClientRectangle = new RectangleD(16.8, 0, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text85.GetValue += new StiGetValueEventHandler(this.Text85__GetValue);
            this.Text94 = new StiText { Name = "Text94", ClientRectangle = new RectangleD(18.8, 0, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text94.GetValue += new StiGetValueEventHandler(this.Text94__GetValue);
            this.Text88 = new StiText { Name = "Text88", ClientRectangle = new RectangleD(20.8, 0, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text88.GetValue += new StiGetValueEventHandler(this.Text88__GetValue);
            this.Text91 = new StiText { Name = "Text91", ClientRectangle = new RectangleD(22.6, 0, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text91.GetValue += new StiGetValueEventHandler(this.Text91__GetValue);
            this.Text12 = new StiText { Name = "Text12", ClientRectangle = new RectangleD(0, 0.4, 3.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1 };
            this.Text12.GetValue += new StiGetValueEventHandler(this.Text12__GetValue);
            this.Text60 = new StiText { Name = "Text60", ClientRectangle = new RectangleD(3.6, 0.4, 0.8, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text60.GetValue += new StiGetValueEventHandler(this.Text60__GetValue);
            this.Text65 = new StiText { Name = "Text65", ClientRectangle = new RectangleD(6.6, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text65.GetValue += new StiGetValueEventHandler(this.Text65__GetValue);
            this.Text66 = new StiText { Name = "Text66", ClientRectangle = new RectangleD(8.4, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text66.GetValue += new StiGetValueEventHandler(this.Text66__GetValue);
            this.Text67 = new StiText { Name = "Text67", ClientRectangle = new RectangleD(10.2, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text67.GetValue += new StiGetValueEventHandler(this.Text67__GetValue);
            this.Text76 = new StiText { Name = "Text76", ClientRectangle = new RectangleD(12.2, 0.4, 3.4, 0.4), Page = this.Page1, Parent = this.GroupFooter1 };
            this.Text76.GetValue += new StiGetValueEventHandler(this.Text76__GetValue);
            this.Text77 = new StiText { Name = "Text77", ClientRectangle = new RectangleD(15.6, 0.4, 1, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text77.GetValue += new StiGetValueEventHandler(this.Text77__GetValue);
            this.Text83 = new StiText { Name = "Text83", ClientRectangle = new RectangleD(16.8, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text83.GetValue += new StiGetValueEventHandler(this.Text83__GetValue);
            this.Text92 = new StiText { Name = "Text92", ClientRectangle = new RectangleD(18.8, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text92.GetValue += new StiGetValueEventHandler(this.Text92__GetValue);
            this.Text86 = new StiText { Name = "Text86", ClientRectangle = new RectangleD(20.8, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text86.GetValue += new StiGetValueEventHandler(this.Text86__GetValue);
            this.Text89 = new StiText { Name = "Text89", ClientRectangle = new RectangleD(22.6, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text89.GetValue += new StiGetValueEventHandler(this.Text89__GetValue);
            this.Text63 = new StiText { Name = "Text63", ClientRectangle = new RectangleD(0, 0.8, 3.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1 };
            this.Text63.GetValue += new StiGetValueEventHandler(this.Text63__GetValue);
            this.Text61 = new StiText { Name = "Text61", ClientRectangle = new RectangleD(3.6, 0.8, 0.8, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text61.GetValue += new StiGetValueEventHandler(this.Text61__GetValue);
            this.Text68 = new StiText { Name = "Text68", ClientRectangle = new RectangleD(6.6, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text68.GetValue += new StiGetValueEventHandler(this.Text68__GetValue);
            this.Text69 = new StiText { Name = "Text69", ClientRectangle = new RectangleD(8.4, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text69.GetValue += new StiGetValueEventHandler(this.Text69__GetValue);
            this.Text70 = new StiText { Name = "Text70", ClientRectangle = new RectangleD(10.2, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text70.GetValue += new StiGetValueEventHandler(this.Text70__GetValue);
            this.Text78 = new StiText { Name = "Text78", ClientRectangle = new RectangleD(12.2, 0.8, 3.4, 0.4), Page = this.Page1, Parent = this.GroupFooter1 };
            this.Text78.GetValue += new StiGetValueEventHandler(this.Text78__GetValue);
            this.Text79 = new StiText { Name = "Text79", ClientRectangle = new RectangleD(15.6, 0.8, 1, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text79.GetValue += new StiGetValueEventHandler(this.Text79__GetValue);
            this.Text84 = new StiText { Name = "Text84", ClientRectangle = new RectangleD(16.8, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text84.GetValue += new StiGetValueEventHandler(this.Text84__GetValue);
            this.Text93 = new StiText { Name = "Text93", ClientRectangle = new RectangleD(18.8, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text93.GetValue += new StiGetValueEventHandler(this.Text93__GetValue);
            this.Text87 = new StiText { Name = "Text87", ClientRectangle = new RectangleD(20.8, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text87.GetValue += new StiGetValueEventHandler(this.Text87__GetValue);
            this.Text90 = new StiText { Name = "Text90", ClientRectangle = new RectangleD(22.6, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text90.GetValue += new StiGetValueEventHandler(this.Text90__GetValue);
            this.Text64 = new StiText { Name = "Text64", ClientRectangle = new RectangleD(0, 1.2, 3.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1 };
            this.Text64.GetValue += new StiGetValueEventHandler(this.Text64__GetValue);
            this.Text62 = new StiText { Name = "Text62", ClientRectangle = new RectangleD(3.6, 1.2, 0.8, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text62.GetValue += new StiGetValueEventHandler(this.Text62__GetValue);
            this.Text71 = new StiText { Name = "Text71", ClientRectangle = new RectangleD(6.6, 1.2, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text71.GetValue += new StiGetValueEventHandler(this.Text71__GetValue);
            this.Text72 = new StiText { Name = "Text72", ClientRectangle = new RectangleD(8.4, 1.2, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text72.GetValue += new StiGetValueEventHandler(this.Text72__GetValue);
            this.Text73 = new StiText { Name = "Text73", ClientRectangle = new RectangleD(10.2, 1.2, 1.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text73.GetValue += new StiGetValueEventHandler(this.Text73__GetValue);
            this.Text81 = new StiText { Name = "Text81", ClientRectangle = new RectangleD(12.2, 1.2, 3.4, 0.4), Page = this.Page1, Parent = this.GroupFooter1 };
            this.Text81.GetValue += new StiGetValueEventHandler(this.Text81__GetValue);
            this.Text82 = new StiText { Name = "Text82", ClientRectangle = new RectangleD(15.6, 1.2, 1, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text82.GetValue += new StiGetValueEventHandler(this.Text82__GetValue);
            this.Text74 = new StiText { Name = "Text74", ClientRectangle = new RectangleD(0, 1.6, 3.6, 0.4), Page = this.Page1, Parent = this.GroupFooter1 };
            this.Text74.GetValue += new StiGetValueEventHandler(this.Text74__GetValue);
            this.Text75 = new StiText { Name = "Text75", ClientRectangle = new RectangleD(3.6, 1.6, 0.8, 0.4), Page = this.Page1, Parent = this.GroupFooter1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text75.GetValue += new StiGetValueEventHandler(this.Text75__GetValue);
            this.Panel4 = new StiPanel { Name = "Panel4", ClientRectangle = new RectangleD(0, 2, 27.7, 0), Page = this.Page1, Parent = this.GroupFooter1 };
            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1", ClientRectangle = new RectangleD(0, 0, 27.7, 2), Page = this.Page1, Parent = this.Page1 };
            this.Text26 = new StiText { Name = "Text26", ClientRectangle = new RectangleD(0, 0, 4, 0.4), Page = this.Page1, Parent = this.FooterBand1 };
            this.Text26.GetValue += new StiGetValueEventHandler(this.Text26__GetValue);
            this.Text16 = new StiText { Name = "Text16", ClientRectangle = new RectangleD(4.4, 0, 2, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text16.GetValue += new StiGetValueEventHandler(this.Text16__GetValue);
            this.Text28 = new StiText { Name = "Text28", ClientRectangle = new RectangleD(6.6, 0, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text28.GetValue += new StiGetValueEventHandler(this.Text28__GetValue);
            this.Text42 = new StiText { Name = "Text42", ClientRectangle = new RectangleD(8.4, 0, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text42.GetValue += new StiGetValueEventHandler(this.Text42__GetValue);
            this.Text43 = new StiText { Name = "Text43", ClientRectangle = new RectangleD(10.2, 0, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text43.GetValue += new StiGetValueEventHandler(this.Text43__GetValue);
            this.Text104 = new StiText { Name = "Text104", ClientRectangle = new RectangleD(12.2, 0, 3.4, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text104.GetValue += new StiGetValueEventHandler(this.Text104__GetValue);
            this.Text109 = new StiText { Name = "Text109", ClientRectangle = new RectangleD(16.8, 0, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text109.GetValue += new StiGetValueEventHandler(this.Text109__GetValue);
            this.Text118 = new StiText { Name = "Text118", ClientRectangle = new RectangleD(18.8, 0, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text118.GetValue += new StiGetValueEventHandler(this.Text118__GetValue);
            this.Text112 = new StiText { Name = "Text112", ClientRectangle = new RectangleD(20.8, 0, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text112.GetValue += new StiGetValueEventHandler(this.Text112__GetValue);
            this.Text115 = new StiText { Name = "Text115", ClientRectangle = new RectangleD(22.6, 0, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text115.GetValue += new StiGetValueEventHandler(this.Text115__GetValue);
            this.Text2 = new StiText { Name = "Text2", ClientRectangle = new RectangleD(0, 0.4, 3.6, 0.4), Page = this.Page1, Parent = this.FooterBand1 };
            this.Text2.GetValue += new StiGetValueEventHandler(this.Text2__GetValue);
            this.Text44 = new StiText { Name = "Text44", ClientRectangle = new RectangleD(3.6, 0.4, 0.8, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text44.GetValue += new StiGetValueEventHandler(this.Text44__GetValue);
            this.Text50 = new StiText { Name = "Text50", ClientRectangle = new RectangleD(6.6, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text50.GetValue += new StiGetValueEventHandler(this.Text50__GetValue);
            this.Text51 = new StiText { Name = "Text51", ClientRectangle = new RectangleD(8.4, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text51.GetValue += new StiGetValueEventHandler(this.Text51__GetValue);
            this.Text52 = new StiText { Name = "Text52", ClientRectangle = new RectangleD(10.2, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text52.GetValue += new StiGetValueEventHandler(this.Text52__GetValue);
            this.Text100 = new StiText { Name = "Text100", ClientRectangle = new RectangleD(12.2, 0.4, 3.4, 0.4), Page = this.Page1, Parent = this.FooterBand1 };
            this.Text100.GetValue += new StiGetValueEventHandler(this.Text100__GetValue);
            this.Text101 = new StiText { Name = "Text101", ClientRectangle = new RectangleD(15.6, 0.4, 1, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text101.GetValue += new StiGetValueEventHandler(this.Text101__GetValue);
            this.Text107 = new StiText { Name = "Text107", ClientRectangle = new RectangleD(16.8, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text107.GetValue += new StiGetValueEventHandler(this.Text107__GetValue);
            this.Text116 = new StiText { Name = "Text116", ClientRectangle = new RectangleD(18.8, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text116.GetValue += new StiGetValueEventHandler(this.Text116__GetValue);
            this.Text110 = new StiText { Name = "Text110", ClientRectangle = new RectangleD(20.8, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text110.GetValue += new StiGetValueEventHandler(this.Text110__GetValue);
            this.Text113 = new StiText { Name = "Text113", ClientRectangle = new RectangleD(22.6, 0.4, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text113.GetValue += new StiGetValueEventHandler(this.Text113__GetValue);
            this.Text48 = new StiText { Name = "Text48", ClientRectangle = new RectangleD(0, 0.8, 3.6, 0.4), Page = this.Page1, Parent = this.FooterBand1 };
            this.Text48.GetValue += new StiGetValueEventHandler(this.Text48__GetValue);
            this.Text45 = new StiText { Name = "Text45", ClientRectangle = new RectangleD(3.6, 0.8, 0.8, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text45.GetValue += new StiGetValueEventHandler(this.Text45__GetValue);
            this.Text53 = new StiText { Name = "Text53", ClientRectangle = new RectangleD(6.6, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text53.GetValue += new StiGetValueEventHandler(this.Text53__GetValue);
            this.Text54 = new StiText { Name = "Text54", ClientRectangle = new RectangleD(8.4, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text54.GetValue += new StiGetValueEventHandler(this.Text54__GetValue);
            this.Text56 = new StiText { Name = "Text56", ClientRectangle = new RectangleD(10.2, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text56.GetValue += new StiGetValueEventHandler(this.Text56__GetValue);
            this.Text102 = new StiText { Name = "Text102", ClientRectangle = new RectangleD(12.2, 0.8, 3.4, 0.4), Page = this.Page1, Parent = this.FooterBand1 };
            this.Text102.GetValue += new StiGetValueEventHandler(this.Text102__GetValue);
            this.Text103 = new StiText { Name = "Text103", ClientRectangle = new RectangleD(15.6, 0.8, 1, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text103.GetValue += new StiGetValueEventHandler(this.Text103__GetValue);
            this.Text108 = new StiText { Name = "Text108", ClientRectangle = new RectangleD(16.8, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text108.GetValue += new StiGetValueEventHandler(this.Text108__GetValue);
            this.Text117 = new StiText { Name = "Text117", ClientRectangle = new RectangleD(18.8, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text117.GetValue += new StiGetValueEventHandler(this.Text117__GetValue);
            this.Text111 = new StiText { Name = "Text111", ClientRectangle = new RectangleD(20.8, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text111.GetValue += new StiGetValueEventHandler(this.Text111__GetValue);
            this.Text114 = new StiText { Name = "Text114", ClientRectangle = new RectangleD(22.6, 0.8, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text114.GetValue += new StiGetValueEventHandler(this.Text114__GetValue);
            this.Text49 = new StiText { Name = "Text49", ClientRectangle = new RectangleD(0, 1.2, 3.6, 0.4), Page = this.Page1, Parent = this.FooterBand1 };
            this.Text49.GetValue += new StiGetValueEventHandler(this.Text49__GetValue);
            this.Text46 = new StiText { Name = "Text46", ClientRectangle = new RectangleD(3.6, 1.2, 0.8, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text46.GetValue += new StiGetValueEventHandler(this.Text46__GetValue);
            this.Text95 = new StiText { Name = "Text95", ClientRectangle = new RectangleD(6.6, 1.2, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text95.GetValue += new StiGetValueEventHandler(this.Text95__GetValue);
            this.Text96 = new StiText { Name = "Text96", ClientRectangle = new RectangleD(8.4, 1.2, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text96.GetValue += new StiGetValueEventHandler(this.Text96__GetValue);
            this.Text97 = new StiText { Name = "Text97", ClientRectangle = new RectangleD(10.2, 1.2, 1.6, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text97.GetValue += new StiGetValueEventHandler(this.Text97__GetValue);
            this.Text105 = new StiText { Name = "Text105", ClientRectangle = new RectangleD(12.2, 1.2, 3.4, 0.4), Page = this.Page1, Parent = this.FooterBand1 };
            this.Text105.GetValue += new StiGetValueEventHandler(this.Text105__GetValue);
            this.Text106 = new StiText { Name = "Text106", ClientRectangle = new RectangleD(15.6, 1.2, 1, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text106.GetValue += new StiGetValueEventHandler(this.Text106__GetValue);
            this.Text98 = new StiText { Name = "Text98", ClientRectangle = new RectangleD(0, 1.6, 3.6, 0.4), Page = this.Page1, Parent = this.FooterBand1 };
            this.Text98.GetValue += new StiGetValueEventHandler(this.Text98__GetValue);
            this.Text99 = new StiText { Name = "Text99", ClientRectangle = new RectangleD(3.6, 1.6, 0.8, 0.4), Page = this.Page1, Parent = this.FooterBand1, TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "") };
            this.Text99.GetValue += new StiGetValueEventHandler(this.Text99__GetValue);
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text30, this.Text31, this.Text29 });
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text1, this.Text23, this.Text24 });
            this.Panel3.Components.AddRange(new StiComponent[] { this.Text27, this.Text58 });
            this.GroupHeader1.Components.AddRange(new StiComponent[] { this.Text14, this.Text5, this.Text3, this.Text11, this.Text25, this.Text6, this.Text4, this.Text10, this.Text20, this.Text35, this.Text39, this.Text33, this.Text34, this.Text47, this.Text55, this.Text57, this.Panel1, this.Panel3, this.Panel2 });
            this.DataBand1.Components.AddRange(new StiComponent[] { this.Text15, this.Text17, this.Text18, this.Text13, this.Text8, this.Text19, this.Text21, this.Text36, this.Text37, this.Text38, this.Text40, this.Text32, this.Text59 });
            this.GroupFooter1.Components.AddRange(new StiComponent[] { this.Text127, this.Text7, this.Text9, this.Text22, this.Text41, this.Text80, this.Text85, this.Text94, this.Text88, this.Text91, this.Text12, this.Text60, this.Text65, this.Text66, this.Text67, this.Text76, this.Text77, this.Text83, this.Text92, this.Text86, this.Text89, this.Text63, this.Text61, this.Text68, this.Text69, this.Text70, this.Text78, this.Text79, this.Text84, this.Text93, this.Text87, this.Text90, this.Text64, this.Text62, this.Text71, this.Text72, this.Text73, this.Text81, this.Text82, this.Text74, this.Text75, this.Panel4 });

            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;

            this.Form1 = new StiForm { Name = "Form1", Text = "Informe os Critérios", Size = new System.Drawing.Size(340, 250) };
            this.GroupBoxControl1 = new StiGroupBoxControl { Name = "GroupBoxControl1", Text = "Critérios", Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(310, 140), Page = this.Form1, Parent = this.Form1 };
            this.LabelControl1 = new StiLabelControl { Name = "LabelControl1", Text = "Data Emissão De :", Location = new System.Drawing.Point(8, 24), Size = new System.Drawing.Size(110, 20), Page = this.Form1, Parent = this.GroupBoxControl1 };
            this.DataInicial = new StiDateTimePickerControl { Name = "DataInicial", Format = System.Windows.Forms.DateTimePickerFormat.Short, Location = new System.Drawing.Point(128, 24), Size = new System.Drawing.Size(100, 20), Page = this.Form1, Parent = this.GroupBoxControl1 };
            this.LabelControl2 = new StiLabelControl { Name = "LabelControl2", Text = "Data Emissão Até :", Location = new System.Drawing.Point(8, 52), Size = new System.Drawing.Size(110, 20), Page = this.Form1, Parent = this.GroupBoxControl1 };
            this.DataFinal = new StiDateTimePickerControl { Name = "DataFinal", Format = System.Windows.Forms.DateTimePickerFormat.Short, Location = new System.Drawing.Point(128, 52), Size = new System.Drawing.Size(100, 20), Page = this.Form1, Parent = this.GroupBoxControl1 };
            this.LabelControl6 = new StiLabelControl { Name = "LabelControl6", Text = "Pedido De :", Location = new System.Drawing.Point(8, 80), Size = new System.Drawing.Size(110, 20), Page = this.Form1, Parent = this.GroupBoxControl1 };
            this.txtCodPedidoDe = new StiTextBoxControl { Name = "txtCodPedidoDe", Text = "1", Location = new System.Drawing.Point(128, 80), Size = new System.Drawing.Size(100, 20), Page = this.Form1, Parent = this.GroupBoxControl1 };
            this.LabelControl7 = new StiLabelControl { Name = "LabelControl7", Text = "Pedido Até :", Location = new System.Drawing.Point(8, 108), Size = new System.Drawing.Size(110, 20), Page = this.Form1, Parent = this.GroupBoxControl1 };
            this.txtCodPedidoAte = new StiTextBoxControl { Name = "txtCodPedidoAte", Text = "999999", Location = new System.Drawing.Point(128, 108), Size = new System.Drawing.Size(100, 20), Page = this.Form1, Parent = this.GroupBoxControl1 };
            this.ButtonControl1 = new StiButtonControl { Name = "ButtonControl1", Text = "&OK", DialogResult = System.Windows.Forms.DialogResult.OK, Location = new System.Drawing.Point(48, 160), Size = new System.Drawing.Size(96, 24), Page = this.Form1, Parent = this.Form1 };
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl { Name = "ButtonControl2", Text = "&Cancelar", Cancel = true, DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(168, 160), Size = new System.Drawing.Size(96, 24), Page = this.Form1, Parent = this.Form1 };
            this.LabelControl5 = new StiLabelControl { Name = "LabelControl5", Text = "(c) DRABERIX Solus Report", Location = new System.Drawing.Point(8, 192), Size = new System.Drawing.Size(200, 16), Page = this.Form1, Parent = this.Form1 };

            this.EndRender += new EventHandler(this.Relação_de_Pedidos_e_VendasWordsToEnd__EndRender);
            this.InitializeComponent4();
        }

        /// <summary>
        /// Second half of setup, called as the last step of InitializeComponent; every field it
        /// lists must already be created there. FooterBand1, Page1, GroupBoxControl1 and Form1
        /// receive their children only here, while the other bands and Panel3 received theirs in
        /// InitializeComponent.
        /// </summary>
        public void InitializeComponent4()
        {
            // Each container is cleared before it is filled, so running this setup again does not
            // add its components twice.
            this.FooterBand1.Components.Clear();
            // Every text created with FooterBand1 as its parent appears here, in an order of its
            // own rather than creation order. A new report-total text must be both created in
            // InitializeComponent and listed here to belong to the band. These are the texts whose
            // aggregators DataBand1__BeginRender resets.
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text26,
			this.Text2,
			this.Text16,
			this.Text28,
			this.Text42,
			this.Text43,
			this.Text44,
			this.Text50,
			this.Text51,
			this.Text52,
			this.Text53,
			this.Text54,
			this.Text56,
			this.Text95,
			this.Text96,
			this.Text97,
			this.Text98,
			this.Text99,
			this.Text104,
			this.Text105,
			this.Text106,
			this.Text107,
			this.Text108,
			this.Text109,
			this.Text110,
			this.Text111,
			this.Text112,
			this.Text113,
			this.Text114,
			this.Text115,
			this.Text116,
			this.Text117,
			this.Text118,
			this.Text45,
			this.Text46,
			this.Text48,
			this.Text49,
			this.Text100,
			this.Text101,
			this.Text102,
			this.Text103});
            // Page1 holds only bands; each text reaches the page through its band's component
            // list.
            this.Page1.Components.Clear();
            // The band order here sets how they are laid out on the page: page footer, title,
            // group header, detail rows, group footer, then the final footer.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.PageFooterBand1,
			this.ReportTitleBand1,
			this.GroupHeader1,
			this.DataBand1,
			this.GroupFooter1,
			this.FooterBand1});
            this.GroupBoxControl1.Components.Clear();
            // DataInicial, DataFinal, txtCodPedidoDe and txtCodPedidoAte are read by
            // GetVendas_SqlCommand; the labels are captions. The order-number boxes start as 1 and
            // 999999 from InitializeComponent, so an untouched dialog bounds orders to that range.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.DataInicial,
			this.DataFinal,
			this.LabelControl1,
			this.LabelControl2,
			this.LabelControl6,
			this.LabelControl7,
			this.txtCodPedidoDe,
			this.txtCodPedidoAte});
            this.Form1.Components.Clear();
            // ButtonControl1 returns DialogResult.OK and connects the dictionary through
            // ButtonControl1_Click. ButtonControl2 returns Cancel, is marked Cancel, and has no
            // Click handler.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.GroupBoxControl1,
			this.LabelControl5,
			this.ButtonControl1,
			this.ButtonControl2});
            // Page1 holds the printed report and Form1 is the dialog with the date and
            // order-number filters.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
			this.Page1,
			this.Form1});
            // ParentOperador links Vendas rows to Operadores; VendasDataSource.Operador looks it
            // up by the name "OperadoresRelation", so the two names must match.
            this.Dictionary.Relations.Add(this.ParentOperador);
            // These column names and types must match the columns the select commands return.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // The relation was added before these sources were registered. It holds the Operadores
            // and Vendas objects created in InitializeComponent, not names looked up here.
            this.DataSources.Add(this.Empresa);
            // The column order follows the select list, except that CODOPER comes last here.
            this.Vendas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("STATUS", "STATUS", "STATUS", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES", "VLRACRES", "VLRACRES", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("COO", "COO", "COO", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("DHEMISSAO", "DHEMISSAO", "DHEMISSAO", typeof(System.Nullable<System.DateTime>)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CANCELADO", "CANCELADO", "CANCELADO", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC1", "VLRDESC1", "VLRDESC1", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES1", "VLRACRES1", "VLRACRES1", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRCOMPRA", "VLRCOMPRA", "VLRCOMPRA", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRPAGO", "VLRPAGO", "VLRPAGO", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTROCO", "VLRTROCO", "VLRTROCO", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int))});
            this.DataSources.Add(this.Vendas);
            // Operadores supplies NOME for the Operador property of Vendas rows, and its CODOPER
            // is the parent key of ParentOperador.
            this.Operadores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string))});
            this.DataSources.Add(this.Operadores);
            // Each source constructor passes DbSolusConnection as its first argument, which ties
            // it to this database entry. Integrated Security=True makes the connection log in as
            // the Windows account running the report, so the string holds no user name or
            // password.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DbSolusConnection", "DbSolusConnection", "Data Source=192.168.1.213;Initial Catalog=DbSolus;Integrated Security=True", false));
            // These handlers set each command when the source connects, so Vendas picks up the
            // dialog's dates and order numbers as they stand at that moment.
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.Vendas.Connecting += new System.EventHandler(this.GetVendas_SqlCommand);
            this.Operadores.Connecting += new System.EventHandler(this.GetOperadores_SqlCommand);
        }

        /// <summary>
        /// Connecting handler for Empresa; sender and e are not used.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Reads every store with no filter; only CODLOJA and FANTASIA are fetched.
            this.Empresa.SqlCommand = "select CODLOJA, FANTASIA from empresa";
        }

        /// <summary>
        /// Connecting handler for Vendas; it reads DataInicial, DataFinal, txtCodPedidoDe and
        /// txtCodPedidoAte each time it runs. With the default boxes, the order test reads
        /// PED.CODPEDIDO &gt;= '1' AND PED.CODPEDIDO &lt;= '999999'. Only the two text boxes pass
        /// through EscapeSql. The dates are written as day-only text, so any time of day on a
        /// picker is dropped. If DataInicial is later than DataFinal, BETWEEN matches no rows. An
        /// order joined to several VDAIMPORTACAO rows yields one Vendas row per link.
        /// </summary>
        public void GetVendas_SqlCommand(object sender, System.EventArgs e)
        {
            // Order number bounds are also quoted, so the database converts the typed text for the
            // comparison with PED.CODPEDIDO. Both date bounds go out as dd/MM/yyyy text literals,
            // so the day-first order must be one the database reads correctly. BETWEEN includes
            // both end dates, and >= and <= include both order numbers. LEFT OUTER JOIN keeps
            // orders that have no linked sale, leaving the PDV columns null. PDV.VLRDESC and
            // PDV.VLRACRES repeat the order's column names; the Vendas source declares them as
            // VLRDESC1 and VLRACRES1.
            this.Vendas.SqlCommand = "SELECT \r\n\tPED.CODPEDIDO, PED.STATUS, PED.DTEMISSAO, PED.CODCLI, PED.VLRDESC, \r\n\tPED.VLRACRES, PED.VLRTOTAL, CLI.RAZAOSOCIAL,  PDV.CODPDV, PDV.CODOPER, PDV.COO, PDV.DHEMISSAO,\r\n\tPDV.CANCELADO, PDV.VLRDESC, PDV.VLRACRES,PDV.VLRCOMPRA, PDV.VLRPAGO,\r\n\tPDV.VLRTROCO FROM PEDIDO PED\r\nLEFT OUTER JOIN VDAIMPORTACAO \r\nON PED.CODPEDIDO = VDAIMPORTACAO.IDREF \r\nLEFT OUTER JOIN VDAPDV PDV \r\nON VDAIMPORTACAO.IDVDAPDV = PDV.IDVDAPDV \r\nLEFT OUTER JOIN CDCLIENTES CLI\r\nON PED.CODCLI = CLI.CODCLI\r\nWHERE \r\nPED.DTEMISSAO BETWEEN '" + this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) + "'\r\nAND '" + this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) + "' \r\nAND PED.CODPEDIDO >= '" + EscapeSql(this.ToString(this.txtCodPedidoDe.Text)) + "'\r\nAND PED.CODPEDIDO <= '" + EscapeSql(this.ToString(this.txtCodPedidoAte.Text)) + "'\r\nORDER BY PED.CODPEDIDO ASC";
        }

        /// <summary>
        /// Doubles each single quote so text typed in the order-number boxes stays inside its
        /// quoted literal, e.g. 12'3 becomes 12''3. A null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // An empty string stays empty, so an empty box still produces a quoted, empty bound.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Connecting handler for Operadores; like Empresa, it takes no dialog input.
        /// </summary>
        public void GetOperadores_SqlCommand(object sender, System.EventArgs e)
        {
            // Loads all operators, so the relation can find a name for any CODOPER in Vendas.
            this.Operadores.SqlCommand = "SELECT CODOPER,NOME FROM CDOPERADORES";
        }

        #region StiReport Script - reference
        /// <summary>
        /// Typed view of an Operadores row reached through the operator relation.
        /// </summary>
        public class ParentOperadorRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps the parent row that VendasDataSource.Operador obtains from GetParentData.
            /// </summary>
            public ParentOperadorRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow)
                : base(dataRow)
            {
            }
            public virtual int CODOPER
            {
                get
                {
                    // Reads the column by name and converts it with ChangeType. Every typed getter
                    // in these classes follows the same pattern.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            public virtual string NOME
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(String), true);
                }
            }
        }
        /// <summary>
        /// Typed access to the store columns of the Empresa query.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Names the DbSolusConnection database entry and Empresa, and leaves the command empty
            /// for GetEmpresa_SqlCommand to fill when the source connects.
            /// </summary>
            public EmpresaDataSource()
                : base("DbSolusConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            public virtual string CODLOJA
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(String), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(String), true);
                }
            }
        }
        /// <summary>
        /// Typed access to each order row together with its linked sale, customer and operator.
        /// </summary>
        public class VendasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The command text starts empty and GetVendas_SqlCommand sets it. Unlike Empresa and
            /// Operadores, this source passes false as the second-to-last flag.
            /// </summary>
            public VendasDataSource()
                : base("DbSolusConnection", "Vendas", "Vendas", "", false, false, 30)
            {
            }
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            public virtual string STATUS
            {
                get
                {
                    // The Text45 total compares this column with "BT" and the Text46 total with
                    // "CA".
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["STATUS"], typeof(String), true);
                }
            }
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual decimal VLRDESC
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRACRES
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(String), true);
                }
            }
            public virtual int CODPDV
            {
                get
                {
                    // The Text101 and Text118 totals test this column for > 0. For an order with
                    // no linked sale, the LEFT OUTER JOIN returns no value for this column.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            public virtual int COO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["COO"], typeof(int), true);
                }
            }
            public virtual System.Nullable<System.DateTime> DHEMISSAO
            {
                get
                {
                    // DHEMISSAO is nullable because of the LEFT OUTER JOIN: orders with no linked
                    // sale have no sale date.
                    return (System.Nullable<System.DateTime>)Stimulsoft.Report.StiReport.ChangeType(this["DHEMISSAO"], typeof(System.Nullable<System.DateTime>), true);
                }
            }
            public virtual string CANCELADO
            {
                get
                {
                    // The Text101 and Text103 totals compare this column with "S".
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["CANCELADO"], typeof(String), true);
                }
            }
            public virtual decimal VLRDESC1
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRDESC1"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRACRES1
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRACRES1"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRCOMPRA
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRCOMPRA"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRPAGO
            {
                get
                {
                    // Summed by the Text118 total, but only for rows with a positive CODPDV.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRPAGO"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRTROCO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTROCO"], typeof(decimal), true);
                }
            }
            public virtual int CODOPER
            {
                get
                {
                    // Child key of ParentOperador, read from PDV.CODOPER. Orders without a linked
                    // sale carry no operator code.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            /// <summary>
            /// Each read builds a new ParentOperadorRelation wrapper.
            /// </summary>
            public virtual Relação_de_Pedidos_e_Vendas.ParentOperadorRelation Operador
            {
                get
                {
                    // Wraps the matching Operadores row, giving access to the operator's NOME for
                    // the sale's CODOPER.
                    return new Relação_de_Pedidos_e_Vendas.ParentOperadorRelation(this.GetParentData("OperadoresRelation"));
                }
            }
        }
        /// <summary>
        /// Typed access to the operator rows used by the ParentOperador relation.
        /// </summary>
        public class OperadoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Same pattern as EmpresaDataSource: the empty command is filled by
            /// GetOperadores_SqlCommand.
            /// </summary>
            public OperadoresDataSource()
                : base("DbSolusConnection", "Operadores", "Operadores", "", true, false, 30)
            {
            }
            public virtual int CODOPER
            {
                get
                {
                    // Parent key matched against Vendas.CODOPER by the ParentOperador relation.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            public virtual string NOME
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(String), true);
                }
            }
        }
        #endregion
    }
}
