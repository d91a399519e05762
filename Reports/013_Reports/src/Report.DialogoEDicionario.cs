/*
 * Describes the data model and page layout of an order printout that shows a small dialog first.
 * It builds 57 typed columns as locals and spreads them over five SQL data sources. It creates and
 * styles three dialog controls, then sets the Page and Parent links for every band and component
 * on the print page Page1 and on the dialog page Form1. Control runs straight down with no
 * branches: ownership links first, then each container's Components list is cleared and refilled,
 * then the two pages are installed, and last the relations, sources, database and event handlers
 * go into the report's Dictionary. The container lists are rebuilt on each call, but the
 * dictionary collections and the event subscriptions are only appended to, so a second call on the
 * same instance would attach every handler again.
 */
#region StiReport Designer generated code - do not modify

namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Second stage of report setup: it wires existing components into pages and bands, builds
        /// the data dictionary and hooks events. Every field it reads (Page1, Form1, the bands, the
        /// Text components, CodPedido, ButtonControl1, the data sources and relations) must already
        /// be constructed before this runs, or the first member access throws
        /// NullReferenceException. Only ButtonControl2, LabelControl3, LabelControl4 and the
        /// printer settings are created here.
        /// </summary>
        public void InitializeComponent2()
        {
            #region StiReport initialization

            // Create all used Data Sources
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Pedido_CODPEDIDO_CODPEDIDO_0 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int));
            // DTEMISSAO holds the calendar date as a DateTime. The separate HREMISSAO column below
            // holds the time of day, so an expression that needs a full timestamp has to combine
            // the two.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Pedido_DTEMISSAO_DTEMISSAO_1 = new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime));
            // HREMISSAO is the only nullable column, so a missing emission time is allowed.
            // DTEMISSAO and DTVENC are plain DateTime and are not declared nullable.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Pedido_HREMISSAO_HREMISSAO_2 = new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.Nullable<System.TimeSpan>));
            // Pedido.CODCLI is declared int, and Clientes.CODCLI further down is int too. Keep
            // both declarations the same type, so a value read from one compares with the other
            // without conversion.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Pedido_CODCLI_CODCLI_3 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int));
            // CODFORMA and CODCOND appear again in PedidoFormaPgto as int columns. Like CODPEDIDO,
            // these names repeat across sources and need the source name in front of them in
            // expressions.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Pedido_CODFORMA_CODFORMA_4 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int));
            // Each constructor call passes the same string three times, followed by the CLR type.
            // The column name that the query returns and the name that report expressions use
            // therefore stay identical; renaming one means changing every argument.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Pedido_CODCOND_CODCOND_5 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int));
            // VLRTOTAL is decimal rather than double, so money stays exact in base ten. For
            // example, 0.10 plus 0.20 gives exactly 0.30, while double arithmetic would leave a
            // tiny remainder that can show up after rounding.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Pedido_VLRTOTAL_VLRTOTAL_6 = new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal));
            // OBS is a string here, and PedidoItem also declares its own OBS. A bare OBS in an
            // expression is ambiguous between the two sources.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Pedido_OBS_OBS_7 = new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string));
            // PedidoItem's columns start here. It has thirteen, second only to Clientes'
            // seventeen, and they run in suffix order 8 to 20.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_CODPEDIDOITEM_CODPEDIDOITEM_8 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDOITEM", "CODPEDIDOITEM", "CODPEDIDOITEM", typeof(int));
            // PedidoItem, PedidoFormaPgto and Pedido each carry their own CODPEDIDO column. The
            // column name repeats across sources, so expressions have to qualify it with the
            // source name.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_CODPEDIDO_CODPEDIDO_9 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int));
            // CODBARRA is a string, so the text keeps every character the query returns. A value
            // such as 0012 stays 0012, where a numeric type would reduce it to 12.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_CODBARRA_CODBARRA_10 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string));
            // CODPROD is an int, while the CODBARRA column above is text. The two are separate
            // fields, and nothing in this method links one to the other.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_CODPROD_CODPROD_11 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(int));
            // DESCRICAO is plain text of any length. The width of the component that prints it
            // decides how much of it shows.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_DESCRICAO_DESCRICAO_12 = new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string));
            // QTDE is decimal, so fractional quantities such as 1.5 or 0.25 keep their exact value
            // instead of being cut to a whole number.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_QTDE_QTDE_13 = new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_UNIDADE_UNIDADE_14 = new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string));
            // PRECOVENDBRUTO, TOTALITEM, VLRDESC and VLRACRES are all decimal. This method only
            // declares them; none of these values is computed from the others here.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_PRECOVENDBRUTO_PRECOVENDBRUTO_15 = new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVENDBRUTO", "PRECOVENDBRUTO", "PRECOVENDBRUTO", typeof(decimal));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_TOTALITEM_TOTALITEM_16 = new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_VLRDESC_VLRDESC_17 = new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(decimal));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_VLRACRES_VLRACRES_18 = new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES", "VLRACRES", "VLRACRES", typeof(decimal));
            // NOME is a string column on PedidoItem itself, so it is read with the item rows
            // rather than fetched through another source.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_NOME_NOME_19 = new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoItem_OBS_OBS_20 = new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string));
            // PedidoFormaPgto's nine columns start here, with suffixes 21 to 29. It carries its
            // own CODPEDIDO, CODFORMA and CODCOND, which repeat the int types used in Pedido.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoFormaPgto_CODPEDIDO_CODPEDIDO_21 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoFormaPgto_CODFORMA_CODFORMA_22 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoFormaPgto_CODCOND_CODCOND_23 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int));
            // FORMAPGTO and CONDICAO are strings that sit next to the int codes CODFORMA and
            // CODCOND. The source therefore carries both the codes and their text forms.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoFormaPgto_FORMAPGTO_FORMAPGTO_24 = new Stimulsoft.Report.Dictionary.StiDataColumn("FORMAPGTO", "FORMAPGTO", "FORMAPGTO", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoFormaPgto_CONDICAO_CONDICAO_25 = new Stimulsoft.Report.Dictionary.StiDataColumn("CONDICAO", "CONDICAO", "CONDICAO", typeof(string));
            // VLRFORMAPGTO and VLRTITULO below are both decimal. They are separate columns, and
            // nothing in this method relates one to the other.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoFormaPgto_VLRFORMAPGTO_VLRFORMAPGTO_26 = new Stimulsoft.Report.Dictionary.StiDataColumn("VLRFORMAPGTO", "VLRFORMAPGTO", "VLRFORMAPGTO", typeof(decimal));
            // NRTITULO is a string, so any formatting the query returns is kept as is.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoFormaPgto_NRTITULO_NRTITULO_27 = new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoFormaPgto_DTVENC_DTVENC_28 = new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime));
            // VLRTITULO is the last PedidoFormaPgto column. The order of these locals matters only
            // because the AddRange call further down lists them in the same order.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_PedidoFormaPgto_VLRTITULO_VLRTITULO_29 = new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal));
            // Clientes starts here with seventeen columns, suffixes 30 to 46. Its key column
            // CODCLI is int, matching Pedido.CODCLI.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_CODCLI_CODCLI_30 = new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_RAZAOSOCIAL_RAZAOSOCIAL_31 = new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_FANTASIA_FANTASIA_32 = new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string));
            // TIPOJURFIS is a string column. The source holds both the CNPJ and IE pair and the
            // CPF and RG pair, and nothing in this method chooses which pair to print.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_TIPOJURFIS_TIPOJURFIS_33 = new Stimulsoft.Report.Dictionary.StiDataColumn("TIPOJURFIS", "TIPOJURFIS", "TIPOJURFIS", typeof(string));
            // CNPJ, IE, CPF and RG are all strings. Leading zeros and any separators in the
            // returned text survive, which a numeric type would drop.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_CNPJ_CNPJ_34 = new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_IE_IE_35 = new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_CPF_CPF_36 = new Stimulsoft.Report.Dictionary.StiDataColumn("CPF", "CPF", "CPF", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_RG_RG_37 = new Stimulsoft.Report.Dictionary.StiDataColumn("RG", "RG", "RG", typeof(string));
            // The delivery address is split over ENDENTRG, BAIRROENTRG, CIDADEENTRG, CEPENTRG,
            // ESTADOENTRG and NRCASAENTR, all strings. A layout that prints the full address has
            // to join them itself.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_ENDENTRG_ENDENTRG_38 = new Stimulsoft.Report.Dictionary.StiDataColumn("ENDENTRG", "ENDENTRG", "ENDENTRG", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_BAIRROENTRG_BAIRROENTRG_39 = new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRROENTRG", "BAIRROENTRG", "BAIRROENTRG", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_CIDADEENTRG_CIDADEENTRG_40 = new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADEENTRG", "CIDADEENTRG", "CIDADEENTRG", typeof(string));
            // CEPENTRG is text, so a value with a leading zero keeps it.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_CEPENTRG_CEPENTRG_41 = new Stimulsoft.Report.Dictionary.StiDataColumn("CEPENTRG", "CEPENTRG", "CEPENTRG", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_ESTADOENTRG_ESTADOENTRG_42 = new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADOENTRG", "ESTADOENTRG", "ESTADOENTRG", typeof(string));
            // CONTATO, FONE and FONE2 are independent string columns. An empty FONE2 is simply a
            // string value, and nothing here falls back from one phone column to another.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_CONTATO_CONTATO_43 = new Stimulsoft.Report.Dictionary.StiDataColumn("CONTATO", "CONTATO", "CONTATO", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_FONE_FONE_44 = new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_FONE2_FONE2_45 = new Stimulsoft.Report.Dictionary.StiDataColumn("FONE2", "FONE2", "FONE2", typeof(string));
            // NRCASAENTR is the last Clientes column. It is declared apart from ENDENTRG, so the
            // house number and the street are printed by separate fields.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Clientes_NRCASAENTR_NRCASAENTR_46 = new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASAENTR", "NRCASAENTR", "NRCASAENTR", typeof(string));
            // Empresa has no key column, unlike the other sources. Nothing in this list ties it to
            // an order or a customer.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Empresa_FANTASIA_FANTASIA_47 = new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string));
            // Empresa's ten columns run from suffix 47 to 56. FANTASIA, RAZAOSOCIAL, CNPJ, IE and
            // FONE reuse names already found in Clientes, so expressions must name the source to
            // pick the right one.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Empresa_RAZAOSOCIAL_RAZAOSOCIAL_48 = new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Empresa_CNPJ_CNPJ_49 = new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Empresa_IE_IE_50 = new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Empresa_FONE_FONE_51 = new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string));
            // Empresa's address columns ENDERECO, CIDADE, BAIRRO and ESTADO have no delivery
            // suffix, unlike the matching Clientes columns.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Empresa_ENDERECO_ENDERECO_52 = new Stimulsoft.Report.Dictionary.StiDataColumn("ENDERECO", "ENDERECO", "ENDERECO", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Empresa_CIDADE_CIDADE_53 = new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Empresa_BAIRRO_BAIRRO_54 = new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRRO", "BAIRRO", "BAIRRO", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Empresa_ESTADO_ESTADO_55 = new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADO", "ESTADO", "ESTADO", typeof(string));
            // EMAIL ends the list. The numeric suffixes 0 to 56 in the local names only give
            // creation order, counting 57 columns in all; the engine never receives them.
            Stimulsoft.Report.Dictionary.StiDataColumn dataItemParameter_Empresa_EMAIL_EMAIL_56 = new Stimulsoft.Report.Dictionary.StiDataColumn("EMAIL", "EMAIL", "EMAIL", typeof(string));
            // These three dialog controls are instantiated here, while the other Form1 controls
            // are not. The property blocks below set them up before they are attached to Form1.
            ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Assigning new objects replaces whatever these three fields held before the call. The
            // other Form1 controls, CodPedido and ButtonControl1, are used as found.
            LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // LabelControl4 is created last of the three. Its properties are set below before it
            // is attached to Form1.
            LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // ButtonControl2
            // 
            this.ButtonControl2.Cancel = true;
            // ClientRectangle repeats Location and Size (160,64 and 96x24). Keep the two in step
            // when moving or resizing, or the designer and runtime can disagree.
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 64, 96, 24);
            // DialogResult.Cancel is the value the dialog returns when this button is pressed.
            // Together with Cancel = true above, the button acts as the form's cancel choice.
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // ForeColor is set to black explicitly rather than inherited, so the button text stays
            // black even if the form's colour changes.
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 64);
            // Name is the string identifier of the component, set to match the field that holds
            // it.
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            // The ampersand marks C as the Alt mnemonic and is not drawn.
            this.ButtonControl2.Text = "&Cancelar";
            // Each control gets its own 8-point font object instead of relying on Form1's font.
            // Changing the form font alone therefore leaves this button unchanged.
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Guid and Image are set to null explicitly, so the button carries no identifier and
            // shows text only.
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // 
            // LabelControl3
            // 
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // Same pairing as the button: the rectangle 8,16,72x24 has to match Location and Size
            // below.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
            // ForeColor black with the SystemColors.Control background set above gives dark text
            // on the standard dialog face.
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 16);
            this.LabelControl3.Name = "LabelControl3";
            // The label is 72 by 24, so the label text must fit in 72 pixels at 8 point or it will
            // be clipped.
            this.LabelControl3.Size = new System.Drawing.Size(72, 24);
            this.LabelControl3.Text = "Cod. Pedido :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Guid is null here too, matching the other two new controls.
            this.LabelControl3.Guid = null;
            // 
            // LabelControl4
            // 
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // At 8,104 this label sits beneath the button row at y 64 to 88.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 136, 16);
            // The LabelControl4 rectangle spans x 8 to 144 and y 104 to 120, which is 16 pixels
            // high, enough for one line at 8 point.
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 104);
            this.LabelControl4.Name = "LabelControl4";
            // The 136 pixel width limits how long the label text can be before it is cut off.
            this.LabelControl4.Size = new System.Drawing.Size(136, 16);
            this.LabelControl4.Text = "(c) DRABERIX Solus Report";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Guid null completes the setup; LabelControl4 gets no explicit Cancel or DialogResult
            // because it is a label.
            this.LabelControl4.Guid = null;
            // 
            // Form1
            // 
            this.Form1.ExcelSheetValue = null;
            // The form gets the same 8-point size that each control sets for itself. A control
            // keeps its own font even if this one changes.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Report_PrinterSettings
            // 
            Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The printer settings object is created just before assignment, so PrinterSettings is
            // never left null after this point.
            this.ReportDescription = null;
            // From here on the method stops building new objects and only links the existing
            // fields together.
            this.PrinterSettings = Report_PrinterSettings;
            // 
            // Page1
            // 
            this.Page1.Page = Page1;
            // A page's Page property points at the page itself, which is the same pattern used for
            // Form1 further down.
            this.Page1.Report = this;
            // Page1_Watermark is read from a field, so it must exist before this runs; this method
            // never creates it.
            this.Page1.Watermark = Page1_Watermark;
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Page = Page1;
            // Page and Parent are both set for each component. Parent names the container and Page
            // names the page that owns it, and a band's Parent is the page itself.
            this.PageFooterBand1.Parent = Page1;
            // 
            // Text6
            // 
            this.Text6.Page = Page1;
            // Text6 and Text34 are the only two components of the footer band, and the AddRange
            // further down lists the same pair.
            this.Text6.Parent = PageFooterBand1;
            // 
            // Text34
            // 
            this.Text34.Page = Page1;
            // When a component moves to another band, change its Parent here and also move it in
            // that band's AddRange list below, so the two stay in step.
            this.Text34.Parent = PageFooterBand1;
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Page = Page1;
            // ColumnHeader1 owns 31 components: 30 Text fields plus Image1. The Parent assignments
            // that follow list them in the same order as the header's AddRange call.
            this.ColumnHeader1.Parent = Page1;
            // 
            // Text5
            // 
            this.Text5.Page = Page1;
            this.Text5.Parent = ColumnHeader1;
            // 
            // Text27
            // 
            this.Text27.Page = Page1;
            this.Text27.Parent = ColumnHeader1;
            // 
            // Text32
            // 
            this.Text32.Page = Page1;
            this.Text32.Parent = ColumnHeader1;
            // 
            // Image1
            // 
            this.Image1.Page = Page1;
            // Image1 is the only component in this method that is not a Text or a dialog control;
            // it is wired exactly like its neighbours.
            this.Image1.Parent = ColumnHeader1;
            // 
            // Text14
            // 
            this.Text14.Page = Page1;
            this.Text14.Parent = ColumnHeader1;
            // 
            // Text13
            // 
            this.Text13.Page = Page1;
            this.Text13.Parent = ColumnHeader1;
            // 
            // Text36
            // 
            this.Text36.Page = Page1;
            this.Text36.Parent = ColumnHeader1;
            // 
            // Text38
            // 
            this.Text38.Page = Page1;
            this.Text38.Parent = ColumnHeader1;
            // 
            // Text45
            // 
            this.Text45.Page = Page1;
            this.Text45.Parent = ColumnHeader1;
            // 
            // Text21
            // 
            this.Text21.Page = Page1;
            this.Text21.Parent = ColumnHeader1;
            // 
            // Text29
            // 
            this.Text29.Page = Page1;
            this.Text29.Parent = ColumnHeader1;
            // 
            // Text30
            // 
            this.Text30.Page = Page1;
            this.Text30.Parent = ColumnHeader1;
            // 
            // Text25
            // 
            this.Text25.Page = Page1;
            this.Text25.Parent = ColumnHeader1;
            // 
            // Text53
            // 
            this.Text53.Page = Page1;
            this.Text53.Parent = ColumnHeader1;
            // 
            // Text54
            // 
            this.Text54.Page = Page1;
            this.Text54.Parent = ColumnHeader1;
            // 
            // Text55
            // 
            this.Text55.Page = Page1;
            this.Text55.Parent = ColumnHeader1;
            // 
            // Text56
            // 
            this.Text56.Page = Page1;
            this.Text56.Parent = ColumnHeader1;
            // 
            // Text1
            // 
            this.Text1.Page = Page1;
            // The Text numbers do not follow layout order. Text1 comes after Text56 here, so the
            // numbers give no clue to position.
            this.Text1.Parent = ColumnHeader1;
            // 
            // Text33
            // 
            this.Text33.Page = Page1;
            this.Text33.Parent = ColumnHeader1;
            // 
            // Text28
            // 
            this.Text28.Page = Page1;
            this.Text28.Parent = ColumnHeader1;
            // 
            // Text12
            // 
            this.Text12.Page = Page1;
            this.Text12.Parent = ColumnHeader1;
            // 
            // Text2
            // 
            this.Text2.Page = Page1;
            this.Text2.Parent = ColumnHeader1;
            // 
            // Text35
            // 
            this.Text35.Page = Page1;
            this.Text35.Parent = ColumnHeader1;
            // 
            // Text51
            // 
            this.Text51.Page = Page1;
            this.Text51.Parent = ColumnHeader1;
            // 
            // Text46
            // 
            this.Text46.Page = Page1;
            this.Text46.Parent = ColumnHeader1;
            // 
            // Text48
            // 
            this.Text48.Page = Page1;
            this.Text48.Parent = ColumnHeader1;
            // 
            // Text49
            // 
            this.Text49.Page = Page1;
            this.Text49.Parent = ColumnHeader1;
            // 
            // Text8
            // 
            this.Text8.Page = Page1;
            this.Text8.Parent = ColumnHeader1;
            // 
            // Text9
            // 
            this.Text9.Page = Page1;
            this.Text9.Parent = ColumnHeader1;
            // 
            // Text23
            // 
            this.Text23.Page = Page1;
            this.Text23.Parent = ColumnHeader1;
            // 
            // Text24
            // 
            this.Text24.Page = Page1;
            this.Text24.Parent = ColumnHeader1;
            // 
            // DataBand1
            // 
            this.DataBand1.Page = Page1;
            // DataBand1 is parented to Page1 like the other bands, and its ten Text components
            // follow.
            this.DataBand1.Parent = Page1;
            // 
            // Text11
            // 
            this.Text11.Page = Page1;
            // Text11 through Text22 below all name DataBand1 as Parent. These ten entries match
            // the DataBand1 AddRange list one to one.
            this.Text11.Parent = DataBand1;
            // 
            // Text16
            // 
            this.Text16.Page = Page1;
            this.Text16.Parent = DataBand1;
            // 
            // Text17
            // 
            this.Text17.Page = Page1;
            this.Text17.Parent = DataBand1;
            // 
            // Text19
            // 
            this.Text19.Page = Page1;
            this.Text19.Parent = DataBand1;
            // 
            // Text10
            // 
            this.Text10.Page = Page1;
            this.Text10.Parent = DataBand1;
            // 
            // Text7
            // 
            this.Text7.Page = Page1;
            this.Text7.Parent = DataBand1;
            // 
            // Text15
            // 
            this.Text15.Page = Page1;
            this.Text15.Parent = DataBand1;
            // 
            // Text18
            // 
            this.Text18.Page = Page1;
            this.Text18.Parent = DataBand1;
            // 
            // Text20
            // 
            this.Text20.Page = Page1;
            this.Text20.Parent = DataBand1;
            // 
            // Text22
            // 
            this.Text22.Page = Page1;
            this.Text22.Parent = DataBand1;
            // 
            // ColumnFooter2
            // 
            this.ColumnFooter2.Page = Page1;
            // ColumnFooter2 comes right after DataBand1 in the page list below and owns four
            // components: Text4, Text3, Text37 and Text57.
            this.ColumnFooter2.Parent = Page1;
            // 
            // Text4
            // 
            this.Text4.Page = Page1;
            this.Text4.Parent = ColumnFooter2;
            // 
            // Text3
            // 
            this.Text3.Page = Page1;
            this.Text3.Parent = ColumnFooter2;
            // 
            // Text37
            // 
            this.Text37.Page = Page1;
            this.Text37.Parent = ColumnFooter2;
            // 
            // Text57
            // 
            this.Text57.Page = Page1;
            this.Text57.Parent = ColumnFooter2;
            // 
            // Data1
            // 
            this.Data1.Page = Page1;
            // Data1 is parented directly to Page1 and holds Text58 and Text59. In the page list it
            // sits between the two column footers.
            this.Data1.Parent = Page1;
            // 
            // Text58
            // 
            this.Text58.Page = Page1;
            this.Text58.Parent = Data1;
            // 
            // Text59
            // 
            this.Text59.Page = Page1;
            this.Text59.Parent = Data1;
            // 
            // ColumnFooter1
            // 
            this.ColumnFooter1.Page = Page1;
            // ColumnFooter1 is the last band on Page1 and owns Text43, Text44 and Text41.
            this.ColumnFooter1.Parent = Page1;
            // 
            // Text43
            // 
            this.Text43.Page = Page1;
            this.Text43.Parent = ColumnFooter1;
            // 
            // Text44
            // 
            this.Text44.Page = Page1;
            this.Text44.Parent = ColumnFooter1;
            // 
            // Text41
            // 
            this.Text41.Page = Page1;
            this.Text41.Parent = ColumnFooter1;
            // 
            // Form1
            // 
            this.Form1.Page = Form1;
            this.Form1.Report = this;
            // 
            // CodPedido
            // 
            this.CodPedido.Page = Form1;
            // CodPedido is linked to Form1 like the other controls. It must already exist, because
            // this method reads it without creating it.
            this.CodPedido.Parent = Form1;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1.Page = Form1;
            // ButtonControl1 is also used as found; only ButtonControl2 among the buttons is built
            // and styled in this method.
            this.ButtonControl1.Parent = Form1;
            // 
            // ButtonControl2
            // 
            this.ButtonControl2.Page = Form1;
            // These Page and Parent links for ButtonControl2 come after the properties set above,
            // so the control is fully set up before it joins the form.
            this.ButtonControl2.Parent = Form1;
            // 
            // LabelControl3
            // 
            this.LabelControl3.Page = Form1;
            this.LabelControl3.Parent = Form1;
            // 
            // LabelControl4
            // 
            this.LabelControl4.Page = Form1;
            this.LabelControl4.Parent = Form1;
            // 
            // ReportWordsToEnd
            // 
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Components.Clear();
            // Clear followed by AddRange makes the footer hold exactly Text6 and Text34, whatever
            // it held before. A rerun rebuilds the list instead of duplicating it.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                         this.Text6,
                                                                                                         this.Text34});
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Components.Clear();
            // Array order is z-order within the band, so later entries draw over earlier ones
            // where they overlap.
            this.ColumnHeader1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                        this.Text5,
                                                                                                        this.Text27,
                                                                                                        this.Text32,
                                                                                                        this.Image1,
                                                                                                        this.Text14,
                                                                                                        this.Text13,
                                                                                                        this.Text36,
                                                                                                        this.Text38,
                                                                                                        this.Text45,
                                                                                                        this.Text21,
                                                                                                        this.Text29,
                                                                                                        this.Text30,
                                                                                                        this.Text25,
                                                                                                        this.Text53,
                                                                                                        this.Text54,
                                                                                                        this.Text55,
                                                                                                        this.Text56,
                                                                                                        this.Text1,
                                                                                                        this.Text33,
                                                                                                        this.Text28,
                                                                                                        this.Text12,
                                                                                                        this.Text2,
                                                                                                        this.Text35,
                                                                                                        this.Text51,
                                                                                                        this.Text46,
                                                                                                        this.Text48,
                                                                                                        this.Text49,
                                                                                                        this.Text8,
                                                                                                        this.Text9,
                                                                                                        this.Text23,
                                                                                                        this.Text24});
            // 
            // DataBand1
            // 
            this.DataBand1.Components.Clear();
            // These are the per-row item fields. They repeat once for every record the band
            // iterates.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                    this.Text11,
                                                                                                    this.Text16,
                                                                                                    this.Text17,
                                                                                                    this.Text19,
                                                                                                    this.Text10,
                                                                                                    this.Text7,
                                                                                                    this.Text15,
                                                                                                    this.Text18,
                                                                                                    this.Text20,
                                                                                                    this.Text22});
            // 
            // ColumnFooter2
            // 
            this.ColumnFooter2.Components.Clear();
            // ColumnFooter2 is rebuilt the same way with its four Text components, in the order
            // their Parent was set above.
            this.ColumnFooter2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                        this.Text4,
                                                                                                        this.Text3,
                                                                                                        this.Text37,
                                                                                                        this.Text57});
            // 
            // Data1
            // 
            this.Data1.Components.Clear();
            // Data1 ends up with exactly Text58 and Text59.
            this.Data1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                this.Text58,
                                                                                                this.Text59});
            // 
            // ColumnFooter1
            // 
            this.ColumnFooter1.Components.Clear();
            // The three ColumnFooter1 components are listed as Text43, Text44, Text41, which is
            // the same order as their Parent assignments.
            this.ColumnFooter1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                        this.Text43,
                                                                                                        this.Text44,
                                                                                                        this.Text41});
            // 
            // Page1
            // 
            this.Page1.Components.Clear();
            // Bands are listed in the order they are added to the page. Moving an entry changes
            // where that band appears relative to the others.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                          this.PageFooterBand1,
                                                                                          this.ColumnHeader1,
                                                                                          this.DataBand1,
                                                                                          this.ColumnFooter2,
                                                                                          this.Data1,
                                                                                          this.ColumnFooter1});
            // 
            // Form1
            // 
            this.Form1.Components.Clear();
            // The five Form1 controls are added in the order CodPedido, the two buttons, then the
            // two labels. This matches their Parent assignments above.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                          this.CodPedido,
                                                                                          this.ButtonControl1,
                                                                                          this.ButtonControl2,
                                                                                          this.LabelControl3,
                                                                                          this.LabelControl4});
            // 
            // Report
            // 
            this.Pages.Clear();
            // Pages is cleared first, then the print page and the dialog page are added together.
            // Form1 follows Page1 in the list.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                                                               this.Page1,
                                                                               this.Form1});
            // Relations are added before their data sources are registered. They only hold
            // references, and the sources are resolved once the dictionary is complete.
            this.Dictionary.Relations.Add(this.ParentRelationClientes);
            // Three relations are added for five data sources. Like the other dictionary
            // collections, Relations is appended to here without being cleared first.
            this.Dictionary.Relations.Add(this.ParentRelationPedido);
            // ParentRelationPedItem is a field read here and must already be built; this method
            // only adds it to the dictionary.
            this.Dictionary.Relations.Add(this.ParentRelationPedItem);
            // Columns are added to each source before that source joins the dictionary, so the
            // source is fully described when it is registered.
            this.Pedido.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                               dataItemParameter_Pedido_CODPEDIDO_CODPEDIDO_0,
                                                                                               dataItemParameter_Pedido_DTEMISSAO_DTEMISSAO_1,
                                                                                               dataItemParameter_Pedido_HREMISSAO_HREMISSAO_2,
                                                                                               dataItemParameter_Pedido_CODCLI_CODCLI_3,
                                                                                               dataItemParameter_Pedido_CODFORMA_CODFORMA_4,
                                                                                               dataItemParameter_Pedido_CODCOND_CODCOND_5,
                                                                                               dataItemParameter_Pedido_VLRTOTAL_VLRTOTAL_6,
                                                                                               dataItemParameter_Pedido_OBS_OBS_7});
            // Pedido is registered with its eight columns now attached. DataSources is appended to
            // without a prior Clear, unlike the component lists above.
            this.Dictionary.DataSources.Add(this.Pedido);
            // The AddRange order sets the column order of PedidoItem, matching suffixes 8 to 20.
            this.PedidoItem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                                   dataItemParameter_PedidoItem_CODPEDIDOITEM_CODPEDIDOITEM_8,
                                                                                                   dataItemParameter_PedidoItem_CODPEDIDO_CODPEDIDO_9,
                                                                                                   dataItemParameter_PedidoItem_CODBARRA_CODBARRA_10,
                                                                                                   dataItemParameter_PedidoItem_CODPROD_CODPROD_11,
                                                                                                   dataItemParameter_PedidoItem_DESCRICAO_DESCRICAO_12,
                                                                                                   dataItemParameter_PedidoItem_QTDE_QTDE_13,
                                                                                                   dataItemParameter_PedidoItem_UNIDADE_UNIDADE_14,
                                                                                                   dataItemParameter_PedidoItem_PRECOVENDBRUTO_PRECOVENDBRUTO_15,
                                                                                                   dataItemParameter_PedidoItem_TOTALITEM_TOTALITEM_16,
                                                                                                   dataItemParameter_PedidoItem_VLRDESC_VLRDESC_17,
                                                                                                   dataItemParameter_PedidoItem_VLRACRES_VLRACRES_18,
                                                                                                   dataItemParameter_PedidoItem_NOME_NOME_19,
                                                                                                   dataItemParameter_PedidoItem_OBS_OBS_20});
            // PedidoItem is registered second, right after its thirteen columns are attached.
            this.Dictionary.DataSources.Add(this.PedidoItem);
            // PedidoFormaPgto gets its nine columns, suffixes 21 to 29, before it is registered.
            this.PedidoFormaPgto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                                        dataItemParameter_PedidoFormaPgto_CODPEDIDO_CODPEDIDO_21,
                                                                                                        dataItemParameter_PedidoFormaPgto_CODFORMA_CODFORMA_22,
                                                                                                        dataItemParameter_PedidoFormaPgto_CODCOND_CODCOND_23,
                                                                                                        dataItemParameter_PedidoFormaPgto_FORMAPGTO_FORMAPGTO_24,
                                                                                                        dataItemParameter_PedidoFormaPgto_CONDICAO_CONDICAO_25,
                                                                                                        dataItemParameter_PedidoFormaPgto_VLRFORMAPGTO_VLRFORMAPGTO_26,
                                                                                                        dataItemParameter_PedidoFormaPgto_NRTITULO_NRTITULO_27,
                                                                                                        dataItemParameter_PedidoFormaPgto_DTVENC_DTVENC_28,
                                                                                                        dataItemParameter_PedidoFormaPgto_VLRTITULO_VLRTITULO_29});
            // The sources are registered in the order Pedido, PedidoItem, PedidoFormaPgto,
            // Clientes, Empresa, which is also the order their Connecting handlers are attached
            // below.
            this.Dictionary.DataSources.Add(this.PedidoFormaPgto);
            // Clientes receives all seventeen of its columns in one call.
            this.Clientes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                                dataItemParameter_Clientes_CODCLI_CODCLI_30,
                                                                                                dataItemParameter_Clientes_RAZAOSOCIAL_RAZAOSOCIAL_31,
                                                                                                dataItemParameter_Clientes_FANTASIA_FANTASIA_32,
                                                                                                dataItemParameter_Clientes_TIPOJURFIS_TIPOJURFIS_33,
                                                                                                dataItemParameter_Clientes_CNPJ_CNPJ_34,
                                                                                                dataItemParameter_Clientes_IE_IE_35,
                                                                                                dataItemParameter_Clientes_CPF_CPF_36,
                                                                                                dataItemParameter_Clientes_RG_RG_37,
                                                                                                dataItemParameter_Clientes_ENDENTRG_ENDENTRG_38,
                                                                                                dataItemParameter_Clientes_BAIRROENTRG_BAIRROENTRG_39,
                                                                                                dataItemParameter_Clientes_CIDADEENTRG_CIDADEENTRG_40,
                                                                                                dataItemParameter_Clientes_CEPENTRG_CEPENTRG_41,
                                                                                                dataItemParameter_Clientes_ESTADOENTRG_ESTADOENTRG_42,
                                                                                                dataItemParameter_Clientes_CONTATO_CONTATO_43,
                                                                                                dataItemParameter_Clientes_FONE_FONE_44,
                                                                                                dataItemParameter_Clientes_FONE2_FONE2_45,
                                                                                                dataItemParameter_Clientes_NRCASAENTR_NRCASAENTR_46});
            // Clientes is the fourth source registered.
            this.Dictionary.DataSources.Add(this.Clientes);
            // Empresa's ten columns are attached here. They include no CODPEDIDO or CODCLI column.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                               dataItemParameter_Empresa_FANTASIA_FANTASIA_47,
                                                                                               dataItemParameter_Empresa_RAZAOSOCIAL_RAZAOSOCIAL_48,
                                                                                               dataItemParameter_Empresa_CNPJ_CNPJ_49,
                                                                                               dataItemParameter_Empresa_IE_IE_50,
                                                                                               dataItemParameter_Empresa_FONE_FONE_51,
                                                                                               dataItemParameter_Empresa_ENDERECO_ENDERECO_52,
                                                                                               dataItemParameter_Empresa_CIDADE_CIDADE_53,
                                                                                               dataItemParameter_Empresa_BAIRRO_BAIRRO_54,
                                                                                               dataItemParameter_Empresa_ESTADO_ESTADO_55,
                                                                                               dataItemParameter_Empresa_EMAIL_EMAIL_56});
            // Empresa is the last of the five sources registered, so the dictionary holds all
            // sources before the database entry is added.
            this.Dictionary.DataSources.Add(this.Empresa);
            // The first argument is the database name that the SQL data sources look up, so
            // renaming it here breaks every query. The connection string is stored inline in the
            // report dictionary.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", @"Data Source=(LOCAL)\SQLEXPRESS;Initial Catalog=DbSolus_draberix;Integrated Security=True", false));
            // Connecting fires before each source opens its connection. These handlers are where
            // each source's SQL command is prepared, for example with the order number typed into
            // the dialog.
            this.Pedido.Connecting += new System.EventHandler(this.GetPedido_SqlCommand);
            // Each of the five sources gets its own Connecting handler, and every registered
            // source is covered. Like EndRender, these are += subscriptions, so a repeated call
            // would run each handler twice.
            this.PedidoItem.Connecting += new System.EventHandler(this.GetPedidoItem_SqlCommand);
            // PedidoFormaPgto's handler is attached the same way as the others. The handlers are
            // methods of this class and are not defined in this method.
            this.PedidoFormaPgto.Connecting += new System.EventHandler(this.GetPedidoFormaPgto_SqlCommand);
            this.Clientes.Connecting += new System.EventHandler(this.GetClientes_SqlCommand);
            // Empresa's handler is attached last, which ends the setup. No step in this method
            // runs a query; the data is read only when the sources connect.
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);

            #endregion StiReport initialization
        }
    }
}

#endregion StiReport Designer generated code - do not modify
