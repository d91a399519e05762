/*
 * Supplies the text of every field on a Stimulsoft report through handlers that set e.Value: fixed
 * captions, values from the Pedido, PedidoItem, PedidoFormaPgto and Empresa data sources, and
 * client fields reached from the current Pedido row through its RelationClientes link. Because
 * client fields go through that link, they always follow whichever Pedido row is current when a
 * component is rendered. A dialog button parses the typed code into CODIGO and then connects the
 * dictionary. SaveState and RestoreState carry CODIGO along with the engine's own saved state. The
 * page counter is written as a placeholder while pages are built, and it gets its final getter in
 * the end-render handler.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Print;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedItem;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedido;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationClientes;
        /// <summary>
        /// Integer code taken from the CodPedido text box by ButtonControl1_Click. It is 0 when the
        /// text does not parse, and it is pushed and popped together with the engine state.
        /// </summary>
        public int CODIGO;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiColumnHeaderBand ColumnHeader1;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooter2;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiDataBand Data1;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooter1;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodPedido;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Data source fields read by the handlers below; client data is read through
        /// Pedido.RelationClientes rather than through the Clientes field directly.
        /// </summary>
        public Report.PedidoDataSource Pedido;
        public Report.PedidoItemDataSource PedidoItem;
        public Report.PedidoFormaPgtoDataSource PedidoFormaPgto;
        public Report.ClientesDataSource Clientes;
        public Report.EmpresaDataSource Empresa;
		
		/// <summary>
		/// InitializeComponent must run before any handler fires, because handlers such as
		/// Text21__GetValue dereference component fields like Text21.TextFormat.
		/// </summary>
		public Report()
        {
            this.InitializeComponent();
        }

        #region StiReport.Engine
        /// <summary>
        /// The base state is saved first and CODIGO is pushed after it under the same state name.
        /// For example, if CODIGO is 15 when saved, is later changed to 20, and is then restored,
        /// it comes back as 15.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            base.States.PushInt(stateName, this, "CODIGO", CODIGO);
        }

        public override void RestoreState(string stateName)
        {
            // Mirrors SaveState: the base restore runs first, then CODIGO is popped under the same
            // name it was pushed with, so the key "CODIGO" must match in both methods.
            base.RestoreState(stateName);
            CODIGO = base.States.PopInt(stateName, this, "CODIGO");
        }

        /// <summary>
        /// Returns a constant hyperlink target, so every rendered copy of Text6 links to the same
        /// place.
        /// </summary>
        public void Text6__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report. Report Version 1.6";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The total page count does not exist yet while pages are being built. So the
            // placeholder is written, and StoreToPrinted keeps it on the rendered copy so it can
            // be replaced once rendering ends.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Getter installed by ReportWordsToEnd__EndRender; by then PageNofM reflects the finished
        /// page count, e.g. page 2 of 5 rather than a partial total.
        /// </summary>
        public string Text34_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return (string)this.ToString(sender, PageNofM, true);
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed column caption; the handlers through Text30 each return a literal string and
            // read no data.
            e.Value = "Total";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Codigo";
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pr. Unit.";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Desc";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Acres";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds a two-line delivery address from the client row linked to the current Pedido
            // row, with "\r\n" splitting street and number from district and postal code. The
            // joined string goes through CheckExcelValue and then through this component's
            // TextFormat.
            e.Value = Text21.TextFormat.Format(this.CheckExcelValue(sender, "Endereco Entrega: " + Pedido.RelationClientes.ENDENTRG + ", " + Pedido.RelationClientes.NRCASAENTR + "\r\nBairro.....: " + Pedido.RelationClientes.BAIRROENTRG + "  -  Cep: " + Pedido.RelationClientes.CEPENTRG));
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each part goes through ToString with the sender, so city and state are converted
            // separately before being joined with " / ".
            e.Value = "Cidade..: " + (string)this.ToString(sender, Pedido.RelationClientes.CIDADEENTRG, true) + " / " + (string)this.ToString(sender, Pedido.RelationClientes.ESTADOENTRG, true);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "IE/RG...:";
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // IIF is a method call, so IE and RG are both read before the choice is made. With
            // TIPOJURFIS "J" the IE value is shown; any other value shows RG. The trailing "\r\n"
            // adds an empty line below the value.
            e.Value = ((string)this.ToString(sender, IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.IE, Pedido.RelationClientes.RG), true)) + "\r\n";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Secondary phone from the linked client row; Text12 shows the primary one.
            e.Value = (string)this.ToString(sender, Pedido.RelationClientes.FONE2, true);
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (string)this.ToString(sender, Pedido.RelationClientes.CONTATO, true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Contato.:";
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (string)this.ToString(sender, Pedido.RelationClientes.FONE, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fone.....: ";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ/CPF:";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same switch as Text18: TIPOJURFIS "J" selects CNPJ, and every other value selects
            // CPF.
            e.Value = (string)this.ToString(sender, IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.CNPJ, Pedido.RelationClientes.CPF), true);
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The custom format pads a numeric value to six digits, e.g. 42 becomes "000042". It
            // does not truncate longer values, so 1234567 stays "1234567".
            e.Value = string.Format("{0:000000}", (Pedido.CODCLI));
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente...:";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Company name and trade name from the linked client row are joined on one line before
            // formatting.
            e.Value = Text9.TextFormat.Format(this.CheckExcelValue(sender, Pedido.RelationClientes.RAZAOSOCIAL + "  -  Fantasia: " + Pedido.RelationClientes.FANTASIA));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: ";
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The emission date is rendered through Text32's own TextFormat, so the date pattern
            // is set on the component, not here.
            e.Value = Text32.TextFormat.Format(this.CheckExcelValue(sender, Pedido.DTEMISSAO));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Emission time from the Pedido row; it is formatted by Text33's TextFormat in the
            // same way as the date.
            e.Value = Text33.TextFormat.Format(this.CheckExcelValue(sender, Pedido.HREMISSAO));
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the report's current time when this component is rendered, not a value read
            // from the data.
            e.Value = "Impressão: " + (string)this.ToString(sender, Time, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds a three-line company header: address; district, city and state; then phone
            // and email. Each field is converted separately before being joined.
            e.Value = (string)this.ToString(sender, Empresa.ENDERECO, true) + "\r\n" + (string)this.ToString(sender, Empresa.BAIRRO, true) + " - " + (string)this.ToString(sender, Empresa.CIDADE, true) + " - " + (string)this.ToString(sender, Empresa.ESTADO, true) + "\r\n" + (string)this.ToString(sender, Empresa.FONE, true) + " / " + (string)this.ToString(sender, Empresa.EMAIL, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pedido...: ";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same six-digit zero padding as Text7, applied to the Pedido code.
            e.Value = string.Format("{0:000000}", (Pedido.CODPEDIDO));
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (string)this.ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Item fields are read from the current PedidoItem row, so these handlers give a new
            // value for each item row the band prints.
            e.Value = (string)this.ToString(sender, PedidoItem.CODBARRA, true);
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text36.TextFormat.Format(this.CheckExcelValue(sender, PedidoItem.DESCRICAO));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text37.TextFormat.Format(this.CheckExcelValue(sender, PedidoItem.UNIDADE));
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The line total is read directly from TOTALITEM; it is not recomputed here from
            // price, quantity, discount or surcharge.
            e.Value = Text38.TextFormat.Format(this.CheckExcelValue(sender, PedidoItem.TOTALITEM));
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text39.TextFormat.Format(this.CheckExcelValue(sender, PedidoItem.QTDE));
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text40.TextFormat.Format(this.CheckExcelValue(sender, PedidoItem.PRECOVENDBRUTO));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text41.TextFormat.Format(this.CheckExcelValue(sender, PedidoItem.VLRDESC));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text42.TextFormat.Format(this.CheckExcelValue(sender, PedidoItem.VLRACRES));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Pedido: ";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The grand total comes from Pedido.VLRTOTAL, not from a sum of the printed TOTALITEM
            // values, so the two can differ if the stored data differs.
            e.Value = Text44.TextFormat.Format(this.CheckExcelValue(sender, Pedido.VLRTOTAL));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pgto.";
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cond. Pgto.";
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Título";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "No. Título";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vencimento";
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the code and the name of the payment form, e.g. CODFORMA 3 with FORMAPGTO "X"
            // gives "3 - X".
            e.Value = (string)this.ToString(sender, PedidoFormaPgto.CODFORMA, true) + " - " + (string)this.ToString(sender, PedidoFormaPgto.FORMAPGTO, true);
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same code and name join for the payment condition.
            e.Value = (string)this.ToString(sender, PedidoFormaPgto.CODCOND, true) + " - " + (string)this.ToString(sender, PedidoFormaPgto.CONDICAO, true);
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (string)this.ToString(sender, PedidoFormaPgto.NRTITULO, true);
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Amount of the current PedidoFormaPgto row, formatted by Text57's TextFormat.
            e.Value = Text57.TextFormat.Format(this.CheckExcelValue(sender, PedidoFormaPgto.VLRTITULO));
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Due date of the current PedidoFormaPgto row, formatted by Text58's TextFormat.
            e.Value = Text58.TextFormat.Format(this.CheckExcelValue(sender, PedidoFormaPgto.DTVENC));
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Obs.:";
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Free-text observation from the Pedido row.
            e.Value = (string)this.ToString(sender, Pedido.OBS, true);
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Signature line followed by NOME from whatever PedidoItem row is current when this
            // component renders.
            e.Value = "_____________________________________\r\n" + (string)this.ToString(sender, PedidoItem.NOME, true);
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Second signature line, followed by the trade name of the client linked to the
            // current Pedido row.
            e.Value = "_____________________________________\r\n" + (string)this.ToString(sender, Pedido.RelationClientes.FANTASIA, true);
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // TryParse writes 0 to CODIGO when the text is not a whole number, e.g. "12a" or an
            // empty box gives 0. Connect still runs afterwards, so a bad entry is not rejected
            // here.
            int.TryParse(CodPedido.Text, out CODIGO);
            Dictionary.Connect();
        }

        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs after rendering ends and swaps Text34's getter to Text34_GetValue_End, so the
            // stored placeholder can be turned into the final page-of-pages text.
            Text34.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text34_GetValue_End));
        }
        #endregion
    }
}
