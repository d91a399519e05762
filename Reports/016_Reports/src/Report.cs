/*
 * Defines a Stimulsoft report class whose GetValue handlers supply the text shown in the page's
 * text boxes for an order printout. The handlers read from the Pedido, PedidoItem, PedidoFormaPgto
 * and Empresa data sources, and from parent rows reached through relation properties such as
 * Pedido.RelationClientes. The layout is built twice: once from GroupHeaderBand1, DataBand1 and
 * GroupFooterBand1, and again from the bands numbered 2. Both group headers return the same
 * CODPEDIDO value as their group value. Header and footer handlers read the current Pedido row,
 * item handlers read the current PedidoItem row, and the payment lines read PedidoFormaPgto
 * relations. The only custom state is CODIGO, which SaveState and RestoreState carry through the
 * engine's state store.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Base;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Data relations between the report's data sources. The handlers below do not use these
        /// fields directly; they reach parent rows through properties such as
        /// Pedido.RelationClientes, PedidoFormaPgto.RelationCondicao and
        /// PedidoFormaPgto.RelationFormaPgto.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedItem;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedForma;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationClientes;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationCondicao;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationFormaPgto;
        /// <summary>
        /// Integer report variable that starts at 0. SaveState pushes it and RestoreState pops it
        /// under the member name "CODIGO", so its value follows the report's saved and restored
        /// states.
        /// </summary>
        public int CODIGO = 0;
        /// <summary>
        /// Page1 and the component fields after it are public, so the handlers can reach a box's
        /// own settings, as Text2.TextFormat.Format does when it formats that box's value.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        /// <summary>
        /// First group header. Its group value comes from GroupHeaderBand1__GetValue, and the
        /// caption and customer boxes declared after it are filled by the handlers from Text51
        /// onward.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiImage Image1;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text38;
        /// <summary>
        /// Item band of the first layout. Its text boxes read PedidoItem fields, so each value
        /// follows whichever PedidoItem row is current when the band renders.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text18;
        /// <summary>
        /// Footer of the first group, holding the signature captions, OBS, payment condition,
        /// payment form and order total.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text97;
        public Stimulsoft.Report.Components.StiEmptyBand EmptyBand2;
        public Stimulsoft.Report.Components.StiEmptyBand EmptyBand1;
        /// <summary>
        /// Second group header, which opens the repeated layout. Its handlers, from Text6 onward,
        /// mirror the first set and read the same fields.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Components.StiText Text50;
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
        public Stimulsoft.Report.Components.StiImage Image2;
        public Stimulsoft.Report.Components.StiText Text76;
        public Stimulsoft.Report.Components.StiText Text77;
        public Stimulsoft.Report.Components.StiText Text78;
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        public Stimulsoft.Report.Components.StiText Text79;
        public Stimulsoft.Report.Components.StiText Text80;
        public Stimulsoft.Report.Components.StiText Text81;
        public Stimulsoft.Report.Components.StiText Text82;
        public Stimulsoft.Report.Components.StiText Text83;
        public Stimulsoft.Report.Components.StiText Text84;
        public Stimulsoft.Report.Components.StiText Text85;
        public Stimulsoft.Report.Components.StiText Text86;
        /// <summary>
        /// Unlike the first footer, this footer's signature boxes Text87 and Text88 print data
        /// under the line instead of fixed captions.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text87;
        public Stimulsoft.Report.Components.StiText Text88;
        public Stimulsoft.Report.Components.StiText Text89;
        public Stimulsoft.Report.Components.StiText Text90;
        public Stimulsoft.Report.Components.StiText Text91;
        public Stimulsoft.Report.Components.StiText Text92;
        public Stimulsoft.Report.Components.StiText Text93;
        public Stimulsoft.Report.Components.StiText Text94;
        public Stimulsoft.Report.Components.StiText Text95;
        public Stimulsoft.Report.Components.StiText Text96;
        public Stimulsoft.Report.Components.StiText Text98;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive3;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodPedido;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Data source fields, typed by nested classes of Report. Handlers read the current row's
        /// columns through them, for example Pedido.CODPEDIDO or PedidoItem.QTDE.
        /// </summary>
        public Report.PedidoDataSource Pedido;
        public Report.PedidoItemDataSource PedidoItem;
        public Report.PedidoFormaPgtoDataSource PedidoFormaPgto;
        public Report.ClientesDataSource Clientes;
        public Report.FormaPagtoDataSource FormaPagto;
        public Report.CondPagtoDataSource CondPagto;
        public Report.EmpresaDataSource Empresa;

        /// <summary>
        /// Until the constructor runs, the fields above hold null. InitializeComponent is the
        /// constructor's only step, and the handlers dereference fields such as Text2 and Pedido,
        /// so they depend on it having populated those fields.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }
        #region Methods
        /// <summary>
        /// The base state is saved first, and then CODIGO is pushed under the same stateName. Any
        /// other report variable that must survive a save and restore needs a matching push here
        /// and a pop in RestoreState, both using the same member name.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            base.States.PushInt(stateName, this, "CODIGO", this.CODIGO);
        }

        /// <summary>
        /// Mirrors SaveState: the base state is restored first, then CODIGO is popped. The
        /// stateName and the "CODIGO" member name must match those used when the value was pushed.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.CODIGO = base.States.PopInt(stateName, this, "CODIGO");
        }

        /// <summary>
        /// Group condition that returns the order code. Rows sharing a CODPEDIDO value fall into
        /// one group, and a change of value starts a new header with its customer block.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Pedido.CODPEDIDO;
        }

        /// <summary>
        /// Fixed column caption. This handler and the next seven return constant strings, so the
        /// first layout's column headers do not depend on any row.
        /// </summary>
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Codigo";
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pr. Unit.";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Desc";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Acres";
        }

        /// <summary>
        /// Builds the two-line delivery address from the client parent row: ENDENTRG and
        /// NRCASAENTR, then, after the \r\n break, BAIRROENTRG and CEPENTRG. Because the first
        /// operand is a string literal, a null field adds empty text instead of breaking the
        /// concatenation, and the literal separators still print. The whole string passes through
        /// CheckExcelValue and then Text2's TextFormat.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, "Endereço Entrega : " + this.Pedido.RelationClientes.ENDENTRG + ", " + this.Pedido.RelationClientes.NRCASAENTR + "\r\nBairro.....: " + this.Pedido.RelationClientes.BAIRROENTRG + "  -  Cep: " + this.Pedido.RelationClientes.CEPENTRG));
        }

        /// <summary>
        /// Unlike Text2, each field here goes through ToString(sender, ..., true) on its own, and
        /// the result is not passed through the box's TextFormat.
        /// </summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cidade..: " + ToString(sender, this.Pedido.RelationClientes.CIDADEENTRG, true) + " / " + ToString(sender, this.Pedido.RelationClientes.ESTADOENTRG, true);
        }

        /// <summary>
        /// Chooses IE when TIPOJURFIS compares equal to "J" and RG otherwise, so any other value,
        /// including null, falls to RG. IIF is an ordinary method call, so both IE and RG are read
        /// before the choice. The trailing \r\n adds a line break after the value.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, IIF(this.Pedido.RelationClientes.TIPOJURFIS == "J", this.Pedido.RelationClientes.IE, this.Pedido.RelationClientes.RG), true) + "\r\n";
        }
        /// <summary>
        /// Caption paired with Text33; the IE/RG wording covers both branches of that IIF.
        /// </summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "IE/RG...:";
        }
        /// <summary>
        /// Second phone field, printed as plain text through ToString.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Pedido.RelationClientes.FONE2, true);
        }
        /// <summary>
        /// Same TIPOJURFIS switch as Text33, choosing CNPJ for "J" and CPF otherwise. This matches
        /// the combined caption in Text1.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, IIF(this.Pedido.RelationClientes.TIPOJURFIS == "J", this.Pedido.RelationClientes.CNPJ, this.Pedido.RelationClientes.CPF), true);
        }
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Pedido.RelationClientes.CONTATO, true);
        }
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Contato.:";
        }
        /// <summary>
        /// Main phone; its caption is in Text56, and the second phone, FONE2, is in Text12.
        /// </summary>
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Pedido.RelationClientes.FONE, true);
        }
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fone.....: ";
        }
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ/CPF:";
        }
        /// <summary>
        /// Zero-pads a numeric client code to at least six digits: 42 becomes "000042". The custom
        /// format sets a minimum width, not a maximum, so a seven-digit code such as 1234567 prints
        /// in full.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Pedido.CODCLI);
        }
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente...:";
        }
        /// <summary>
        /// Name line: RAZAOSOCIAL, the literal "  -  Fantasia: ", then FANTASIA. An empty FANTASIA
        /// still leaves the separator text at the end.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, this.Pedido.RelationClientes.RAZAOSOCIAL + "  -  Fantasia: " + this.Pedido.RelationClientes.FANTASIA));
        }
        /// <summary>
        /// Company block in three lines split by \r\n: ENDERECO; then BAIRRO - CIDADE - ESTADO;
        /// then FONE / EMAIL. The " - " and " / " separators print even when a field is empty.
        /// </summary>
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Empresa.ENDERECO, true) + "\r\n" + ToString(sender, this.Empresa.BAIRRO, true) + " - " + ToString(sender, this.Empresa.CIDADE, true) + " - " + ToString(sender, this.Empresa.ESTADO, true) + "\r\n" + ToString(sender, this.Empresa.FONE, true) + " / " + ToString(sender, this.Empresa.EMAIL, true);
        }
        /// <summary>
        /// Prints the report's Time value rather than any order field, so this line does not come
        /// from the data rows.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Impressão: " + ToString(sender, Time, true);
        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pedido...: ";
        }
        /// <summary>
        /// Same six-digit padding as Text21, applied to CODPEDIDO, the value both group bands break
        /// on: 315 prints as "000315".
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Pedido.CODPEDIDO);
        }
        /// <summary>
        /// Company trade name from Empresa, shown in the header of the first layout.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Empresa.FANTASIA, true);
        }
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: ";
        }
        /// <summary>
        /// DTEMISSAO and HREMISSAO are read as separate columns. Each is formatted by its own box's
        /// TextFormat, so changing how they print means changing the formats of Text36 and Text38,
        /// not this code.
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text36.TextFormat.Format(CheckExcelValue(sender, this.Pedido.DTEMISSAO));
        }
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text38.TextFormat.Format(CheckExcelValue(sender, this.Pedido.HREMISSAO));
        }
        /// <summary>
        /// The item code is printed through ToString, while the other item columns go through
        /// CheckExcelValue and their box's TextFormat. Number formats set on those boxes therefore
        /// apply to them but not to CODBARRA.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.PedidoItem.CODBARRA, true);
        }
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.DESCRICAO));
        }
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.UNIDADE));
        }
        /// <summary>
        /// TOTALITEM is printed as stored. This code does not derive it from PRECOVENDBRUTO, QTDE,
        /// VLRDESC or VLRACRES, so any mismatch between them comes from the data.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.TOTALITEM));
        }
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text10.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.QTDE));
        }
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text7.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.PRECOVENDBRUTO));
        }
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.VLRDESC));
        }
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.VLRACRES));
        }
        /// <summary>
        /// Signature caption: a fixed underline, then a caption on the next line. The second
        /// layout's Text87 and Text88 replace these captions with data values.
        /// </summary>
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_____________________________________\r\nAss. Vendedor";
        }
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_____________________________________\r\nAss. Comprador";
        }
        /// <summary>
        /// The order's OBS field as plain text; its caption is in Text42.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Pedido.OBS, true);
        }
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Obs.:";
        }
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cond. Pgto...:";
        }
        /// <summary>
        /// The payment condition comes from PedidoFormaPgto's RelationCondicao parent, not from
        /// Pedido. Its value therefore follows whichever PedidoFormaPgto row is current when the
        /// footer renders.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.PedidoFormaPgto.RelationCondicao.CODCOND, true) + " - " + ToString(sender, this.PedidoFormaPgto.RelationCondicao.DESCRICAO, true);
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Pedido: ";
        }
        /// <summary>
        /// The order total is read from Pedido.VLRTOTAL, not summed from the TOTALITEM values, so
        /// the footer total and the item lines can differ if the data does.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, this.Pedido.VLRTOTAL));
        }
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pgto..:";
        }
        /// <summary>
        /// Same pattern as Text40, but through RelationFormaPgto: CODFORMA, then " - ", then
        /// DESCRICAO.
        /// </summary>
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.PedidoFormaPgto.RelationFormaPgto.CODFORMA, true) + " - " + ToString(sender, this.PedidoFormaPgto.RelationFormaPgto.DESCRICAO, true);
        }
        /// <summary>
        /// Text97 is the only component here with a GetHyperlink handler; its visible text comes
        /// from Text97__GetValue below.
        /// </summary>
        public void Text97__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.fornecedor.example";
        }
        public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Fornecedor Solus Report. Report Version 1.0";
        }
        /// <summary>
        /// Same group condition as GroupHeaderBand1, so both layouts break on the same CODPEDIDO
        /// values.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Pedido.CODPEDIDO;
        }

        /// <summary>
        /// From here through Text52, the column captions repeat those of Text51 through Text24 for
        /// the second layout. Editing one set does not change the other.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Codigo";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pr. Unit.";
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Desc";
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Acres";
        }

        /// <summary>
        /// Duplicate of Text2 for the second layout, so a change to the address format has to be
        /// made in both handlers.
        /// </summary>
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text57.TextFormat.Format(CheckExcelValue(sender, "Endereço Entrega : " + this.Pedido.RelationClientes.ENDENTRG + ", " + this.Pedido.RelationClientes.NRCASAENTR + "\r\nBairro.....: " + this.Pedido.RelationClientes.BAIRROENTRG + "  -  Cep: " + this.Pedido.RelationClientes.CEPENTRG));
        }

        /// <summary>
        /// Duplicate of Text35, with the city and state read separately through ToString.
        /// </summary>
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cidade..: " + ToString(sender, this.Pedido.RelationClientes.CIDADEENTRG, true) + " / " + ToString(sender, this.Pedido.RelationClientes.ESTADOENTRG, true);
        }

        /// <summary>
        /// Same IE/RG switch as Text33, with both arguments read before IIF chooses and a trailing
        /// line break.
        /// </summary>
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, IIF(this.Pedido.RelationClientes.TIPOJURFIS == "J", this.Pedido.RelationClientes.IE, this.Pedido.RelationClientes.RG), true) + "\r\n";
        }
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "IE/RG...:";
        }
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Pedido.RelationClientes.FONE2, true);
        }
        /// <summary>
        /// Same CNPJ/CPF choice on TIPOJURFIS as Text25.
        /// </summary>
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, IIF(this.Pedido.RelationClientes.TIPOJURFIS == "J", this.Pedido.RelationClientes.CNPJ, this.Pedido.RelationClientes.CPF), true);
        }
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Pedido.RelationClientes.CONTATO, true);
        }
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Contato.:";
        }
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Pedido.RelationClientes.FONE, true);
        }
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fone.....: ";
        }
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ/CPF:";
        }
        /// <summary>
        /// Same padding as Text21: a client code of 7 prints as "000007".
        /// </summary>
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Pedido.CODCLI);
        }
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente...:";
        }
        /// <summary>
        /// Duplicate of Text30, formatted through Text70's own TextFormat.
        /// </summary>
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text70.TextFormat.Format(CheckExcelValue(sender, this.Pedido.RelationClientes.RAZAOSOCIAL + "  -  Fantasia: " + this.Pedido.RelationClientes.FANTASIA));
        }
        /// <summary>
        /// Duplicate of Text14's three-line company block.
        /// </summary>
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Empresa.ENDERECO, true) + "\r\n" + ToString(sender, this.Empresa.BAIRRO, true) + " - " + ToString(sender, this.Empresa.CIDADE, true) + " - " + ToString(sender, this.Empresa.ESTADO, true) + "\r\n" + ToString(sender, this.Empresa.FONE, true) + " / " + ToString(sender, this.Empresa.EMAIL, true);
        }
        /// <summary>
        /// Same Time-based stamp as Text13.
        /// </summary>
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Impressão: " + ToString(sender, Time, true);
        }
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pedido...: ";
        }
        /// <summary>
        /// Same six-digit order code as Text27.
        /// </summary>
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Pedido.CODPEDIDO);
        }
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Empresa.FANTASIA, true);
        }
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: ";
        }
        /// <summary>
        /// Like Text36, the issue date is formatted by this box's TextFormat; the time is in
        /// Text78.
        /// </summary>
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text77.TextFormat.Format(CheckExcelValue(sender, this.Pedido.DTEMISSAO));
        }
        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text78.TextFormat.Format(CheckExcelValue(sender, this.Pedido.HREMISSAO));
        }
        /// <summary>
        /// Second layout's item columns follow the same mapping as Text11 through Text18, with
        /// CODBARRA again left without TextFormat.
        /// </summary>
        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.PedidoItem.CODBARRA, true);
        }
        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text80.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.DESCRICAO));
        }
        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text81.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.UNIDADE));
        }
        /// <summary>
        /// As with Text19, TOTALITEM is printed as stored, not recomputed.
        /// </summary>
        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text82.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.TOTALITEM));
        }
        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text83.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.QTDE));
        }
        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text84.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.PRECOVENDBRUTO));
        }
        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text85.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.VLRDESC));
        }
        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text86.TextFormat.Format(CheckExcelValue(sender, this.PedidoItem.VLRACRES));
        }
        /// <summary>
        /// Unlike Text43, this puts the current PedidoItem row's NOME under the signature line. In
        /// the footer, that is whichever item row is current when the footer renders, so the line
        /// carries a single item's NOME.
        /// </summary>
        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_____________________________________\r\n" + ToString(sender, this.PedidoItem.NOME, true);
        }
        /// <summary>
        /// Unlike Text44, the second signature line is labelled with the client's FANTASIA, read
        /// through the Pedido relation.
        /// </summary>
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_____________________________________\r\n" + ToString(sender, this.Pedido.RelationClientes.FANTASIA, true);
        }
        /// <summary>
        /// Same OBS text as Text41.
        /// </summary>
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Pedido.OBS, true);
        }
        public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Obs.:";
        }
        public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cond. Pgto...:";
        }
        /// <summary>
        /// Same payment-condition line as Text40, read through PedidoFormaPgto.RelationCondicao.
        /// </summary>
        public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.PedidoFormaPgto.RelationCondicao.CODCOND, true) + " - " + ToString(sender, this.PedidoFormaPgto.RelationCondicao.DESCRICAO, true);
        }
        public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Pedido: ";
        }
        /// <summary>
        /// As in Text3, VLRTOTAL comes from the order row and is formatted by Text94's TextFormat.
        /// </summary>
        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text94.TextFormat.Format(CheckExcelValue(sender, this.Pedido.VLRTOTAL));
        }
        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pgto..:";
        }
        /// <summary>
        /// Same payment-form line as Text22, with CODFORMA and DESCRICAO joined by " - ".
        /// </summary>
        public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.PedidoFormaPgto.RelationFormaPgto.CODFORMA, true) + " - " + ToString(sender, this.PedidoFormaPgto.RelationFormaPgto.DESCRICAO, true);
        }
        #endregion Methods
    }
}
