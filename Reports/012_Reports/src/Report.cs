/*
 * Builds a Stimulsoft report that prints order data grouped by order code: a header with customer
 * and company details, one row per item, one row per payment entry, and a total. The constructor
 * runs InitializeComponent, which creates the data sources, three relations and the CODIGO
 * variable, sizes the components in centimeters and hooks each text's GetValue to a handler below.
 * A dialog button parses the typed order code into CODIGO and connects the dictionary before the
 * bands read rows. Page N of M is printed first as a stored placeholder and swapped for a delayed
 * getter at end of render. SaveState and RestoreState carry CODIGO across render passes.
 */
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
        
        /// <summary>
        /// The page created in InitializeComponent. ReportUnit is Centimeters, so every
        /// ClientRectangle below is in centimeters, and the bands are 19 wide.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        
        /// <summary>
        /// Footer band 19 by 0.8. Text6 at x 0 with width 6 and Text50 at x 15 with width 4 both
        /// have the same 0.8 height, so a taller text here would need a taller band.
        /// </summary>
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        /// <summary>
        /// Fixed footer text. InitializeComponent hooks both GetValue and GetHyperlink on it, so it
        /// prints a constant string and also carries a link target.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text6;
        
        /// <summary>
        /// Page number cell. Its value passes through two stages: the placeholder from
        /// Text50__GetValue while pages render, then Text50_GetValue_End once the page count is
        /// final.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text50;
        
        /// <summary>
        /// Band 19 by 5. Its GetValue returns the grouping key. The header texts use y offsets from
        /// 0 to 4.5 inside this height, with the column titles on the last row at 4.5.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        
        /// <summary>
        /// "Total" column title at x 16, width 1.5. This is the same x and width as Text19 in
        /// DataBand1, so the title sits over the line totals. Moving one of the pair means moving
        /// the other.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text51;
        
        /// <summary>
        /// "Codigo" title at x 0, width 3, paired with Text11 in the item band.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text46;
        
        /// <summary>
        /// "Descrição" title at x 3, width 6, paired with Text16.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text48;
        
        /// <summary>
        /// "Und" title at x 9, width 1, paired with Text17.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text49;
        
        /// <summary>
        /// "Pr. Unit." title at x 11.5, paired with Text7. It sits to the right of Text9 even
        /// though it is declared before it, so the field order here does not give the column order.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text8;
        
        /// <summary>
        /// "Qtde" title at x 10, width 1.5, paired with Text10.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text9;
        
        /// <summary>
        /// Discount title at x 13, paired with Text15.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text23;
        
        /// <summary>
        /// Surcharge title at x 14.5, paired with Text18.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text24;
        
        /// <summary>
        /// Full-width address text at y 3. Its 0.5 height, taller than the 0.4 rows around it,
        /// leaves room for the two lines that Text2__GetValue joins with a line break.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text2;
        
        /// <summary>
        /// City and state line at y 3.5, width 8. This leaves x 8 onward on the same row for the
        /// phone label and the two phone numbers.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text35;
        
        public Stimulsoft.Report.Components.StiText Text33;
        
        public Stimulsoft.Report.Components.StiText Text28;
        
        public Stimulsoft.Report.Components.StiText Text12;
        
        public Stimulsoft.Report.Components.StiText Text25;
        
        public Stimulsoft.Report.Components.StiText Text53;
        
        public Stimulsoft.Report.Components.StiText Text54;
        
        public Stimulsoft.Report.Components.StiText Text55;
        
        public Stimulsoft.Report.Components.StiText Text56;
        
        /// <summary>
        /// Label at x 0 for the tax ID in Text25, which starts at x 2 on the same y 2.5 row.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text1;
        
        /// <summary>
        /// Customer code at x 2, width 2, between the Text29 label and the name in Text30 on row y
        /// 2.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text21;
        
        public Stimulsoft.Report.Components.StiText Text29;
        
        public Stimulsoft.Report.Components.StiText Text30;
        
        /// <summary>
        /// Company address block at y 0.5 with height 1.2. That height fits the three lines
        /// Text14__GetValue builds, with about 0.4 per line.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text14;
        
        public Stimulsoft.Report.Components.StiText Text13;
        
        public Stimulsoft.Report.Components.StiText Text5;
        
        public Stimulsoft.Report.Components.StiText Text27;
        
        public Stimulsoft.Report.Components.StiText Text32;
        
        /// <summary>
        /// Logo area of 3.6 by 1.8 at the top left. InitializeComponent gives it only a size and a
        /// name, with no value handler.
        /// </summary>
        public Stimulsoft.Report.Components.StiImage Image1;
        
        public Stimulsoft.Report.Components.StiText Text52;
        
        public Stimulsoft.Report.Components.StiText Text57;
        
        public Stimulsoft.Report.Components.StiText Text26;
        
        public Stimulsoft.Report.Components.StiText Text31;
        
        public Stimulsoft.Report.Components.StiText Text58;
        
        public Stimulsoft.Report.Components.StiText Text60;
        
        public Stimulsoft.Report.Components.StiText Text61;
        
        /// <summary>
        /// Repeats once per row of the data source whose name is "PedidoItem". That string must
        /// match the registered data source name, or the band finds no rows. Each row is 0.4 high.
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
        
        public Stimulsoft.Report.Components.StiText Text47;
        
        /// <summary>
        /// Band 19 by 1. The order total texts sit at y 0, and the payment column titles sit at y
        /// 0.5, inside this 1 cm height.
        /// </summary>
        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text4;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        /// <summary>
        /// "Forma Pgto." title at x 0, width 4, matching Text34 in DataBand2.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text22;
        
        public Stimulsoft.Report.Components.StiText Text20;
        
        /// <summary>
        /// "No. Título" title at x 7.6, width 1.8, matching Text37.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text39;
        
        public Stimulsoft.Report.Components.StiText Text40;
        
        /// <summary>
        /// "Cond. Pgto." title at x 4, width 3.6, matching Text36.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text59;
        
        /// <summary>
        /// Repeats once per row of the "PedidoFormaPgto" data source, with the same 0.4 row height
        /// as the item band.
        /// </summary>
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
        
        /// <summary>
        /// Confirm button of the dialog. Its Click handler fills CODIGO from the CodPedido text and
        /// then connects the dictionary, in that order.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        
        /// <summary>
        /// Source read by DataBand2 by name. None of the three relations created in
        /// InitializeComponent involves it.
        /// </summary>
        public Report.PedidoFormaPgtoDataSource PedidoFormaPgto;
        
        /// <summary>
        /// Source at the center of the relations. It is the child of Clientes through CODCLI, and
        /// the parent of PedidoItem through CODPEDIDO and of Financeiro through CODPEDIDO matched
        /// to IDREF.
        /// </summary>
        public Report.PedidoDataSource Pedido;
        
        /// <summary>
        /// Child of Pedido with CODPEDIDO on both sides, and the data source of DataBand1.
        /// </summary>
        public Report.PedidoItemDataSource PedidoItem;
        
        /// <summary>
        /// Parent in RelationClientes. Pedido.RelationClientes returns the customer row whose
        /// CODCLI equals the current order's CODCLI.
        /// </summary>
        public Report.ClientesDataSource Clientes;
        
        /// <summary>
        /// Child of Pedido in RelationPedFin. Here the matching column is IDREF, not CODPEDIDO, so
        /// an order's rows are those whose IDREF holds its CODPEDIDO.
        /// </summary>
        public Report.FinanceiroDataSource Financeiro;
        
        public Report.FormaPagtoDataSource FormaPagto;
        
        public Report.CondPagtoDataSource CondPagto;
        
        /// <summary>
        /// Read directly by the company texts, with no relation to Pedido. The header therefore
        /// shows the current Empresa row no matter which order is printing.
        /// </summary>
        public Report.EmpresaDataSource Empresa;
        
 /// <summary>
 /// All bands, components and data sources are built in InitializeComponent. The public fields
 /// above stay null until it has run.
 /// </summary>
 public Report()        {
            // Every handler below reads component or data source fields, so this call must finish
            // before any rendering. It builds the first half of the layout and then calls
            // InitializeComponent2 for the rest.
            this.InitializeComponent();
        }

        /// <summary>
        /// The engine calls this before a pass it may roll back. Each pushed variable must be
        /// popped under the same name in RestoreState.
        /// </summary>
        public override void SaveState(string stateName)
        {
            // The base call stores the engine's own state under stateName. CODIGO is then pushed
            // under that same name, so one restore brings both back together.
            base.SaveState(stateName);
            // Without this push, CODIGO would keep whatever value a discarded pass left in it.
            States.PushInt(stateName, this, "CODIGO", CODIGO);
        }

        /// <summary>
        /// Pops must mirror the pushes in SaveState, with the same state name and key.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            // The engine state comes back first, then CODIGO. A rolled-back pass ends with CODIGO
            // at the value it had when SaveState ran.
            base.RestoreState(stateName);
            // The key "CODIGO" must match the key used in SaveState, or the value is not found.
            CODIGO = States.PopInt(stateName, this, "CODIGO");
        }

        #region StiReport Designer generated event
        /// <summary>
        /// Gives Text6 a link target on top of its fixed text. The value is a constant that does
        /// not depend on any data.
        /// </summary>
        public void Text6__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The embedded line break splits the credit into two lines within Text6's 0.8 cm
            // height.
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
            // Runs through the StiGetValue delegate that ReportWordsToEnd__EndRender installs. By
            // then PageNofM reflects the final page count. The true argument turns a null into
            // empty text.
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
            // Each text in the group header reads the current Pedido row, so the key returned here
            // and the data shown in the header come from the same record.
            e.Value = Pedido.CODPEDIDO;
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The column titles in GroupHeaderBand1 are all fixed strings. Only their x positions
            // tie them to the data columns in DataBand1.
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
            // Both values come through RelationClientes, so they belong to the customer row
            // matched on the order's CODCLI, not to the Clientes row the source is currently on.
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
            // Second phone at x 13, placed right after the first phone (Text55, x 10) on row y
            // 3.5. The single label Text56 covers both.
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
            // Contact name at x 2 on row y 4, to the right of the Text54 label.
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
            // First phone at x 10, between the Text56 label at x 8 and the second phone at x 13.
            e.Value = ToString(sender, Pedido.RelationClientes.FONE, true);
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The trailing space is part of the label text. The label sits in its own 2 cm cell at
            // x 8, apart from the number cell.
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
            // String concatenation in C# treats a null operand as empty text. A null company name
            // therefore leaves the line starting with the "  -  Fantasia:" separator.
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
            // Company trade name on the top row at x 4, width 9, directly above the three-line
            // address block of Text14 that starts at y 0.5.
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
            // CheckExcelValue runs first and TextFormat second. TextFormat is a date format built
            // with the "d" pattern in InitializeComponent, so the date prints in short form
            // without the time.
            e.Value = Text57.TextFormat.Format(CheckExcelValue(sender, Pedido.DTEMISSAO));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Issue time, kept in its own field apart from DTEMISSAO.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // No TextFormat is assigned to Text26 in InitializeComponent, so the time prints in
            // whatever text form ToString gives it. A null prints as empty text.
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
            // Delivery type printed as stored, at x 11 with width 8, to the right of the Text58
            // label on row y 4.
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
            // InitializeComponent sets no explicit TextFormat on Text16, so the component's
            // default format is what applies to the description.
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
            // Text19's number format in InitializeComponent uses the same arguments as Text7,
            // Text15, Text18 and Text3, so line totals, prices, discounts, surcharges and the
            // order total all print alike.
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, PedidoItem.TOTALITEM));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Quantity's number format differs from the money columns only in its third argument:
            // 3 instead of 2.
            e.Value = Text10.TextFormat.Format(CheckExcelValue(sender, PedidoItem.QTDE));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Gross unit price, formatted the same way as the line total in Text19.
            e.Value = Text7.TextFormat.Format(CheckExcelValue(sender, PedidoItem.PRECOVENDBRUTO));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Discount amount of the line, with the same money format as Text19.
            e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, PedidoItem.VLRDESC));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Surcharge amount of the line, with the same money format as Text19.
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, PedidoItem.VLRACRES));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        /// <summary>
        /// Warehouse aisle of the item, shown in the column under the "Corredor" header.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // InitializeComponent sets no explicit format for Text47, so the aisle value goes
            // through the component's default TextFormat.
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
            // Text3 sits at x 16 with width 1.5, the same as Text19, so the order total lines up
            // under the column of line totals.
            e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, Pedido.VLRTOTAL));
        }
        #endregion StiReport Designer generated event

        #region StiReport Designer generated event
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Payment column titles are fixed strings. Their x positions are what place them over
            // the DataBand2 columns.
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
            // Title number printed as stored, at x 7.6 with width 1.8, under the "No. Título"
            // header of Text39.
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
            // Fixed label for the notes printed by Text41.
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
            // The order code typed in the dialog is the CODIGO that the queries read.
            int.TryParse(this.CodPedido.Text, out this.CODIGO);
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

        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// First half of the designer setup: creates the data sources, relations and the CODIGO variable, the page
        /// and the bands and texts up to DataBand2, names them and hangs each text's event on its handler, then calls
        /// InitializeComponent2, which creates the rest and puts every component on its page and band.
        /// </summary>
        private void InitializeComponent()
        {
            #region Load DataSources
            this.PedidoFormaPgto = new Report.PedidoFormaPgtoDataSource();
            this.Pedido = new Report.PedidoDataSource();
            this.PedidoItem = new Report.PedidoItemDataSource();
            this.Clientes = new Report.ClientesDataSource();
            this.Financeiro = new Report.FinanceiroDataSource();
            this.FormaPagto = new Report.FormaPagtoDataSource();
            this.CondPagto = new Report.CondPagtoDataSource();
            this.Empresa = new Report.EmpresaDataSource();
            #endregion Load DataSources
            #region Relations
            this.ParentRelationClientes = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationClientes", "RelationClientes", "RelationClientes", this.Clientes, this.Pedido, new string[] {"CODCLI"}, new string[] {"CODCLI"});
            this.ParentRelationPedFin = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationPedFin", "RelationPedFin", "RelationPedFin", this.Pedido, this.Financeiro, new string[] {"CODPEDIDO"}, new string[] {"IDREF"});
            this.ParentRelationPedItem = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationPedItem", "RelationPedItem", "RelationPedItem", this.Pedido, this.PedidoItem, new string[] {"CODPEDIDO"}, new string[] {"CODPEDIDO"});
            #endregion Relations
            #region Variables
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "CODIGO", "CODIGO", typeof(int), "0", false, false));
            #endregion Variables
            this.NeedsCompiling = false;
            this.CODIGO = 0;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            #region Create objects
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text50 = new Stimulsoft.Report.Components.StiText();
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.Text51 = new Stimulsoft.Report.Components.StiText();
            this.Text46 = new Stimulsoft.Report.Components.StiText();
            this.Text48 = new Stimulsoft.Report.Components.StiText();
            this.Text49 = new Stimulsoft.Report.Components.StiText();
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text33 = new Stimulsoft.Report.Components.StiText();
            this.Text28 = new Stimulsoft.Report.Components.StiText();
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text53 = new Stimulsoft.Report.Components.StiText();
            this.Text54 = new Stimulsoft.Report.Components.StiText();
            this.Text55 = new Stimulsoft.Report.Components.StiText();
            this.Text56 = new Stimulsoft.Report.Components.StiText();
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text29 = new Stimulsoft.Report.Components.StiText();
            this.Text30 = new Stimulsoft.Report.Components.StiText();
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            this.Image1 = new Stimulsoft.Report.Components.StiImage();
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            this.Text57 = new Stimulsoft.Report.Components.StiText();
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            this.Text58 = new Stimulsoft.Report.Components.StiText();
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            this.Text61 = new Stimulsoft.Report.Components.StiText();
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text47 = new Stimulsoft.Report.Components.StiText();
            this.ColumnFooterBand1 = new Stimulsoft.Report.Components.StiColumnFooterBand();
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            this.DataBand2 = new Stimulsoft.Report.Components.StiDataBand();
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            #endregion Create objects
            //
            // Page1
            //
            this.Page1.Name = "Page1";
            //
            // PageFooterBand1
            //
            this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.8);
            this.PageFooterBand1.Name = "PageFooterBand1";
            //
            // Text6
            //
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6, 0.8);
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text6__GetHyperlink);
            //
            // Text50
            //
            this.Text50.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.8);
            this.Text50.Name = "Text50";
            this.Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
            //
            // GroupHeaderBand1
            //
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 5);
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            //
            // Text51
            //
            this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 4.5, 1.5, 0.4);
            this.Text51.Name = "Text51";
            this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
            //
            // Text46
            //
            this.Text46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.5, 3, 0.4);
            this.Text46.Name = "Text46";
            this.Text46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
            //
            // Text48
            //
            this.Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 4.5, 6, 0.4);
            this.Text48.Name = "Text48";
            this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
            //
            // Text49
            //
            this.Text49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 4.5, 1, 0.4);
            this.Text49.Name = "Text49";
            this.Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
            //
            // Text8
            //
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.5, 4.5, 1.5, 0.4);
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            //
            // Text9
            //
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 4.5, 1.5, 0.4);
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            //
            // Text23
            //
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 4.5, 1.5, 0.4);
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            //
            // Text24
            //
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.5, 4.5, 1.5, 0.4);
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            //
            // Text2
            //
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3, 19, 0.5);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            //
            // Text35
            //
            this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.5, 8, 0.4);
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            //
            // Text33
            //
            this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 2.5, 3, 0.4);
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
            //
            // Text28
            //
            this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 2.5, 2, 0.4);
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            //
            // Text12
            //
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 3.5, 3, 0.4);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            //
            // Text25
            //
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 2.5, 6, 0.4);
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            //
            // Text53
            //
            this.Text53.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 4, 6, 0.4);
            this.Text53.Name = "Text53";
            this.Text53.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
            //
            // Text54
            //
            this.Text54.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4, 2, 0.4);
            this.Text54.Name = "Text54";
            this.Text54.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
            //
            // Text55
            //
            this.Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 3.5, 3, 0.4);
            this.Text55.Name = "Text55";
            this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            //
            // Text56
            //
            this.Text56.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 3.5, 2, 0.4);
            this.Text56.Name = "Text56";
            this.Text56.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
            //
            // Text1
            //
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.5, 2, 0.4);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            //
            // Text21
            //
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 2, 2, 0.4);
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            //
            // Text29
            //
            this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 2, 0.4);
            this.Text29.Name = "Text29";
            this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            //
            // Text30
            //
            this.Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 2, 15, 0.4);
            this.Text30.Name = "Text30";
            this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
            //
            // Text14
            //
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0.5, 9, 1.2);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            //
            // Text13
            //
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.5, 1, 3.5, 0.4);
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            //
            // Text5
            //
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0, 2.5, 0.4);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            //
            // Text27
            //
            this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.5, 0, 3.5, 0.4);
            this.Text27.Name = "Text27";
            this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            //
            // Text32
            //
            this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 9, 0.4);
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            //
            // Image1
            //
            this.Image1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 1.8);
            this.Image1.Name = "Image1";
            //
            // Text52
            //
            this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0.5, 2.5, 0.4);
            this.Text52.Name = "Text52";
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            //
            // Text57
            //
            this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.5, 0.5, 2, 0.4);
            this.Text57.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text57.Name = "Text57";
            this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
            //
            // Text26
            //
            this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.5, 0.5, 1.5, 0.4);
            this.Text26.Name = "Text26";
            this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            //
            // Text31
            //
            this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.5, 4.5, 1.5, 0.4);
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            //
            // Text58
            //
            this.Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 4, 3, 0.4);
            this.Text58.Name = "Text58";
            this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
            //
            // Text60
            //
            this.Text60.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 4, 8, 0.4);
            this.Text60.Name = "Text60";
            this.Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            //
            // Text61
            //
            this.Text61.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 1, 2.5, 0.4);
            this.Text61.Name = "Text61";
            this.Text61.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
            //
            // DataBand1
            //
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.4);
            this.DataBand1.DataSourceName = "PedidoItem";
            this.DataBand1.Name = "DataBand1";
            //
            // Text11
            //
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3, 0.4);
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            //
            // Text16
            //
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 0, 6, 0.4);
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            //
            // Text17
            //
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 0, 1, 0.4);
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            //
            // Text19
            //
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 1.5, 0.4);
            this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            //
            // Text10
            //
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 1.5, 0.4);
            this.Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, true, " ");
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            //
            // Text7
            //
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.5, 0, 1.5, 0.4);
            this.Text7.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            //
            // Text15
            //
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0, 1.5, 0.4);
            this.Text15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            //
            // Text18
            //
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.5, 0, 1.5, 0.4);
            this.Text18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            //
            // Text47
            //
            this.Text47.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.5, 0, 1.5, 0.4);
            this.Text47.Name = "Text47";
            this.Text47.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text47__GetValue);
            //
            // ColumnFooterBand1
            //
            this.ColumnFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
            this.ColumnFooterBand1.Name = "ColumnFooterBand1";
            //
            // Text4
            //
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0, 3, 0.4);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            //
            // Text3
            //
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 1.5, 0.4);
            this.Text3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            //
            // Text22
            //
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 4, 0.4);
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            //
            // Text20
            //
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.2, 0.5, 1.6, 0.4);
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            //
            // Text39
            //
            this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.6, 0.5, 1.8, 0.4);
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            //
            // Text40
            //
            this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.4, 0.5, 1.6, 0.4);
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            //
            // Text59
            //
            this.Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0.5, 3.6, 0.4);
            this.Text59.Name = "Text59";
            this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            //
            // DataBand2
            //
            this.DataBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.4);
            this.DataBand2.DataSourceName = "PedidoFormaPgto";
            this.DataBand2.Name = "DataBand2";
            //
            // Text34
            //
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 4, 0.4);
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            //
            // Text36
            //
            this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 3.6, 0.4);
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            //
            // Text37
            //
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.6, 0, 1.8, 0.4);
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.InitializeComponent2();
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
#pragma warning restore 1591
