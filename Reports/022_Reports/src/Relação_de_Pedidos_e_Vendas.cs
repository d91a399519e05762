#pragma warning disable 1591

namespace Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    /// <summary>
    /// Summary description for Relação_de_Pedidos_e_Vendas.
    /// </summary>
    public partial class Relação_de_Pedidos_e_Vendas : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Data relation object exposed as a public field; no handler here reads it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentOperador;
        /// <summary>
        /// Plain string field; no handler in this class reads or writes it.
        /// </summary>
        public string colunasOrdenacao;
        public string tipoOrdenacao;
        /// <summary>
        /// The single page that holds the bands below; Page1_Watermark is its watermark.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        /// <summary>
        /// Footer band repeated on each page; it holds the page counter Text29 and the texts Text30
        /// and Text31.
        /// </summary>
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text31;
        /// <summary>
        /// Title band printed once at the top; it holds the emission time (Text1), the report title
        /// (Text23) and the date-range line (Text24).
        /// </summary>
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        /// <summary>
        /// Group header whose condition is Vendas.DTEMISSAO, so consecutive rows with an equal
        /// emission value share one header, showing column captions and the date in Text25.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeader1;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Components.StiPanel Panel1;
        public Stimulsoft.Report.Components.StiPanel Panel3;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiPanel Panel2;
        /// <summary>
        /// Data band printing one line per Vendas row in CODPEDIDO order; Text15, Text17, Text18
        /// and Text13 are styled per row by STATUS.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text59;
        /// <summary>
        /// Group footer closing each DTEMISSAO group; its texts are paired with the aggregate
        /// services declared next to them.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooter1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text9;
        /// <summary>
        /// Each StiSumDecimalFunctionService field accumulates a decimal total for the StiText
        /// whose name it starts with, for example Text9_Sum for Text9.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text9_Sum;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text61_Sum;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;
        public Stimulsoft.Report.Components.StiText Text63;
        public Stimulsoft.Report.Components.StiText Text64;
        public Stimulsoft.Report.Components.StiText Text65;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text65_Sum;
        public Stimulsoft.Report.Components.StiText Text66;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text66_Sum;
        public Stimulsoft.Report.Components.StiText Text67;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text67_Sum;
        public Stimulsoft.Report.Components.StiText Text68;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text68_Sum;
        public Stimulsoft.Report.Components.StiText Text69;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text69_Sum;
        public Stimulsoft.Report.Components.StiText Text70;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text70_Sum;
        public Stimulsoft.Report.Components.StiText Text71;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text71_Sum;
        public Stimulsoft.Report.Components.StiText Text72;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text72_Sum;
        public Stimulsoft.Report.Components.StiText Text73;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum;
        public Stimulsoft.Report.Components.StiText Text74;
        public Stimulsoft.Report.Components.StiText Text75;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text75_Sum;
        public Stimulsoft.Report.Components.StiText Text76;
        public Stimulsoft.Report.Components.StiText Text77;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text77_Sum;
        public Stimulsoft.Report.Components.StiText Text78;
        public Stimulsoft.Report.Components.StiText Text79;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum;
        public Stimulsoft.Report.Components.StiText Text80;
        public Stimulsoft.Report.Components.StiText Text81;
        public Stimulsoft.Report.Components.StiText Text82;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text82_Sum;
        public Stimulsoft.Report.Components.StiText Text83;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text83_Sum;
        public Stimulsoft.Report.Components.StiText Text84;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text84_Sum;
        public Stimulsoft.Report.Components.StiText Text85;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text85_Sum;
        public Stimulsoft.Report.Components.StiText Text86;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text86_Sum;
        public Stimulsoft.Report.Components.StiText Text87;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text87_Sum;
        public Stimulsoft.Report.Components.StiText Text88;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text88_Sum;
        public Stimulsoft.Report.Components.StiText Text89;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text89_Sum;
        public Stimulsoft.Report.Components.StiText Text90;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text90_Sum;
        public Stimulsoft.Report.Components.StiText Text91;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text91_Sum;
        public Stimulsoft.Report.Components.StiText Text92;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text92_Sum;
        public Stimulsoft.Report.Components.StiText Text93;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text93_Sum;
        public Stimulsoft.Report.Components.StiText Text94;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text94_Sum;
        public Stimulsoft.Report.Components.StiText Text127;
        /// <summary>
        /// A count service rather than a sum: it tallies rows for Text127 instead of adding a
        /// column.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text127_Count;
        public Stimulsoft.Report.Components.StiPanel Panel4;
        /// <summary>
        /// Footer band of the data band, printed after the last row, with its own count
        /// (Text26_Count) and sum services for report-wide totals.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text26_Count;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum;
        public Stimulsoft.Report.Components.StiText Text95;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text95_Sum;
        public Stimulsoft.Report.Components.StiText Text96;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text96_Sum;
        public Stimulsoft.Report.Components.StiText Text97;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text97_Sum;
        public Stimulsoft.Report.Components.StiText Text98;
        public Stimulsoft.Report.Components.StiText Text99;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text99_Sum;
        public Stimulsoft.Report.Components.StiText Text104;
        public Stimulsoft.Report.Components.StiText Text105;
        public Stimulsoft.Report.Components.StiText Text106;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text106_Sum;
        public Stimulsoft.Report.Components.StiText Text107;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text107_Sum;
        public Stimulsoft.Report.Components.StiText Text108;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text108_Sum;
        public Stimulsoft.Report.Components.StiText Text109;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text109_Sum;
        public Stimulsoft.Report.Components.StiText Text110;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text110_Sum;
        public Stimulsoft.Report.Components.StiText Text111;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text111_Sum;
        public Stimulsoft.Report.Components.StiText Text112;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text112_Sum;
        public Stimulsoft.Report.Components.StiText Text113;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text113_Sum;
        public Stimulsoft.Report.Components.StiText Text114;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text114_Sum;
        public Stimulsoft.Report.Components.StiText Text115;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text115_Sum;
        public Stimulsoft.Report.Components.StiText Text116;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text116_Sum;
        public Stimulsoft.Report.Components.StiText Text117;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text117_Sum;
        public Stimulsoft.Report.Components.StiText Text118;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text118_Sum;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text100;
        public Stimulsoft.Report.Components.StiText Text101;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text101_Sum;
        public Stimulsoft.Report.Components.StiText Text102;
        public Stimulsoft.Report.Components.StiText Text103;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text103_Sum;
        /// <summary>
        /// Watermark object belonging to Page1.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Parameter dialog; Text24 reads DataInicial and DataFinal from it, so the dates chosen
        /// here appear in the printed title.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        /// <summary>
        /// Text boxes for an order-code range; no handler in this class reads their values.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtCodPedidoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtCodPedidoAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        /// <summary>
        /// Printer settings object for this report.
        /// </summary>
        public Stimulsoft.Report.Print.StiPrinterSettings Relação_de_Pedidos_e_Vendas_PrinterSettings;
        /// <summary>
        /// Typed data sources; each handler reads a column property such as Vendas.STATUS, which
        /// yields the value of whatever row the engine is on at that moment.
        /// </summary>
        public EmpresaDataSource Empresa;
        public VendasDataSource Vendas;
        public OperadoresDataSource Operadores;

        /// <summary>
        /// Creates the report; handlers such as Text18__GetValue dereference component fields, so
        /// those fields must be assigned before rendering starts.
        /// </summary>
        public Relação_de_Pedidos_e_Vendas()
        {
            this.InitializeComponent();
        }

        #region Event Handlers
        /// <summary>
        /// Page-counter text in the page footer.
        /// </summary>
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The value is a placeholder token, not final text, because the total page count is
            // not known while pages are still being rendered.
            e.Value = "#%#{PageNofM}";
            // StoreToPrinted keeps the token on the rendered component so it can be replaced once
            // all pages exist; Text29_GetValue_End supplies that replacement.
            e.StoreToPrinted = true;

        }

        /// <summary>
        /// Runs after rendering finishes and returns PageNofM as text; at that point both the page
        /// number and the page total are final, for example page 2 of 5.
        /// </summary>
        public string Text29_GetValue_End(
        Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,PageNofM,true);
        }
        
        /// <summary>
        /// Gives the footer text a fixed hyperlink target, so clicking it in an interactive viewer
        /// or export opens that address.
        /// </summary>
        public void Text30__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        
        /// <summary>
        /// Fixed two-line footer text; the \r\n splits it into two lines in the box.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Sample Vendor Report\r\nReport Version 1.0";
        }
        
        /// <summary>
        /// Same fixed hyperlink target as Text30, applied to the company line.
        /// </summary>
        public void Text31__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        
        /// <summary>
        /// Joins the store code and trade name with " - ", for example CODLOJA 3 and FANTASIA
        /// Central give "3 - Central".
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender,Empresa.CODLOJA,true) + " - " + this.ToString(sender,Empresa.FANTASIA,true);
        }
        
        /// <summary>
        /// Prefixes the report's Time value, the moment of rendering, so each printout shows when
        /// it was produced.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender,Time,true);
        }
        
        /// <summary>
        /// Constant report title.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Relação de Pedidos e Vendas";
        }
        
        /// <summary>
        /// Formats each picker value with the custom pattern dd/MM/yy, two-digit day, month and
        /// year; in .NET the "/" in that pattern is the current culture's date separator, so a
        /// culture using "-" prints dashes instead.
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data De: " + this.ToString(sender,DataInicial.Value.ToString("dd/MM/yy"),true) + " - Até: " + this.ToString(sender,DataFinal.Value.ToString("dd/MM/yy"),true);
        }
        
        /// <summary>
        /// Group condition: the engine starts a new group header whenever this value differs from
        /// the previous row's value.
        /// </summary>
        public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Vendas.DTEMISSAO;
        }
        
        /// <summary>
        /// Caption text in the group header; the handlers from here to Text58 return fixed labels,
        /// and \r\n splits a label over two lines.
        /// </summary>
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Emissão..: ";
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código\r\nPedido";
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente";
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same caption as Text33; the two are separate components, so a label change has to be
            // made in both.
            e.Value = "Valor\r\nDesconto";
        }
        
        /// <summary>
        /// The raw DTEMISSAO value goes through CheckExcelValue and then through Text25's own
        /// TextFormat, so the date's display format is set on the component, not in this handler.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text25.TextFormat.Format(CheckExcelValue(sender, Vendas.DTEMISSAO));
        }
        
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same caption as Text34; both must change together if the wording changes.
            e.Value = "Valor\r\nAcréscimo";
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\r\nTotal";
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The doubled backslash in the literal prints as a single backslash.
            e.Value = "Código\r\nCF\\CNF";
        }
        
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // As in Text10, the escaped backslash prints once, between the two words.
            e.Value = "Data\\Hora\r\nEmissão";
        }
        
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\r\nCompra";
        }
        
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\r\nPago";
        }
        
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\r\nDesconto";
        }
        
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\r\nAcréscimo";
        }
        
        /// <summary>
        /// Status caption text; it has no condition handler, so its style stays as designed.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Aberto";
        }
        
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Baixado";
        }
        
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelado";
        }
        
        /// <summary>
        /// Caption in a header panel.
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código\r\nPDV";
        }
        
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador";
        }
        
        /// <summary>
        /// Sort expression for DataBand1: the band orders its rows by the value returned here, the
        /// current row's CODPEDIDO.
        /// </summary>
        public object GetDataBand1_Sort1()
        {
          return Vendas.CODPEDIDO;
        }
        
        /// <summary>
        /// Row styling for the order-code cell; runs per row, before that row's cell is drawn.
        /// </summary>
        private void Text15_Conditions(object sender, System.EventArgs e)
        {
            // Both sides are lowercased, so the match ignores case: a STATUS of "AB" or "ab" takes
            // this branch and prints blue bold Arial 8. "bt" gives dark grey (64,64,64) regular
            // and "ca" gives red regular. For any other STATUS no branch runs and the handler sets
            // nothing. Each branch also sets a transparent background and Enabled = true so the
            // cell prints.
            if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("ab").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Blue);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
                ((StiComponent)sender).Enabled = true;

            }
            else if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("bt").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(255,64,64,64));
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)sender).Enabled = true;

            }
            else if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("ca").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)sender).Enabled = true;

            }
        }
        
        /// <summary>
        /// Order code as text, styled by Text15_Conditions.
        /// </summary>
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender,Vendas.CODPEDIDO,true);
        }
        
        /// <summary>
        /// Same STATUS rules as Text15_Conditions, applied to the customer-name cell; editing one
        /// status colour means editing all four condition handlers alike.
        /// </summary>
        private void Text17_Conditions(object sender, System.EventArgs e)
        {
            // Case-insensitive comparison on the current row's STATUS; "ab" blue bold, "bt" dark
            // grey, "ca" red, anything else leaves the cell untouched.
            if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("ab").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Blue);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
                ((StiComponent)sender).Enabled = true;

            }
            else if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("bt").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(255,64,64,64));
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)sender).Enabled = true;

            }
            else if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("ca").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)sender).Enabled = true;

            }
        }
        
        /// <summary>
        /// Customer name taken from RAZAOSOCIAL for the current row.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender,Vendas.RAZAOSOCIAL,true);
        }
        
        /// <summary>
        /// STATUS styling for the discount cell, identical to the handlers for Text15 and Text17.
        /// </summary>
        private void Text18_Conditions(object sender, System.EventArgs e)
        {
            // Same three branches: "ab" blue bold, "bt" grey, "ca" red, each regardless of letter
            // case; any other value changes nothing.
            if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("ab").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Blue);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
                ((StiComponent)sender).Enabled = true;

            }
            else if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("bt").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(255,64,64,64));
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)sender).Enabled = true;

            }
            else if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("ca").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)sender).Enabled = true;

            }
        }
        
        /// <summary>
        /// Discount value passed through CheckExcelValue, then turned into text by Text18's own
        /// TextFormat, so number format changes belong on the component.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Vendas.VLRDESC));
        }
        
        /// <summary>
        /// STATUS styling for the surcharge cell, with the same colours and fonts as the other
        /// three row cells.
        /// </summary>
        private void Text13_Conditions(object sender, System.EventArgs e)
        {
            // "ab" blue bold, "bt" grey regular, "ca" red regular, compared in lowercase; other
            // values leave the cell's style as it was.
            if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("ab").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Blue);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
                ((StiComponent)sender).Enabled = true;

            }
            else if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("bt").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(255,64,64,64));
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)sender).Enabled = true;

            }
            else if (Vendas.STATUS.ToString().ToLower() == Convert.ToString("ca").ToLower())
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)sender).Enabled = true;

            }
        }
        
        /// <summary>
        /// Surcharge value from VLRACRES, run through CheckExcelValue and formatted by Text13's
        /// TextFormat, as Text18 does for the discount.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text13.TextFormat.Format(CheckExcelValue(sender, Vendas.VLRACRES));
        }
        #endregion
    }
}
#pragma warning restore 1591
