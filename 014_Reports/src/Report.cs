using System;
using System.Data;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedItem;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedForma;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationClientes;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationCondicao;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationFormaPgto;

        public int CODIGO;

        public Stimulsoft.Report.Components.StiPage Page1;

        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;

        public Stimulsoft.Report.Components.StiText Text6;

        public Stimulsoft.Report.Components.StiText Text5;

        public Stimulsoft.Report.Components.StiColumnHeaderBand ColumnHeaderBand1;

        public Stimulsoft.Report.Components.StiText Text21;

        public Stimulsoft.Report.Components.StiText Text29;

        public Stimulsoft.Report.Components.StiText Text30;

        public Stimulsoft.Report.Components.StiText Text53;

        public Stimulsoft.Report.Components.StiText Text54;

        public Stimulsoft.Report.Components.StiText Text35;

        public Stimulsoft.Report.Components.StiText Text1;

        public Stimulsoft.Report.Components.StiText Text12;

        public Stimulsoft.Report.Components.StiText Text55;

        public Stimulsoft.Report.Components.StiText Text56;

        public Stimulsoft.Report.Components.StiText Text51;

        public Stimulsoft.Report.Components.StiText Text46;

        public Stimulsoft.Report.Components.StiText Text48;

        public Stimulsoft.Report.Components.StiText Text49;

        public Stimulsoft.Report.Components.StiText Text8;

        public Stimulsoft.Report.Components.StiText Text9;

        public Stimulsoft.Report.Components.StiText Text23;

        public Stimulsoft.Report.Components.StiText Text24;

        public Stimulsoft.Report.Components.StiText Text14;

        public Stimulsoft.Report.Components.StiText Text20;

        public Stimulsoft.Report.Components.StiText Text22;

        public Stimulsoft.Report.Components.StiText Text27;

        public Stimulsoft.Report.Components.StiText Text34;

        public Stimulsoft.Report.Components.StiText Text36;

        public Stimulsoft.Report.Components.StiText Text37;

        public Stimulsoft.Report.Components.StiText Text38;

        public Stimulsoft.Report.Components.StiText Text25;

        public Stimulsoft.Report.Components.StiText Text13;

        public Stimulsoft.Report.Components.StiText Text26;

        public Stimulsoft.Report.Components.StiImage Image2;

        public Stimulsoft.Report.Components.StiText Text45;

        public Stimulsoft.Report.Components.StiText Text47;

        public Stimulsoft.Report.Components.StiText Text50;

        public Stimulsoft.Report.Components.StiText Text2;

        public Stimulsoft.Report.Components.StiText Text52;

        public Stimulsoft.Report.Components.StiText Text57;

        public Stimulsoft.Report.Components.StiText Text58;

        public Stimulsoft.Report.Components.StiText Text59;

        public Stimulsoft.Report.Components.StiText Text60;

        public Stimulsoft.Report.Components.StiText Text61;

        public Stimulsoft.Report.Components.StiText Text62;

        public Stimulsoft.Report.Components.StiText Text63;

        public Stimulsoft.Report.Components.StiText Text64;

        public Stimulsoft.Report.Components.StiText Text65;

        public Stimulsoft.Report.Components.StiText Text66;

        public Stimulsoft.Report.Components.StiText Text67;

        public Stimulsoft.Report.Components.StiText Text68;

        public Stimulsoft.Report.Components.StiText Text69;

        public Stimulsoft.Report.Components.StiText Text70;

        public Stimulsoft.Report.Components.StiText Text71;

        public Stimulsoft.Report.Components.StiText Text72;

        public Stimulsoft.Report.Components.StiText Text73;

        public Stimulsoft.Report.Components.StiText Text74;

        public Stimulsoft.Report.Components.StiText Text75;

        public Stimulsoft.Report.Components.StiText Text76;

        public Stimulsoft.Report.Components.StiDataBand DataBand1;

        public Stimulsoft.Report.Components.StiText Text11;

        public Stimulsoft.Report.Components.StiText Text17;

        public Stimulsoft.Report.Components.StiText Text10;

        public Stimulsoft.Report.Components.StiText Text7;

        public Stimulsoft.Report.Components.StiText Text15;

        public Stimulsoft.Report.Components.StiText Text18;

        public Stimulsoft.Report.Components.StiText Text16;

        public Stimulsoft.Report.Components.StiText Text19;

        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooterBand1;

        public Stimulsoft.Report.Components.StiText Text43;

        public Stimulsoft.Report.Components.StiText Text44;

        public Stimulsoft.Report.Components.StiText Text41;

        public Stimulsoft.Report.Components.StiText Text42;

        public Stimulsoft.Report.Components.StiText Text4;

        public Stimulsoft.Report.Components.StiText Text3;

        public Stimulsoft.Report.Components.StiText Text31;

        public Stimulsoft.Report.Components.StiText Text28;

        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text28_Count;

        public Stimulsoft.Report.Components.StiText Text33;

        public Stimulsoft.Report.Components.StiText Text39;

        public Stimulsoft.Report.Components.StiText Text32;

        public Stimulsoft.Report.Components.StiText Text40;

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

        public Stimulsoft.Report.Dialogs.StiForm Form1;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodPedido;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;

        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;

        public Report.PedidoDataSource Pedido;

        public Report.PedidoItemDataSource PedidoItem;

        public Report.PedidoFormaPgtoDataSource PedidoFormaPgto;

        public Report.ClientesDataSource Clientes;

        public Report.FormaPagtoDataSource FormaPagto;

        public Report.CondPagtoDataSource CondPagto;

        public Report.EmpresaDataSource Empresa;

        /// <summary>
        /// All bands, text cells, data sources and relations are built in InitializeComponent. The
        /// fields above are only populated after this constructor has run.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CODIGO is a report-level variable and not a component, so the base state handling does
        /// not carry it. It is pushed under the same state name so that RestoreState can pop it
        /// back.
        /// </summary>
        public override void SaveState(String stateName)
        {		
            base.SaveState(stateName);
        
            States.PushInt(stateName, this, "CODIGO", CODIGO);
        }

        /// <summary>
        /// Must pop with the same state name and key "CODIGO" that SaveState pushed. A mismatch
        /// would restore a wrong or default number.
        /// </summary>
        public override void RestoreState(String stateName)
        {
            base.RestoreState(stateName);
            CODIGO = States.PopInt(stateName, this, "CODIGO");
        }

        #region Events

        #region Text6.GetHyperlink
        public void Text6__GetHyperlink(System.Object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        #endregion Text6.GetHyperlink

        #region Text6.GetValue
        /// <summary>
        /// The footer credit is a fixed string and does not depend on the data.
        /// </summary>
        public void Text6__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.0";
        }
        #endregion Text6.GetValue

        #region Text5.GetValue
        /// <summary>
        /// The "#%#" prefix with StoreToPrinted set marks this text as a placeholder kept on the
        /// printed page. Its real value is filled in later by Text5_GetValue_End, once PageNofM can
        /// be known.
        /// </summary>
        public void Text5__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        #endregion Text5.GetValue

        #region Text5.GetValue_End
        /// <summary>
        /// Called only through ReportWordsToEnd__EndRender. Before that point the total page count
        /// does not exist yet, so PageNofM would be incomplete.
        /// </summary>
        public string Text5_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }
        #endregion Text5.GetValue_End

        #region Text21.GetValue
        /// <summary>
        /// "000000" pads the client code with leading zeros to six digits, so 42 prints as
        /// "000042". A code above 999999 prints in full and is never cut short.
        /// </summary>
        public void Text21__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}",Pedido.CODCLI);
        }
        #endregion Text21.GetValue

        #region Text29.GetValue
        public void Text29__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente";
        }
        #endregion Text29.GetValue

        #region Text30.GetValue
        public void Text30__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The two spaces appended to the company name are kept in the value passed to
            // TextFormat. CheckExcelValue is applied before the text is formatted.
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender,Pedido.RelationClientes.RAZAOSOCIAL + "  "));
        }
        #endregion Text30.GetValue

        #region Text53.GetValue
        public void Text53__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Pedido.RelationClientes.CONTATO, true);
        }
        #endregion Text53.GetValue

        #region Text54.GetValue
        public void Text54__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Contato";
        }
        #endregion Text54.GetValue

        #region Text35.GetValue
        /// <summary>
        /// City and state are joined with " / ". When a field is null, ToString with true gives an
        /// empty part, so the separator can still print on its own.
        /// </summary>
        public void Text35__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cidade: " + ToString(sender, Pedido.RelationClientes.CIDADEENTRG, true) + " / " + ToString(sender,Pedido.RelationClientes.ESTADOENTRG, true);
        }
        #endregion Text35.GetValue

        #region Text1.GetValue
        /// <summary>
        /// Fields bound through TextFormat go through CheckExcelValue first, so export and print
        /// share one formatting path. Changing the field's format in the designer changes what this
        /// cell prints.
        /// </summary>
        public void Text1__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text1.TextFormat.Format(CheckExcelValue(sender,Pedido.RelationClientes.BAIRROENTRG));
        }
        #endregion Text1.GetValue

        #region Text12.GetValue
        public void Text12__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Pedido.RelationClientes.FONE2, true);
        }
        #endregion Text12.GetValue

        #region Text55.GetValue
        public void Text55__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Pedido.RelationClientes.FONE, true);
        }
        #endregion Text55.GetValue

        #region Text56.GetValue
        public void Text56__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fone";
        }
        #endregion Text56.GetValue

        #region Text51.GetValue
        public void Text51__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }
        #endregion Text51.GetValue

        #region Text46.GetValue
        public void Text46__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Codigo";
        }
        #endregion Text46.GetValue

        #region Text48.GetValue
        public void Text48__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        #endregion Text48.GetValue

        #region Text49.GetValue
        public void Text49__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }
        #endregion Text49.GetValue

        #region Text8.GetValue
        public void Text8__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pr. Unit.";
        }
        #endregion Text8.GetValue

        #region Text9.GetValue
        public void Text9__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }
        #endregion Text9.GetValue

        #region Text23.GetValue
        public void Text23__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Desc";
        }
        #endregion Text23.GetValue

        #region Text24.GetValue
        public void Text24__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Acres";
        }
        #endregion Text24.GetValue

        #region Text14.GetValue
        public void Text14__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Celular";
        }
        #endregion Text14.GetValue

        #region Text20.GetValue
        public void Text20__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Pedido.RelationClientes.CELULAR, true);
        }
        #endregion Text20.GetValue

        #region Text22.GetValue
        public void Text22__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Impressão:";
        }
        #endregion Text22.GetValue

        #region Text27.GetValue
        public void Text27__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: ";
        }
        #endregion Text27.GetValue

        #region Text34.GetValue
        /// <summary>
        /// Emission date and time (Text36) come from the order itself. They stay the same on every
        /// reprint, unlike the print time in Text60.
        /// </summary>
        public void Text34__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text34.TextFormat.Format(CheckExcelValue(sender,Pedido.DTEMISSAO));
        }
        #endregion Text34.GetValue

        #region Text36.GetValue
        public void Text36__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Pedido.HREMISSAO, true);
        }
        #endregion Text36.GetValue

        #region Text37.GetValue
        public void Text37__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pedido:";
        }
        #endregion Text37.GetValue

        #region Text38.GetValue
        /// <summary>
        /// The order number is zero-padded the same way as the client code, so 1234 prints as
        /// "001234".
        /// </summary>
        public void Text38__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}",Pedido.CODPEDIDO);
        }
        #endregion Text38.GetValue

        #region Text25.GetValue
        /// <summary>
        /// The trailing line breaks, spaces and tab are part of the printed value. They add
        /// vertical padding under the address line, so removing them changes the header height or
        /// the wrapping.
        /// </summary>
        public void Text25__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Empresa.BAIRRO, true) + " - " + ToString(sender,Empresa.CIDADE, true) + " - " + ToString(sender,Empresa.ESTADO, true) + "\r\n\r\n        \r\n\t  ";
        }
        #endregion Text25.GetValue

        #region Text13.GetValue
        public void Text13__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Empresa.FANTASIA, true);
        }
        #endregion Text13.GetValue

        #region Text26.GetValue
        /// <summary>
        /// Shows the CNPJ only when TIPOJURFIS is exactly "J". Any other value, including an empty
        /// one or a lowercase "j", falls through to the CPF. The trailing line break adds spacing
        /// below the number in the cell.
        /// </summary>
        public void Text26__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.CNPJ,Pedido.RelationClientes.CPF), true) + "\r\n";
        }
        #endregion Text26.GetValue

        #region Text45.GetValue
        public void Text45__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fantasia ";
        }
        #endregion Text45.GetValue

        #region Text47.GetValue
        public void Text47__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Pedido.RelationClientes.FANTASIA, true);
        }
        #endregion Text47.GetValue

        #region Text50.GetValue
        public void Text50__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Empresa.EMAIL, true);
        }
        #endregion Text50.GetValue

        #region Text2.GetValue
        public void Text2__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender,Pedido.RelationClientes.ENDENTRG));
        }
        #endregion Text2.GetValue

        #region Text52.GetValue
        public void Text52__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Pedido.RelationClientes.NRCASAENTR, true);
        }
        #endregion Text52.GetValue

        #region Text57.GetValue
        public void Text57__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "End Entrega:";
        }
        #endregion Text57.GetValue

        #region Text58.GetValue
        public void Text58__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Empresa.ENDERECO, true);
        }
        #endregion Text58.GetValue

        #region Text59.GetValue
        /// <summary>
        /// Phone and fax are joined with " / ". When both are empty, the cell prints only the
        /// separator.
        /// </summary>
        public void Text59__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Empresa.FONE, true) + " / " + ToString(sender,Empresa.FAX, true);
        }
        #endregion Text59.GetValue

        #region Text60.GetValue
        /// <summary>
        /// Time is the moment the report renders, shown next to the "Impressão:" label. It is not a
        /// field of the order.
        /// </summary>
        public void Text60__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Time, true);
        }
        #endregion Text60.GetValue

        #region Text61.GetValue
        public void Text61__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Bairro";
        }
        #endregion Text61.GetValue

        #region Text62.GetValue
        public void Text62__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text62.TextFormat.Format(CheckExcelValue(sender,Pedido.RelationClientes.CEPENTRG));
        }
        #endregion Text62.GetValue

        #region Text63.GetValue
        public void Text63__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nº";
        }
        #endregion Text63.GetValue

        #region Text64.GetValue
        public void Text64__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cep";
        }
        #endregion Text64.GetValue

        #region Text65.GetValue
        public void Text65__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cidade";
        }
        #endregion Text65.GetValue

        #region Text66.GetValue
        public void Text66__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CPF/CNPJ";
        }
        #endregion Text66.GetValue

        #region Text67.GetValue
        /// <summary>
        /// These dot-and-colon strings are fixed leaders that line up the field labels. Their
        /// differing lengths only pad the labels to a common width.
        /// </summary>
        public void Text67__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ".........:";
        }
        #endregion Text67.GetValue

        #region Text68.GetValue
        public void Text68__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "...........:";
        }
        #endregion Text68.GetValue

        #region Text69.GetValue
        public void Text69__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "...........:";
        }
        #endregion Text69.GetValue

        #region Text70.GetValue
        public void Text70__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "...........:";
        }
        #endregion Text70.GetValue

        #region Text71.GetValue
        public void Text71__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ".........:";
        }
        #endregion Text71.GetValue

        #region Text72.GetValue
        public void Text72__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ".........:";
        }
        #endregion Text72.GetValue

        #region Text73.GetValue
        public void Text73__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ".........:";
        }
        #endregion Text73.GetValue

        #region Text74.GetValue
        public void Text74__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ".........:";
        }
        #endregion Text74.GetValue

        #region Text75.GetValue
        public void Text75__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ".........:";
        }
        #endregion Text75.GetValue

        #region Text76.GetValue
        public void Text76__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ":";
        }
        #endregion Text76.GetValue

        #region Text11.GetValue
        public void Text11__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,PedidoItem.CODBARRA, true);
        }
        #endregion Text11.GetValue

        #region Text17.GetValue
        public void Text17__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender,PedidoItem.UNIDADE));
        }
        #endregion Text17.GetValue

        #region Text10.GetValue
        /// <summary>
        /// Quantity and the money columns below are formatted by each cell's own TextFormat. The
        /// decimal places and currency symbol come from the component setup, not from this code.
        /// </summary>
        public void Text10__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text10.TextFormat.Format(CheckExcelValue(sender,PedidoItem.QTDE));
        }
        #endregion Text10.GetValue

        #region Text7.GetValue
        public void Text7__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text7.TextFormat.Format(CheckExcelValue(sender,PedidoItem.PRECOVENDBRUTO));
        }
        #endregion Text7.GetValue

        #region Text15.GetValue
        public void Text15__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text15.TextFormat.Format(CheckExcelValue(sender,PedidoItem.VLRDESC));
        }
        #endregion Text15.GetValue

        #region Text18.GetValue
        public void Text18__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender,PedidoItem.VLRACRES));
        }
        #endregion Text18.GetValue

        #region Text16.GetValue
        public void Text16__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender,PedidoItem.DESCRICAO));
        }
        #endregion Text16.GetValue

        #region Text19.GetValue
        /// <summary>
        /// Prints the stored TOTALITEM as it comes from the data. It is not recomputed here from
        /// price, quantity, discount and surcharge.
        /// </summary>
        public void Text19__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender,PedidoItem.TOTALITEM));
        }
        #endregion Text19.GetValue

        #region Text43.GetValue
        /// <summary>
        /// PedidoItem.NOME is read outside DataBand1, so it takes whatever item row is current when
        /// the footer renders.
        /// </summary>
        public void Text43__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, PedidoItem.NOME, true);
        }
        #endregion Text43.GetValue

        #region Text44.GetValue
        /// <summary>
        /// Repeats the client's trade name, also shown in Text47, here in the column footer.
        /// </summary>
        public void Text44__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Pedido.RelationClientes.FANTASIA, true);
        }
        #endregion Text44.GetValue

        #region Text41.GetValue
        public void Text41__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Pedido.OBS, true);
        }
        #endregion Text41.GetValue

        #region Text42.GetValue
        public void Text42__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Obs.:";
        }
        #endregion Text42.GetValue

        #region Text4.GetValue
        public void Text4__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Pedido: ";
        }
        #endregion Text4.GetValue

        #region Text3.GetValue
        /// <summary>
        /// Prints the stored order total. It is not a sum of the item rows rendered above, so it
        /// can differ from the sum of the rows if the data disagrees.
        /// </summary>
        public void Text3__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text3.TextFormat.Format(CheckExcelValue(sender,Pedido.VLRTOTAL));
        }
        #endregion Text3.GetValue

        #region Text31.GetValue
        public void Text31__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A fixed notice printed on every order. It contains a forced line break that sets
            // where the text wraps.
            e.Value = "Conferir a mercadoria no ato da entrega, pois não aceitamos reclamações posteriores. Produtos não retirados após 90 dias serão vendidos para cobrir \r\ndespesas, com exceção dos produtos consignados.";
        }
        #endregion Text31.GetValue

        #region Text28.GetValue
        /// <summary>
        /// Same deferred pattern as Text5. The count of DataBand1 rows is only final after the band
        /// has rendered, so this value stays a stored placeholder until DataBand1__EndRender
        /// replaces it.
        /// </summary>
        public void Text28__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#No. de itens no pedido: {Count(DataBand1)}";
            e.StoreToPrinted = true;
        }
        #endregion Text28.GetValue

        #region Text28.GetValue_End
        /// <summary>
        /// Text28_Count returns an object, so it is converted to long before formatting. The true
        /// flag passed to ChangeType lets a missing or non-numeric value convert instead of
        /// stopping the render. Five rendered item rows print as "No. de itens no pedido: 5".
        /// </summary>
        public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "No. de itens no pedido: " + ToString(sender, (long)StiReport.ChangeType(Text28_Count.GetValue(), typeof(long), true), true);
        }
        #endregion Text28.GetValue_End

        #region Text33.GetValue
        /// <summary>
        /// A fixed block of underscores gives handwritten lines for notes. Its width is set to fill
        /// the cell at the current font, so a change of font or width makes it wrap.
        /// </summary>
        public void Text33__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,"Informações _________________________________________________________________________________________________________________\r\n\r\n____________________________________________________________________________________________________________________________\r\n\r\n____________________________________________________________________________________________________________________________\r\n\r\n____________________________________________________________________________________________________________________________", true);
        }
        #endregion Text33.GetValue

        #region Text39.GetValue
        /// <summary>
        /// The signature line and its caption share one cell. The line break keeps the caption
        /// directly under the line.
        /// </summary>
        public void Text39__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "__________________________________________\r\nResponsável pela execução";
        }
        #endregion Text39.GetValue

        #region Text32.GetValue
        public void Text32__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_____________________________________";
        }
        #endregion Text32.GetValue

        #region Text40.GetValue
        public void Text40__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_____________________________________";
        }
        #endregion Text40.GetValue

        #region ButtonControl1.Click
        /// <summary>
        /// Connects the data dictionary when this dialog button is clicked. The data sources read
        /// by every GetValue handler (Pedido, PedidoItem, Clientes, Empresa) have no rows until
        /// this connection is made.
        /// </summary>
        public void ButtonControl1_Click(System.Object sender, System.EventArgs e)
        {
            Dictionary.Connect();
        }
        #endregion ButtonControl1.Click

        #region DataBand1.BeginRender
        /// <summary>
        /// Resets the counter and clears Text28 before any row is counted. Without this, a second
        /// render of the same report instance (preview, then print) would add its rows to the
        /// earlier total.
        /// </summary>
        public void DataBand1__BeginRender(System.Object sender, System.EventArgs e)
        {
            Text28_Count.Init();
            Text28.TextValue = "";
        }
        #endregion DataBand1.BeginRender

        #region DataBand1.EndRender
        /// <summary>
        /// Must run after the last Rendering call. Replacing the text earlier would freeze a
        /// partial count.
        /// </summary>
        public void DataBand1__EndRender(System.Object sender, System.EventArgs e)
        {
            Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(Text28_GetValue_End));
        }
        #endregion DataBand1.EndRender

        #region DataBand1.Rendering
        /// <summary>
        /// Runs once per rendered item row, so the count equals the number of PedidoItem rows
        /// shown. An order with no items leaves the counter at its Init value and prints a count of
        /// zero.
        /// </summary>
        public void DataBand1__Rendering(System.Object sender, System.EventArgs e)
        {
            Text28_Count.CalcItem(null);
        }
        #endregion DataBand1.Rendering

        #region ReportWordsToEnd.EndRender
        /// <summary>
        /// Runs once the whole report has rendered, so the total page count is known by then. It
        /// swaps Text5's deferred "#%#" text for the final "page N of M" value.
        /// </summary>
        public void ReportWordsToEnd__EndRender(System.Object sender, System.EventArgs e)
        {
            Text5.SetText(new Stimulsoft.Report.Components.StiGetValue(Text5_GetValue_End));
        }
        #endregion ReportWordsToEnd.EndRender
        
        #endregion
    }
}
