/*
 * Renders an order or quote as a Stimulsoft report. A dialog collects an order code, and its
 * button handler parses it into CODIGO and connects the data dictionary. The bands then print the
 * order header, with client fields reached through Pedido.RelationClientes, followed by item rows
 * from PedidoItem, payment rows from PedidoFormaPgto grouped by payment form and sorted by due
 * date, and signature lines. Each text component gets its content from a GetValue handler, which
 * either returns a fixed caption or formats a data column. CODIGO travels with the engine's saved
 * state, and the page-number text is resolved only after rendering ends.
 */
namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Relation objects between the data sources; the handlers below read related client rows
        /// through the Pedido.RelationClientes property of the current order row.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedFin;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedItem;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedido;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationClientes;
        /// <summary>
        /// Order code typed into the CodPedido box, set only by ButtonControl1_Click; it is 0 when
        /// the typed text is not a valid integer, because int.TryParse writes 0 on failure.
        /// </summary>
        public System.Int32 CODIGO;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text130;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text110;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooterBand1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiDataBand Dados1;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiDataBand DataBand3;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooterBand2;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text44;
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
        public Report.EmpresaDataSource Empresa;
        public Report.FinanceiroDataSource Financeiro;
        public Report()
        {
            this.InitializeComponent();
        }
        
        #region Methods
        /// <summary>
        /// Stores CODIGO under the "CODIGO" key of the named state, after the base state, so that a
        /// later restore brings back the parsed order code along with the engine's own state.
        /// </summary>
        public override void SaveState(System.String stateName)
        {
            base.SaveState(stateName);
            this.States.PushInt(stateName, this, "CODIGO", CODIGO);
        }

        /// <summary>
        /// Mirrors SaveState; the key passed here must match the one pushed there, or the order
        /// code is not recovered.
        /// </summary>
        public override void RestoreState(System.String stateName)
        {
            base.RestoreState(stateName);
            CODIGO = this.States.PopInt(stateName, this, "CODIGO");
        }

        /// <summary>
        /// Supplies a fixed hyperlink target for the footer credit text, so the link does not
        /// depend on any data row.
        /// </summary>
        public void Text6__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportmaker.example";
        }

        /// <summary>
        /// Fixed two-line credit text; the embedded CR/LF splits it across two lines in the
        /// component.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.3";
        }

        /// <summary>
        /// Prints a placeholder and sets StoreToPrinted so that the rendered component is kept and
        /// its text can be replaced after rendering, when the total page count needed for "page N
        /// of M" is known.
        /// </summary>
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Called through the StiGetValue delegate installed in ReportWordsToEnd__EndRender; it
        /// turns the engine's PageNofM value into the final page-number text.
        /// </summary>
        public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, this.PageNofM, true);
        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PEDIDO / ORÇAMENTO: ";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Pads the order code with zeros to six digits, so 42 prints as "000042"; longer codes
            // print in full, so 1234567 stays "1234567".
            e.Value = System.String.Format("{0:000000}", Pedido.CODPEDIDO);
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CLIENTE";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The column value goes through CheckExcelValue with the sender, and the result is
            // formatted by the component's own TextFormat, so display formatting is configured on
            // the component, not here; the other data handlers that call TextFormat follow the
            // same pattern.
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, Pedido.RelationClientes.RAZAOSOCIAL));
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Chooses the document number by person type: exactly "J" selects CNPJ, and any other
            // value, including empty or lowercase "j", selects CPF. Both columns are read as
            // arguments to IIF before the choice is made.
            e.Value = ToString(sender, IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.CNPJ, Pedido.RelationClientes.CPF), true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ/CPF";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same "J" test as Text25, but choosing between IE and RG, with a line break appended
            // after the chosen value.
            e.Value = ToString(sender, IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.IE, Pedido.RelationClientes.RG), true) + "\r\n";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "IE/RG";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, Pedido.RelationClientes.CIDADEENTRG));
        }

        public void Text130__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: ";
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text57.TextFormat.Format(CheckExcelValue(sender, Pedido.DTEMISSAO));
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "END ENTREGA";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds street, number and complement into one string before formatting; with street
            // "Rua A", number "10" and an empty complement, the result is "Rua A, 10 ", because
            // the separators are added even when parts are empty.
            e.Value = Text14.TextFormat.Format(CheckExcelValue(sender, Pedido.RelationClientes.ENDENTRG + ", " + Pedido.RelationClientes.NRCASAENTR + " " + Pedido.RelationClientes.COMPLENTRG));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "BAIRRO";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text26.TextFormat.Format(CheckExcelValue(sender, Pedido.RelationClientes.BAIRROENTRG));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text31.TextFormat.Format(CheckExcelValue(sender, Pedido.RelationClientes.CEPENTRG));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CEP";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CIDADE";
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "OBS " prefix is always printed, so an order with no observation still shows the
            // caption followed by nothing.
            e.Value = "OBS " + ToString(sender, Pedido.OBS, true);
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "FANTASIA";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text36.TextFormat.Format(CheckExcelValue(sender, Pedido.RelationClientes.FANTASIA));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        /// <summary>
        /// Fixed captions for the item table; the matching data values come from the PedidoItem
        /// handlers further down, from Text11 onward.
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "COD.BARRA";
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Un";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Unit.";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Desc";
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Conf";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr Total";
        }

        public void Text110__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Unit Des";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The barcode goes through ToString rather than the component's TextFormat, so no
            // number or date format is applied to it; long numeric codes therefore print as plain
            // text.
            e.Value = ToString(sender, PedidoItem.CODBARRA, true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, PedidoItem.DESCRICAO));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, PedidoItem.UNIDADE));
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Net line total from TOTALITEM; Text52 prints the gross TOTALITEMBRUTO, so both
            // amounts can appear on the same row.
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, PedidoItem.TOTALITEM));
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text10.TextFormat.Format(CheckExcelValue(sender, PedidoItem.QTDE));
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text7.TextFormat.Format(CheckExcelValue(sender, PedidoItem.PRECOVENDBRUTO));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, PedidoItem.PERDESC));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Every item row prints the same empty parentheses, independent of any data column.
            e.Value = "(   )";
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text52.TextFormat.Format(CheckExcelValue(sender, PedidoItem.TOTALITEMBRUTO));
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text53.TextFormat.Format(CheckExcelValue(sender, PedidoItem.PRECOVEND));
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Takes the order total straight from Pedido.VLRTOTAL rather than summing the item
            // rows, so it shows the stored total even if the printed item totals add up to
            // something else.
            e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, Pedido.VLRTOTAL));
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "TOTAL DO PEDIDO";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Condições de Pagamento";
        }

        /// <summary>
        /// Group condition for the payment rows; a new group header starts whenever FORMAPGTO
        /// changes from one payment row to the next.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = PedidoFormaPgto.FORMAPGTO;
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Header line in the form "CONDICAO - FORMAPGTO"; for example, condition "30/60" and
            // form "BOLETO" give "30/60 - BOLETO".
            e.Value = ToString(sender, PedidoFormaPgto.CONDICAO, true) + " - " + ToString(sender, PedidoFormaPgto.FORMAPGTO, true);
        }


        /// <summary>
        /// Sort key for the payment rows, so that the installments within the output are ordered by
        /// due date DTVENC.
        /// </summary>
        public object GetDataBand3_Sort1()
        {
            return PedidoFormaPgto.DTVENC;
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Title number via ToString, unformatted; the value and due date columns beside it use
            // their components' TextFormat.
            e.Value = ToString(sender, PedidoFormaPgto.NRTITULO, true);
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text42.TextFormat.Format(CheckExcelValue(sender, PedidoFormaPgto.VLRTITULO));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text43.TextFormat.Format(CheckExcelValue(sender, PedidoFormaPgto.DTVENC));
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, PedidoFormaPgto.FORMAPGTO, true);
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Signature block: a printed rule, then on the next line the NOME value of whichever
            // PedidoItem row is current when this footer is rendered.
            e.Value = "____________________________________\r\n" + ToString(sender, PedidoItem.NOME, true);
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Signature block for the client side, printing the trade name from the client related
            // to the current order under the rule.
            e.Value = "____________________________________\r\n" + ToString(sender, Pedido.RelationClientes.FANTASIA, true);
        }

        /// <summary>
        /// Parses the typed order code; text such as "123" gives 123, while "12a" or an empty box
        /// gives 0, and the return value of TryParse is not checked. Dictionary.Connect runs
        /// afterwards, so anything that reads CODIGO during connection sees the new value.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            int.TryParse(CodPedido.Text, out CODIGO);
            Dictionary.Connect();
        }

        /// <summary>
        /// Runs once rendering has finished and points Text50 at Text50_GetValue_End, so the stored
        /// page-number placeholder is recomputed now that the total page count is available.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(Text50_GetValue_End));
        }
        #endregion
    }
}
