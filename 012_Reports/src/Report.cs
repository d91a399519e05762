#pragma warning disable 1591

namespace Reports {
    
    
    public partial class Report : Stimulsoft.Report.StiReport {
        
        /// <summary>
        /// Relation from the order to its items. The item band depends on it to list only the lines
        /// of the current order.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedItem;
        
        /// <summary>
        /// Relation from the order to its payment installments. The installment band depends on it
        /// to list only the titles of the current order.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedFin;
        
        /// <summary>
        /// Relation from the order to the customer. Every Pedido.RelationClientes lookup in the
        /// header goes through it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationClientes;
        
        /// <summary>
        /// Report variable kept across render passes by SaveState and RestoreState below. A new
        /// variable that must survive passes needs the same push and pop.
        /// </summary>
        public int CODIGO;
        
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text6;
        
        public Stimulsoft.Report.Components.StiText Text50;
        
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
        
        public Stimulsoft.Report.Components.StiText Text52;
        
        public Stimulsoft.Report.Components.StiText Text57;
        
        public Stimulsoft.Report.Components.StiText Text26;
        
        public Stimulsoft.Report.Components.StiText Text31;
        
        public Stimulsoft.Report.Components.StiText Text58;
        
        public Stimulsoft.Report.Components.StiText Text60;
        
        public Stimulsoft.Report.Components.StiText Text61;
        
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        
        public Stimulsoft.Report.Components.StiText Text11;
        
        public Stimulsoft.Report.Components.StiText Text16;
        
        public Stimulsoft.Report.Components.StiText Text17;
        
        public Stimulsoft.Report.Components.StiText Text19;
        
        public Stimulsoft.Report.Components.StiText Text10;
        
        public Stimulsoft.Report.Components.StiText Text7;
        
        public Stimulsoft.Report.Components.StiText Text15;
        
        public Stimulsoft.Report.Components.StiText Text18;
        
        public Stimulsoft.Report.Components.StiText Text47;
        
        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text4;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        public Stimulsoft.Report.Components.StiText Text22;
        
        public Stimulsoft.Report.Components.StiText Text20;
        
        public Stimulsoft.Report.Components.StiText Text39;
        
        public Stimulsoft.Report.Components.StiText Text40;
        
        public Stimulsoft.Report.Components.StiText Text59;
        
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        
        public Stimulsoft.Report.Components.StiText Text34;
        
        public Stimulsoft.Report.Components.StiText Text36;
        
        public Stimulsoft.Report.Components.StiText Text37;
        
        public Stimulsoft.Report.Components.StiText Text38;
        
        public Stimulsoft.Report.Components.StiText Text45;
        
        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooterBand2;
        
        public Stimulsoft.Report.Components.StiText Text43;
        
        public Stimulsoft.Report.Components.StiText Text44;
        
        public Stimulsoft.Report.Components.StiText Text41;
        
        public Stimulsoft.Report.Components.StiText Text42;
        
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        /// <summary>
        /// Dialog shown before rendering to ask for the order number.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        
        /// <summary>
        /// Text box where the order number is typed.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodPedido;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        
        public Report.PedidoFormaPgtoDataSource PedidoFormaPgto;
        
        public Report.PedidoDataSource Pedido;
        
        public Report.PedidoItemDataSource PedidoItem;
        
        public Report.ClientesDataSource Clientes;
        
        public Report.FinanceiroDataSource Financeiro;
        
        public Report.FormaPagtoDataSource FormaPagto;
        
        public Report.CondPagtoDataSource CondPagto;
        
        public Report.EmpresaDataSource Empresa;
        
 /// <summary>
 /// All bands, components and data sources are built in InitializeComponent. The public fields
 /// above stay null until it has run.
 /// </summary>
 public Report()        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The engine calls this before a pass it may roll back. Each pushed variable must be
        /// popped under the same name in RestoreState.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            // Without this push, CODIGO would keep whatever value a discarded pass left in it.
            States.PushInt(stateName, this, "CODIGO", CODIGO);
        }

        /// <summary>
        /// Pops must mirror the pushes in SaveState, with the same state name and key.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            // The key "CODIGO" must match the key used in SaveState, or the value is not found.
            CODIGO = States.PopInt(stateName, this, "CODIGO");
        }

        #region StiReport Designer generated event
        public void Text6__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.6";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Page N of M cannot be known while pages are still rendering. A placeholder is printed
        /// first and filled in at the end.
        /// </summary>
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder is built from pieces so the literal token never appears whole in the
            // source. It must stay identical to what the end-render step looks for.
            e.Value = "#" + "%" + "#" + "{" + "PageNofM" + "}";
            // StoreToPrinted keeps this component in the printed pages so
            // ReportWordsToEnd__EndRender can replace its text after the last page. Without it,
            // the placeholder would print as is.
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Called only after rendering ends, when PageNofM holds final totals. On a 3-page order,
        /// the second page shows its own number with 3 as the total.
        /// </summary>
        public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return base.ToString(sender, PageNofM, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// The group breaks on the order code, so each distinct CODPEDIDO opens its own header with
        /// customer and company data.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Pedido.CODPEDIDO;
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Total";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Codigo";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Descrição";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Und";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Pr. Unit.";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Qtde";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Vlr. Desc";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Vlr. Acres";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// The address joins street, number, district and postal code into two lines. Null fields
        /// join as empty text, so the labels and separators still print.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CheckExcelValue adjusts the value for Excel export, and TextFormat applies the
            // component's format to the joined text.
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, "Endereço Entrega : " + Pedido.RelationClientes.ENDENTRG + ", " + Pedido.RelationClientes.NRCASAENTR + "\r\nBairro.....: " + Pedido.RelationClientes.BAIRROENTRG + "  -  Cep: " + Pedido.RelationClientes.CEPENTRG));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// ToString with true turns a null city or state into empty text, so the line still reads
        /// "Cidade..:  / " with no error.
        /// </summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cidade..: " + ToString(sender, Pedido.RelationClientes.CIDADEENTRG, true) + " / " + ToString(sender, Pedido.RelationClientes.ESTADOENTRG, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// State registration or RG, chosen by person type.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Only an exact "J" selects the company's IE. Any other value, including null or
            // lowercase "j", falls back to RG. A line break is added after the value.
            e.Value = ToString(sender, IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.IE, Pedido.RelationClientes.RG), true) + "\r\n";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"IE/RG...:";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Pedido.RelationClientes.FONE2, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Tax ID chosen by person type.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same rule as the IE/RG field: only "J" prints the CNPJ, and anything else prints the
            // CPF.
            e.Value = ToString(sender, IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.CNPJ, Pedido.RelationClientes.CPF), true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Pedido.RelationClientes.CONTATO, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Contato.:";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Pedido.RelationClientes.FONE, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fone.....: ";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"CNPJ/CPF:";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Customer code, zero padded to six digits.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "000000" format pads on the left only. CODCLI 42 prints "000042", and 1234567
            // prints all seven digits uncut.
            e.Value = string.Format("{0:000000}", Pedido.CODCLI);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Cliente...:";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Company name and trade name share one line. A null trade name leaves the "Fantasia:"
        /// label with nothing after it.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, Pedido.RelationClientes.RAZAOSOCIAL + "  -  Fantasia: " + Pedido.RelationClientes.FANTASIA));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Company block in three lines: address, district with city and state, then phone with
        /// email. It is read from the Empresa source, not from the order.
        /// </summary>
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each part goes through ToString with true, so a missing company field gives empty
            // text between the separators instead of failing.
            e.Value = ToString(sender, Empresa.endereco, true) + ", " + ToString(sender, Empresa.nrcasa, true) + "\r\n" + ToString(sender, Empresa.bairro, true) + " - " + ToString(sender, Empresa.cidade, true) + " - " + ToString(sender, Empresa.estado, true) + "\r\n" + ToString(sender, Empresa.fone, true) + " / " + ToString(sender, Empresa.email, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Print time shown next to the "Impressão:" label. It comes from the report's own clock
        /// when the page renders, not from the order's issue date.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Time, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Pedido: ";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Order number, padded the same way as the customer code. CODPEDIDO 815 prints "000815".
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Pedido.CODPEDIDO);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.fantasia, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Emissão: ";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Issue date, formatted by the component's TextFormat. HREMISSAO holds the time
        /// separately, in Text26.
        /// </summary>
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text57.TextFormat.Format(CheckExcelValue(sender, Pedido.DTEMISSAO));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Issue time, kept in its own field apart from DTEMISSAO.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Pedido.HREMISSAO, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Corredor";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Tipo de Entrega:";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Pedido.TIPOENTREGA, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Impressão: ";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Item code column, filled from the barcode field and not from the internal item code.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, PedidoItem.CODBARRA, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, PedidoItem.DESCRICAO));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, PedidoItem.UNIDADE));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Line total as stored in TOTALITEM. The report does not recompute it from price,
        /// quantity, discount and surcharge.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, PedidoItem.TOTALITEM));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text10.TextFormat.Format(CheckExcelValue(sender, PedidoItem.QTDE));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text7.TextFormat.Format(CheckExcelValue(sender, PedidoItem.PRECOVENDBRUTO));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, PedidoItem.VLRDESC));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, PedidoItem.VLRACRES));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Warehouse aisle of the item, shown in the column under the "Corredor" header.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text47.TextFormat.Format(CheckExcelValue(sender, PedidoItem.CORREDOR));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Total Pedido: ";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Order total taken from VLRTOTAL. It is not summed from the printed item lines, so the
        /// two could differ if the stored data differs.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, Pedido.VLRTOTAL));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Forma Pgto.";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Vlr. Título";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"No. Título";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Vencimento";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Cond. Pgto.";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Payment method as "code - name". A null code or name leaves only the " - " separator
        /// around what exists.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, PedidoFormaPgto.CODFORMA, true) + " - " + ToString(sender, PedidoFormaPgto.FORMAPGTO, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Payment terms printed in the same "code - name" layout as the payment method.
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, PedidoFormaPgto.CODCOND, true) + " - " + ToString(sender, PedidoFormaPgto.CONDICAO, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, PedidoFormaPgto.NRTITULO, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Installment amount, formatted by the component's TextFormat.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text38.TextFormat.Format(CheckExcelValue(sender, PedidoFormaPgto.VLRTITULO));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Due date of the installment, formatted by the component's TextFormat.
        /// </summary>
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text45.TextFormat.Format(CheckExcelValue(sender, PedidoFormaPgto.DTVENC));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Signature line. The name under it is read from the PedidoItem source as it stands when
        /// the footer renders.
        /// </summary>
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The underscores make the line to sign on. The line break puts the name under it.
            e.Value = "_____________________________________\r\n" + ToString(sender, PedidoItem.NOME, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Customer signature line, labeled with the trade name and not the company name.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_____________________________________\r\n" + ToString(sender, Pedido.RelationClientes.FANTASIA, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Order notes. ToString with true prints nothing when OBS is null.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Pedido.OBS, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Obs.:";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Dialog confirm button. It connects the data dictionary so the data sources can load
        /// before rendering goes on.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Without this connect, the bands would have no rows to read.
            this.Dictionary.Connect();
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Runs once rendering has finished and the page count is final.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Replaces the stored page placeholder with the delayed getter, so every page shows
            // its final "page N of M".
            Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(Text50_GetValue_End));
        }
        #endregion StiReport Designer generated event
    }
}
#pragma warning restore 1591
