/*
 * Declares the report's components, data sources and the CODIGO variable, and supplies the event
 * handlers that compute each text box's value during rendering. The constructor runs
 * InitializeComponent, which creates the components and data sources and attaches these handlers
 * to their GetValue and GetHyperlink events. Each handler either returns a fixed caption or reads
 * the current row of Pedido, PedidoItem, PedidoFormaPgto or Empresa, sometimes passing it through
 * the TextFormat configured on its component. Text34's page counter is filled in two steps: a
 * placeholder is stored while pages are produced, and a delegate that computes the final text is
 * installed when rendering ends. SaveState and RestoreState carry CODIGO across engine state
 * snapshots.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Report-level copy of the dictionary variable CODIGO registered in InitializeComponent.
        /// Its value survives engine state snapshots through SaveState and RestoreState below.
        /// </summary>
        public int CODIGO = 0;
        /// <summary>
        /// Layout components created and configured in InitializeComponent. They stay null until
        /// the constructor has run, and several handlers read their TextFormat, so none of them may
        /// be used before construction.
        /// </summary>
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text34;
        public StiText Text38;
        public StiText Text56;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text2;
        public StiText Text35;
        public StiText Text33;
        public StiText Text28;
        public StiText Text25;
        public StiText Text55;
        public StiText Text1;
        public StiText Text29;
        public StiText Text30;
        public StiText Text14;
        public StiText Text5;
        public StiText Text27;
        public StiText Text32;
        public StiImage Image1;
        public StiText Text37;
        public StiText Text36;
        public StiText Text9;
        public StiText Text12;
        public StiText Text13;
        public StiText Text20;
        public StiText Text21;
        public StiText Text23;
        public StiText Text24;
        public StiText Text26;
        public StiText Text7;
        public StiText Text6;
        public StiText Text49;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text58;
        public StiText Text59;
        public StiDataBand DataBand2;
        public StiText Text57;
        public StiText Text60;
        public StiGroupHeaderBand GroupHeaderBand4;
        public StiText Text66;
        public StiText Text71;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiText Text8;
        public StiText Text22;
        public StiText Text41;
        public StiText Text42;
        public StiText Text46;
        public StiText Text48;
        public StiDataBand DataBand1;
        public StiText Text39;
        public StiText Text40;
        public StiText Text43;
        public StiText Text44;
        public StiText Text45;
        public StiGroupFooterBand GroupFooterBand3;
        public StiText Text3;
        public StiText Text4;
        public StiText Text50;
        public StiText Text31;
        public StiText Text11;
        public StiText Text17;
        public StiText Text16;
        public StiText Text51;
        public StiText Text54;
        public StiText Text10;
        public StiText Text52;
        public StiText Text47;
        public StiText Text53;
        public StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl TextBoxControl1;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Typed data sources created at the start of InitializeComponent. The GetValue handlers
        /// read the current row's columns from these objects, so the values they return change as
        /// the engine moves through the rows.
        /// </summary>
        public Report.PedidoDataSource Pedido;
        public Report.PedidoItemDataSource PedidoItem;
        public Report.PedidoFormaPgtoDataSource PedidoFormaPgto;
        public Report.EmpresaDataSource Empresa;

		public Report() 
        {
            // Must run first: it creates every component and data source and attaches the handlers
            // below. Without this call the fields stay null and the first handler that touches a
            // component fails.
            InitializeComponent();
        }

        #region State
        public override void SaveState(string stateName)
        {
            // The base snapshot is taken first, then CODIGO is pushed under the same state name.
            // RestoreState restores the base first and then pops the same key, so the two methods
            // must stay in matching order.
            base.SaveState(stateName);
            States.PushInt(stateName, this, "CODIGO", CODIGO);
        }

        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            // Pops the CODIGO value that SaveState pushed for this state name. Any variable added
            // to SaveState needs a matching pop here under the same key.
            CODIGO = States.PopInt(stateName, this, "CODIGO");
        }
        #endregion State


        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stores a placeholder rather than a number because the total page count is not yet
            // known while pages are being produced. StoreToPrinted keeps the placeholder with the
            // printed page so that it can be replaced once rendering ends.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        public string Text34_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reached through the delegate that ReportWordsToEnd__EndRender installs on Text34. By
            // that point PageNofM is evaluated with the final page total, for example page 2 of 5.
            return ToString(sender,PageNofM,true);
        }
        public void Text38__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed two-line caption; the \r\n pair produces the line break inside the footer
            // cell.
            e.Value = "(c) Vendor Report\r\nReport Version 1.0";
        }
        public void Text56__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText56Value = Empresa.FANTASIA;
            // Company trade name from the current Empresa row, converted to display text by the
            // engine's ToString helper.
            e.Value = ToString(sender,objText56Value,true);
        }
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Street and house number are joined with a comma. The result then passes through
            // CheckExcelValue and the TextFormat set on Text2 in InitializeComponent, so changing
            // that format changes this output.
            System.Object objText2Value = Pedido.ENDENTRG + ", " + Pedido.NRCASAENTR;
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender,objText2Value));
        }
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText35Value = Pedido.CIDADEENTRG;
            e.Value = ToString(sender,objText35Value,true);
        }
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText33Value = Pedido.IE;
            e.Value = ToString(sender,objText33Value,true);
        }
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Inscrição Estadual";
        }
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // IIF chooses the document number by person type. When TIPOJURFIS is "J", the CNPJ
            // column is shown; for any other value, such as "F", the CPF column is shown.
            System.Object objText25Value = IIF(Pedido.TIPOJURFIS=="J",Pedido.CNPJ,Pedido.CPF);
            e.Value = ToString(sender,objText25Value,true);
        }
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText55Value = Pedido.FONE;
            e.Value = ToString(sender,objText55Value,true);
        }
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ/CPF:";
        }
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "DESTINATÁRIO";
        }
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText30Value = Pedido.RAZAOSOCIAL + "/ " + Pedido.FANTASIA;
            // Name and trade name are joined with "/ ", then formatted with the TextFormat
            // configured on Text30.
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender,objText30Value));
        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds a four-line address block. Each Empresa column is converted separately with
            // ToString, and the lines are joined with \r\n. The result is assigned directly, with
            // no TextFormat applied.
            System.Object objText14Value = ToString(sender,Empresa.ENDERECO,true) + ",N: " + ToString(sender,Empresa.NRCASA,true) + "\r\n" + ToString(sender,Empresa.BAIRRO,true) + " - " + ToString(sender,Empresa.CIDADE,true) + " - " + ToString(sender,Empresa.ESTADO,true) + "\r\nCNPJ " + ToString(sender,Empresa.CNPJ,true) + "     Insc.Mun.: " + ToString(sender,Empresa.IM,true) + "\r\n     " + ToString(sender,Empresa.FONE,true) + " ";
            e.Value = objText14Value;
        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fatura de locação ";
        }
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText27Value = Pedido.CODPEDIDO;
            // The 000000 custom format pads a numeric order code with leading zeros, so 42 prints
            // as 000042. A string value is printed unchanged, because String.Format ignores format
            // specifiers for strings.
            e.Value = String.Format("{0:"+"000000"+"}", objText27Value);
        }
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText32Value = Empresa.RAZAOSOCIAL;
            e.Value = ToString(sender,objText32Value,true);
        }
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: ";
        }
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText36Value = Pedido.DTEMISSAO;
            // Issue date from the current Pedido row, rendered through the date format configured
            // on Text36.
            e.Value = Text36.TextFormat.Format(CheckExcelValue(sender,objText36Value));
        }
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Razão Social/Nome Cliente";
        }
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Endereço";
        }
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A space is appended to the district before formatting, so the value reaching the
            // formatter is always a non-empty string.
            System.Object objText13Value = Pedido.BAIRROENTRG + " ";
            e.Value = Text13.TextFormat.Format(CheckExcelValue(sender,objText13Value));
        }
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Bairro";
        }
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText21Value = Pedido.CEPENTRG;
            // Postal code is passed through Text21's configured TextFormat rather than ToString.
            e.Value = Text21.TextFormat.Format(CheckExcelValue(sender,objText21Value));
        }
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CEP:";
        }
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Telefone";
        }
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cidade";
        }
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText7Value = @"Nrº";
            // Applying 000000 to a string has no effect in String.Format, so the literal caption
            // is shown exactly as written. The same holds for the other caption handlers below
            // that use this pattern.
            e.Value = String.Format("{0:"+"000000"+"}", objText7Value);
        }
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "UF";
        }
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText49Value = Pedido.ESTADOENTRG;
            // Delivery state of the current Pedido row, converted with ToString.
            e.Value = ToString(sender,objText49Value,true);
        }
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PEDIDO\r\nNúmero";
        }
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PAGAMENTO\r\nForma de Pagamento";
        }
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText57Value = PedidoFormaPgto.DESCRICAO;
            // Payment method description from the current PedidoFormaPgto row, which DataBand2
            // iterates.
            e.Value = ToString(sender,objText57Value,true);
        }
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the title number only when its length is greater than 1. A one-character value
            // such as "5" is replaced by "SEM TITULO". The padding format then changes the text
            // only if the chosen value is numeric.
            System.Object objText60Value = IIF(Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(PedidoFormaPgto.NRTITULO)>1,PedidoFormaPgto.NRTITULO,"SEM TITULO");
            e.Value = String.Format("{0:"+"000000"+"}", objText60Value);
        }
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "OBSERVAÇÃO";
        }
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText71Value = Pedido.OBS;
            // Free-text observation of the order, converted with ToString for the shrinkable
            // Text71 box.
            e.Value = ToString(sender,objText71Value,true);
        }
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dados da Locação";
        }
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText22Value = @"Código";
            e.Value = String.Format("{0:"+"000000"+"}", objText22Value);
        }
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText41Value = @"Descrição/Configuração";
            e.Value = String.Format("{0:"+"000000"+"}", objText41Value);
        }
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText42Value = @"Quantidade";
            e.Value = String.Format("{0:"+"000000"+"}", objText42Value);
        }
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText46Value = @"Valor Unitário";
            e.Value = String.Format("{0:"+"000000"+"}", objText46Value);
        }
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The caption ends with a line break, so the text sits on the first of two lines in
            // its cell.
            System.Object objText48Value = "Valor Total\r\n";
            e.Value = String.Format("{0:"+"000000"+"}", objText48Value);
        }
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText39Value = PedidoItem.CODBARRA;
            // Bar code of the current item row. It is padded to six digits only when the column
            // holds a number.
            e.Value = String.Format("{0:"+"000000"+"}", objText39Value);
        }
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText40Value = PedidoItem.DESCRICAO;
            // Item description. Because the value is text, the padding format leaves it unchanged.
            e.Value = String.Format("{0:"+"000000"+"}", objText40Value);
        }
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText43Value = PedidoItem.QTDE;
            // Quantity passes through the number format configured on Text43, so its separators
            // and decimal places come from that component, not from this handler.
            e.Value = Text43.TextFormat.Format(CheckExcelValue(sender,objText43Value));
        }
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText44Value = PedidoItem.PRECOVENDBRUTO;
            // Unit price is rendered with Text44's currency format, which uses the R$ symbol.
            // Text45 below applies the same format to the item total.
            e.Value = Text44.TextFormat.Format(CheckExcelValue(sender,objText44Value));
        }
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText45Value = PedidoItem.TOTALITEM;
            e.Value = Text45.TextFormat.Format(CheckExcelValue(sender,objText45Value));
        }
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The customer's company name from Pedido is inserted into the fixed receipt sentence,
            // converted with ToString before concatenation.
            System.Object objText3Value = @"RECEBI(EMOS) DE " + ToString(sender,Pedido.RAZAOSOCIAL,true) + " AS LOCAÇÕES CONSTANTES NESSA FATURA INDICADA AO LADO";
            e.Value = objText3Value;
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "FATURA DE LOCAÇÃO";
        }
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed legal text. The two trailing line breaks add blank lines below it inside the
            // box.
            System.Object objText50Value = "LOCAÇÃO DE BENS MÓVEIS (Lei Complementar nº 116/2003).\r\n\r\n";
            e.Value = objText50Value;
        }
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "NÃO EMITIRÃO NOTAS FISCAIS PARA COBRANÇA DO VALOR LOCATÍCIO";
        }
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "AS EMPRESAS QUE REALIZAM ESSAS LOCAÇÕES ";
        }
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText17Value = "EMBASAMENTO LEGAL: Lei Complementar nº 116/2003 ítem 3.1 - \"vetado\"\r\n\r\n";
            // Fixed legal text whose escaped quotes print as quotation marks, followed by two
            // blank lines.
            e.Value = objText17Value;
        }
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Verbatim string: the doubled quotes produce literal quotation marks in the output.
            e.Value = @"Súmula 31 do STF: ""É inconstitucional a incidência de (ISS) sobre operações de locação de bens móveis""";
        }
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "DATA DE RECEBIMENTO";
        }
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText54Value = PedidoItem.CODPEDIDO;
            // Order code taken from the item row rather than from Pedido, padded to six digits in
            // the same way as Text27.
            e.Value = String.Format("{0:"+"000000"+"}", objText54Value);
        }
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText10Value = @"Nrº";
            e.Value = String.Format("{0:"+"000000"+"}", objText10Value);
        }
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "IDENTIFICAÇÃO E ASSINATURA DO RECEBEDOR";
        }
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Total da Fatura:";
        }
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            System.Object objText53Value = Pedido.VLRTOTAL;
            // Invoice total, formatted with Text53's own TextFormat. Text53 must be assigned
            // before this handler runs, or the call fails with a null reference.
            e.Value = Text53.TextFormat.Format(CheckExcelValue(sender,objText53Value));
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report dictionary's data sources when the dialog button is clicked.
            Dictionary.Connect();
        }
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Replaces Text34's value with a delegate to Text34_GetValue_End. This lets the page
            // counter be recomputed once rendering has finished and the final page count is known.
            Text34.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text34_GetValue_End));
	}
    }
}
