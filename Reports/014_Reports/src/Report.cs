/*
 * Prints one sales order from a report page laid out in centimeters, plus a dialog page, Form1,
 * that asks for the order code. Clicking OK parses the typed code into CODIGO and connects the
 * dictionary, whose seven data sources each have a query handler hooked on Connecting. Clientes
 * reaches the order through RelationClientes on CODCLI, and PedidoItem hangs under Pedido on
 * CODPEDIDO. Page1 stacks a column header with company, order and client details, DataBand1 with
 * one row per PedidoItem record, a column footer with totals, notes and signature lines, and a
 * page footer. The page count in Text5 and the item count in Text28 print a stored placeholder
 * that an EndRender handler later swaps for the final value, and Text28_Count is reset, fed and
 * read by the three DataBand1 events in that order.
 */
using System;
using System.Data;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Pedido is the parent and PedidoItem the child, matched on CODPEDIDO, so the item rows
        /// shown under an order are those with the same order number.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedItem;

        /// <summary>
        /// Pedido is the parent and PedidoFormaPgto the child, also matched on CODPEDIDO.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedForma;

        /// <summary>
        /// Clientes is the parent and Pedido the child, matched on CODCLI. This is the link that
        /// the Pedido.RelationClientes reads in the header and footer handlers follow to reach the
        /// client row.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationClientes;

        /// <summary>
        /// CondPagto and, in the next relation, FormaPagto are both parents of PedidoFormaPgto,
        /// joined on CODCOND and CODFORMA respectively.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationCondicao;

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationFormaPgto;

        /// <summary>
        /// Order code taken from the dialog. It starts at 0, here and in the dictionary variable of
        /// the same name, whose default text is "0".
        /// </summary>
        public int CODIGO;

        /// <summary>
        /// Holds four bands in this order: PageFooterBand1, ColumnHeaderBand1, DataBand1 and
        /// ColumnFooterBand1, each 19 cm wide.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;

        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;

        public Stimulsoft.Report.Components.StiText Text6;

        /// <summary>
        /// Sits at x=15 with a width of 4, so its right edge meets the 19 cm right edge of the page
        /// footer.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text5;

        /// <summary>
        /// A 6.5 cm tall block: company lines at y=0 to 1.5, client lines at y=2.5 to 5.5 and the
        /// item column headings at y=6.
        /// </summary>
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

        /// <summary>
        /// A 3.6 by 1.8 cm picture at the top-left corner of the header, left of the company text
        /// cells that start at x=4. No event is hooked to it.
        /// </summary>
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

        /// <summary>
        /// Bound by name to the "PedidoItem" source. Its 0.4 cm row repeats for each item, and its
        /// cells share the x positions and widths of the headings at y=6.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;

        public Stimulsoft.Report.Components.StiText Text11;

        public Stimulsoft.Report.Components.StiText Text17;

        public Stimulsoft.Report.Components.StiText Text10;

        public Stimulsoft.Report.Components.StiText Text7;

        public Stimulsoft.Report.Components.StiText Text15;

        public Stimulsoft.Report.Components.StiText Text18;

        public Stimulsoft.Report.Components.StiText Text16;

        public Stimulsoft.Report.Components.StiText Text19;

        /// <summary>
        /// A 6 cm tall block holding the order total, item count, notes, notice, note lines and the
        /// signature slots.
        /// </summary>
        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooterBand1;

        public Stimulsoft.Report.Components.StiText Text43;

        public Stimulsoft.Report.Components.StiText Text44;

        public Stimulsoft.Report.Components.StiText Text41;

        public Stimulsoft.Report.Components.StiText Text42;

        public Stimulsoft.Report.Components.StiText Text4;

        public Stimulsoft.Report.Components.StiText Text3;

        public Stimulsoft.Report.Components.StiText Text31;

        public Stimulsoft.Report.Components.StiText Text28;

        /// <summary>
        /// Listed as the report's only aggregate function. It is reset in DataBand1__BeginRender,
        /// incremented in DataBand1__Rendering and read in Text28_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text28_Count;

        public Stimulsoft.Report.Components.StiText Text33;

        public Stimulsoft.Report.Components.StiText Text39;

        public Stimulsoft.Report.Components.StiText Text32;

        public Stimulsoft.Report.Components.StiText Text40;

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

        /// <summary>
        /// The dialog page, placed after Page1 in Pages. It holds the code box, the OK and Cancel
        /// buttons and two labels.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;

        /// <summary>
        /// Starts empty. Its text is the only input to CODIGO.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodPedido;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;

        /// <summary>
        /// Has DialogResult Cancel and Cancel set, but no Click handler. Closing the dialog with it
        /// neither parses the code nor calls Dictionary.Connect.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;

        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;

        /// <summary>
        /// The order row. Header and footer handlers read fields of the current Pedido row
        /// directly, and client fields through its RelationClientes.
        /// </summary>
        public Report.PedidoDataSource Pedido;

        public Report.PedidoItemDataSource PedidoItem;

        public Report.PedidoFormaPgtoDataSource PedidoFormaPgto;

        public Report.ClientesDataSource Clientes;

        public Report.FormaPagtoDataSource FormaPagto;

        public Report.CondPagtoDataSource CondPagto;

        /// <summary>
        /// Read directly, not through any relation, by Text13, Text25, Text50, Text58 and Text59.
        /// The company block therefore shows whichever Empresa row is current.
        /// </summary>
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
        /// <summary>
        /// Hooked to Text6.GetHyperlink, so the footer credit cell carries a fixed link target as
        /// well as its fixed text.
        /// </summary>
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
            // The \r\n splits the credit over two lines, which is why Text6 is 0.8 cm tall, twice
            // the 0.4 cm of the single-line cells.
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
            // Without StoreToPrinted, the "#%#" text would be evaluated now, and there would be no
            // printed copy for the final value to replace.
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
            // A negative code keeps its sign in front of the padding, so -42 prints as "-000042".
            e.Value = String.Format("{0:000000}",Pedido.CODCLI);
        }
        #endregion Text21.GetValue

        #region Text29.GetValue
        /// <summary>
        /// Client rows follow one pattern: a label at x=0, a dot leader at x=1.6 and the value from
        /// x=3. For this row, the code goes at x=3 and the name Text30 at x=4.5.
        /// </summary>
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
            // The contact spans 5 cm from x=3 on the y=5.5 row. It shares that row with the phone
            // and mobile cells.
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
            // With city "Campinas" and state "SP" the cell prints "Cidade: Campinas / SP". A null
            // state gives "Cidade: Campinas / ".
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
            // Neighbourhood at x=3 on the y=4.5 row. The postcode label and value (Text64, Text72,
            // Text62) sit further right on the same row.
            e.Value = Text1.TextFormat.Format(CheckExcelValue(sender,Pedido.RelationClientes.BAIRROENTRG));
        }
        #endregion Text1.GetValue

        #region Text12.GetValue
        public void Text12__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // FONE2 at x=13 follows FONE (Text55 at x=10.5) with no label between them. The single
            // "Fone" label at x=8 covers both numbers.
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
            // Heading x positions: Codigo 0, Descrição 3, Und 9, Qtde 10, Pr. Unit. 11.5, Vlr.
            // Desc 13, Vlr. Acres 14.5 and Total 16. Moving a heading needs the matching DataBand1
            // cell moved too.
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
            // Sits at x=11.5, right of "Qtde" at x=10, even though it is declared first. The row
            // cells Text10 and Text7 follow the same left-to-right order.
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
            // Label at x=13, y=1 for the print time Text60 at x=15 on the same row.
            e.Value = "Impressão:";
        }
        #endregion Text22.GetValue

        #region Text27.GetValue
        public void Text27__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The trailing space is part of the label text. The date Text34 starts in its own cell
            // at x=15.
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
            // The cell's format is a date format built with the "d" pattern, a short date, so the
            // time part of DTEMISSAO is not shown here.
            e.Value = Text34.TextFormat.Format(CheckExcelValue(sender,Pedido.DTEMISSAO));
        }
        #endregion Text34.GetValue

        #region Text36.GetValue
        public void Text36__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // HREMISSAO is converted with ToString and no TextFormat, so it prints in whatever
            // form the field holds.
            e.Value = ToString(sender,Pedido.HREMISSAO, true);
        }
        #endregion Text36.GetValue

        #region Text37.GetValue
        public void Text37__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Top-right label at x=13, y=0. The padded order number Text38 follows at x=15.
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
            // A missing city leaves an empty part between the separators: neighbourhood "Centro",
            // no city and "SP" give "Centro -  - SP" before the padding.
            e.Value = ToString(sender,Empresa.BAIRRO, true) + " - " + ToString(sender,Empresa.CIDADE, true) + " - " + ToString(sender,Empresa.ESTADO, true) + "\r\n\r\n        \r\n\t  ";
        }
        #endregion Text25.GetValue

        #region Text13.GetValue
        public void Text13__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Company trade name on the top line at x=4, 9 cm wide, beside the image. The address,
            // locality and phones follow at y=0.5, 1 and 1.5.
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
            // The trailing space is part of the label. The dot leader Text68 and the value Text47
            // come after it.
            e.Value = "Fantasia ";
        }
        #endregion Text45.GetValue

        #region Text47.GetValue
        public void Text47__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Spans 16 cm from x=3 on the y=3 row. The same field prints again in the column
            // footer through Text44.
            e.Value = ToString(sender,Pedido.RelationClientes.FANTASIA, true);
        }
        #endregion Text47.GetValue

        #region Text50.GetValue
        public void Text50__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Company e-mail at x=10 on the y=1.5 row, right of the 6 cm phone and fax cell
            // Text59.
            e.Value = ToString(sender,Empresa.EMAIL, true);
        }
        #endregion Text50.GetValue

        #region Text2.GetValue
        public void Text2__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Delivery street at x=3 on the y=4 row. The house number Text52 follows at x=13,
            // after "Nº" (Text63) and ":" (Text76).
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
            // FONE "1234-5678" with a null FAX prints "1234-5678 / ".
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
            // Postcode at x=14 on the y=4.5 row, after the "Cep" label at x=12 and its leader at
            // x=12.8.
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
            // One label for both numbers, because Text26 prints either the CNPJ or the CPF on the
            // y=3.5 row.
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
            // Leaders with 11 dots follow the longer labels (Fantasia, CPF/CNPJ, End Entrega).
            // Leaders with 9 dots follow the rest, including the narrower cells Text72 (1.2 cm)
            // and Text75 (1.5 cm) in the second column.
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
            // A bare colon in a 0.5 cm cell at x=12.5 between "Nº" and the house number. A full
            // dot leader would not fit there.
            e.Value = ":";
        }
        #endregion Text76.GetValue

        #region Text11.GetValue
        public void Text11__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The Codigo column is filled from CODBARRA and printed through ToString with no
            // TextFormat.
            e.Value = ToString(sender,PedidoItem.CODBARRA, true);
        }
        #endregion Text11.GetValue

        #region Text17.GetValue
        public void Text17__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Unit in a 1 cm cell under "Und".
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
            // Text10's number format is built with 3 in the third argument, where the money cells
            // Text7, Text15, Text18, Text19 and Text3 use 2.
            e.Value = Text10.TextFormat.Format(CheckExcelValue(sender,PedidoItem.QTDE));
        }
        #endregion Text10.GetValue

        #region Text7.GetValue
        public void Text7__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Unit price from PRECOVENDBRUTO, under "Pr. Unit.".
            e.Value = Text7.TextFormat.Format(CheckExcelValue(sender,PedidoItem.PRECOVENDBRUTO));
        }
        #endregion Text7.GetValue

        #region Text15.GetValue
        public void Text15__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Discount under "Vlr. Desc". Text18 below prints the surcharge under "Vlr. Acres".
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
            // Description in a 6 cm cell under "Descrição".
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
            // Printed at x=0, y=5, directly under the line Text32 draws at y=4.5.
            e.Value = ToString(sender, PedidoItem.NOME, true);
        }
        #endregion Text43.GetValue

        #region Text44.GetValue
        /// <summary>
        /// Repeats the client's trade name, also shown in Text47, here in the column footer.
        /// </summary>
        public void Text44__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Printed at x=6.5, y=5, directly under the line Text40 draws at y=4.5.
            e.Value = ToString(sender,Pedido.RelationClientes.FANTASIA, true);
        }
        #endregion Text44.GetValue

        #region Text41.GetValue
        public void Text41__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The observation spans 18 cm from x=1 in a single 0.4 cm row, after the "Obs.:" label
            // at x=0.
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
            // Label at x=13, 3 cm wide. It ends at x=16, where Text3 starts under the "Total"
            // column.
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
            // The braces hold the count expression inside the stored placeholder. Only
            // Text28_GetValue_End produces the final text.
            e.Value = "#%#No. de itens no pedido: {Count(DataBand1)}";
            // StoreToPrinted keeps the printed copy that DataBand1__EndRender later fills.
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
            // The word "Informações" opens the first line, so its underscore run is shorter than
            // the three lines below it. The cell is 19 by 1.8 cm.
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
            // The cell is 0.8 cm tall at x=13, two 0.4 cm lines: the rule on top and the caption
            // under it.
            e.Value = "__________________________________________\r\nResponsável pela execução";
        }
        #endregion Text39.GetValue

        #region Text32.GetValue
        public void Text32__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Left signature slot at x=0, y=4.5, 6 cm wide. With Text40 at x=6.5 and Text39 at
            // x=13 it forms three slots across the band.
            e.Value = "_____________________________________";
        }
        #endregion Text32.GetValue

        #region Text40.GetValue
        public void Text40__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Middle signature slot at x=6.5. Its caption is the client name Text44 on the row
            // below.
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
            // The order code typed in the dialog is the CODIGO that the queries read.
            int.TryParse(CodPedido.Text, out CODIGO);
            // int.TryParse sets CODIGO to 0 on empty or non-numeric input, so "12a" yields 0,
            // while " 42 " yields 42 because surrounding spaces are accepted. CODIGO is assigned
            // before Connect is called.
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
            // The argument is null because a count only needs the call, not a value. Each call
            // adds one to Text28_Count.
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
            // Hooked to the report's own EndRender at the end of InitializeComponent. Unlike the
            // DataBand1 handlers, it fires after the whole report, not after a band.
            Text5.SetText(new Stimulsoft.Report.Components.StiGetValue(Text5_GetValue_End));
        }
        #endregion ReportWordsToEnd.EndRender
        
        #endregion

        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Builds the report: its data sources, relations and the CODIGO variable, the order page with its bands and
        /// texts and the dialog that asks for the order code; names each component, puts it on its page and band and
        /// hangs its events on their handlers, and hangs each source's query on its Connecting.
        /// </summary>
        private void InitializeComponent()
        {
            #region Load DataSources
            this.Pedido = new Report.PedidoDataSource();
            this.PedidoItem = new Report.PedidoItemDataSource();
            this.PedidoFormaPgto = new Report.PedidoFormaPgtoDataSource();
            this.Clientes = new Report.ClientesDataSource();
            this.FormaPagto = new Report.FormaPagtoDataSource();
            this.CondPagto = new Report.CondPagtoDataSource();
            this.Empresa = new Report.EmpresaDataSource();
            #endregion Load DataSources
            #region Relations
            this.ParentRelationPedItem = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationPedItem", "RelationPedItem", "RelationPedItem", this.Pedido, this.PedidoItem, new string[] {"CODPEDIDO"}, new string[] {"CODPEDIDO"});
            this.ParentRelationPedForma = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationPedForma", "RelationPedForma", "RelationPedForma", this.Pedido, this.PedidoFormaPgto, new string[] {"CODPEDIDO"}, new string[] {"CODPEDIDO"});
            this.ParentRelationClientes = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationClientes", "RelationClientes", "RelationClientes", this.Clientes, this.Pedido, new string[] {"CODCLI"}, new string[] {"CODCLI"});
            this.ParentRelationCondicao = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationCondicao", "RelationCondicao", "RelationCondicao", this.CondPagto, this.PedidoFormaPgto, new string[] {"CODCOND"}, new string[] {"CODCOND"});
            this.ParentRelationFormaPgto = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationFormaPgto", "RelationFormaPgto", "RelationFormaPgto", this.FormaPagto, this.PedidoFormaPgto, new string[] {"CODFORMA"}, new string[] {"CODFORMA"});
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
            this.Text28_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.AggregateFunctions = new object[] {this.Text28_Count};
            #region Create objects
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.ColumnHeaderBand1 = new Stimulsoft.Report.Components.StiColumnHeaderBand();
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text29 = new Stimulsoft.Report.Components.StiText();
            this.Text30 = new Stimulsoft.Report.Components.StiText();
            this.Text53 = new Stimulsoft.Report.Components.StiText();
            this.Text54 = new Stimulsoft.Report.Components.StiText();
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text55 = new Stimulsoft.Report.Components.StiText();
            this.Text56 = new Stimulsoft.Report.Components.StiText();
            this.Text51 = new Stimulsoft.Report.Components.StiText();
            this.Text46 = new Stimulsoft.Report.Components.StiText();
            this.Text48 = new Stimulsoft.Report.Components.StiText();
            this.Text49 = new Stimulsoft.Report.Components.StiText();
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            this.Image2 = new Stimulsoft.Report.Components.StiImage();
            this.Text45 = new Stimulsoft.Report.Components.StiText();
            this.Text47 = new Stimulsoft.Report.Components.StiText();
            this.Text50 = new Stimulsoft.Report.Components.StiText();
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            this.Text57 = new Stimulsoft.Report.Components.StiText();
            this.Text58 = new Stimulsoft.Report.Components.StiText();
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            this.Text61 = new Stimulsoft.Report.Components.StiText();
            this.Text62 = new Stimulsoft.Report.Components.StiText();
            this.Text63 = new Stimulsoft.Report.Components.StiText();
            this.Text64 = new Stimulsoft.Report.Components.StiText();
            this.Text65 = new Stimulsoft.Report.Components.StiText();
            this.Text66 = new Stimulsoft.Report.Components.StiText();
            this.Text67 = new Stimulsoft.Report.Components.StiText();
            this.Text68 = new Stimulsoft.Report.Components.StiText();
            this.Text69 = new Stimulsoft.Report.Components.StiText();
            this.Text70 = new Stimulsoft.Report.Components.StiText();
            this.Text71 = new Stimulsoft.Report.Components.StiText();
            this.Text72 = new Stimulsoft.Report.Components.StiText();
            this.Text73 = new Stimulsoft.Report.Components.StiText();
            this.Text74 = new Stimulsoft.Report.Components.StiText();
            this.Text75 = new Stimulsoft.Report.Components.StiText();
            this.Text76 = new Stimulsoft.Report.Components.StiText();
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.ColumnFooterBand1 = new Stimulsoft.Report.Components.StiColumnFooterBand();
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            this.Text42 = new Stimulsoft.Report.Components.StiText();
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            this.Text28 = new Stimulsoft.Report.Components.StiText();
            this.Text33 = new Stimulsoft.Report.Components.StiText();
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.CodPedido = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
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
            // Text5
            //
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.8);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            //
            // ColumnHeaderBand1
            //
            this.ColumnHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 6.5);
            this.ColumnHeaderBand1.Name = "ColumnHeaderBand1";
            //
            // Text21
            //
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 2.5, 1.5, 0.4);
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            //
            // Text29
            //
            this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.5, 1.6, 0.4);
            this.Text29.Name = "Text29";
            this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            //
            // Text30
            //
            this.Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.5, 2.5, 14.5, 0.4);
            this.Text30.Name = "Text30";
            this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
            //
            // Text53
            //
            this.Text53.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 5.5, 5, 0.4);
            this.Text53.Name = "Text53";
            this.Text53.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
            //
            // Text54
            //
            this.Text54.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.5, 1.6, 0.4);
            this.Text54.Name = "Text54";
            this.Text54.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
            //
            // Text35
            //
            this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 5, 16, 0.4);
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            //
            // Text1
            //
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 4.5, 9, 0.4);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            //
            // Text12
            //
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 5.5, 2, 0.4);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            //
            // Text55
            //
            this.Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.5, 5.5, 2.5, 0.4);
            this.Text55.Name = "Text55";
            this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            //
            // Text56
            //
            this.Text56.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 5.5, 1, 0.4);
            this.Text56.Name = "Text56";
            this.Text56.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
            //
            // Text51
            //
            this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 6, 1.5, 0.4);
            this.Text51.Name = "Text51";
            this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
            //
            // Text46
            //
            this.Text46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 6, 3, 0.4);
            this.Text46.Name = "Text46";
            this.Text46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
            //
            // Text48
            //
            this.Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 6, 6, 0.4);
            this.Text48.Name = "Text48";
            this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
            //
            // Text49
            //
            this.Text49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 6, 1, 0.4);
            this.Text49.Name = "Text49";
            this.Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
            //
            // Text8
            //
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.5, 6, 1.5, 0.4);
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            //
            // Text9
            //
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 6, 1.5, 0.4);
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            //
            // Text23
            //
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 6, 1.5, 0.4);
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            //
            // Text24
            //
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.5, 6, 1.5, 0.4);
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            //
            // Text14
            //
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 5.5, 1.5, 0.4);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            //
            // Text20
            //
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 5.5, 2.5, 0.4);
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            //
            // Text22
            //
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 1, 2, 0.4);
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            //
            // Text27
            //
            this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0.5, 2, 0.4);
            this.Text27.Name = "Text27";
            this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            //
            // Text34
            //
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0.5, 2, 0.4);
            this.Text34.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            //
            // Text36
            //
            this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17, 0.5, 2, 0.4);
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            //
            // Text37
            //
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0, 2, 0.4);
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            //
            // Text38
            //
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.4);
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            //
            // Text25
            //
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 1, 9, 0.4);
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            //
            // Text13
            //
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 9, 0.4);
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            //
            // Text26
            //
            this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 3.5, 9, 0.4);
            this.Text26.Name = "Text26";
            this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            //
            // Image2
            //
            this.Image2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 1.8);
            this.Image2.Name = "Image2";
            //
            // Text45
            //
            this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3, 1.6, 0.4);
            this.Text45.Name = "Text45";
            this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
            //
            // Text47
            //
            this.Text47.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 3, 16, 0.4);
            this.Text47.Name = "Text47";
            this.Text47.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text47__GetValue);
            //
            // Text50
            //
            this.Text50.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 1.5, 3, 0.4);
            this.Text50.Name = "Text50";
            this.Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
            //
            // Text2
            //
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 4, 9, 0.4);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            //
            // Text52
            //
            this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 4, 2, 0.4);
            this.Text52.Name = "Text52";
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            //
            // Text57
            //
            this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4, 1.6, 0.4);
            this.Text57.Name = "Text57";
            this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
            //
            // Text58
            //
            this.Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0.5, 9, 0.4);
            this.Text58.Name = "Text58";
            this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
            //
            // Text59
            //
            this.Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 1.5, 6, 0.4);
            this.Text59.Name = "Text59";
            this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            //
            // Text60
            //
            this.Text60.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 1, 4, 0.4);
            this.Text60.Name = "Text60";
            this.Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            //
            // Text61
            //
            this.Text61.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.5, 1.6, 0.4);
            this.Text61.Name = "Text61";
            this.Text61.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
            //
            // Text62
            //
            this.Text62.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 4.5, 2, 0.4);
            this.Text62.Name = "Text62";
            this.Text62.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text62__GetValue);
            //
            // Text63
            //
            this.Text63.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 4, 0.5, 0.4);
            this.Text63.Name = "Text63";
            this.Text63.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text63__GetValue);
            //
            // Text64
            //
            this.Text64.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 4.5, 0.8, 0.4);
            this.Text64.Name = "Text64";
            this.Text64.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text64__GetValue);
            //
            // Text65
            //
            this.Text65.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5, 1.6, 0.4);
            this.Text65.Name = "Text65";
            this.Text65.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text65__GetValue);
            //
            // Text66
            //
            this.Text66.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.5, 1.6, 0.4);
            this.Text66.Name = "Text66";
            this.Text66.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text66__GetValue);
            //
            // Text67
            //
            this.Text67.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 2.5, 1.4, 0.4);
            this.Text67.Name = "Text67";
            this.Text67.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text67__GetValue);
            //
            // Text68
            //
            this.Text68.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 3, 1.4, 0.4);
            this.Text68.Name = "Text68";
            this.Text68.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text68__GetValue);
            //
            // Text69
            //
            this.Text69.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 3.5, 1.4, 0.4);
            this.Text69.Name = "Text69";
            this.Text69.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text69__GetValue);
            //
            // Text70
            //
            this.Text70.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 4, 1.4, 0.4);
            this.Text70.Name = "Text70";
            this.Text70.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text70__GetValue);
            //
            // Text71
            //
            this.Text71.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 4.5, 1.4, 0.4);
            this.Text71.Name = "Text71";
            this.Text71.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text71__GetValue);
            //
            // Text72
            //
            this.Text72.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.8, 4.5, 1.2, 0.4);
            this.Text72.Name = "Text72";
            this.Text72.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text72__GetValue);
            //
            // Text73
            //
            this.Text73.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 5, 1.4, 0.4);
            this.Text73.Name = "Text73";
            this.Text73.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text73__GetValue);
            //
            // Text74
            //
            this.Text74.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 5.5, 1.4, 0.4);
            this.Text74.Name = "Text74";
            this.Text74.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text74__GetValue);
            //
            // Text75
            //
            this.Text75.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 5.5, 1.5, 0.4);
            this.Text75.Name = "Text75";
            this.Text75.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text75__GetValue);
            //
            // Text76
            //
            this.Text76.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.5, 4, 0.5, 0.4);
            this.Text76.Name = "Text76";
            this.Text76.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text76__GetValue);
            //
            // DataBand1
            //
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.4);
            this.DataBand1.DataSourceName = "PedidoItem";
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            //
            // Text11
            //
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3, 0.4);
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            //
            // Text17
            //
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 0, 1, 0.4);
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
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
            // Text16
            //
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 0, 6, 0.4);
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            //
            // Text19
            //
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 1.5, 0.4);
            this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            //
            // ColumnFooterBand1
            //
            this.ColumnFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 6);
            this.ColumnFooterBand1.Name = "ColumnFooterBand1";
            //
            // Text43
            //
            this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5, 6, 0.4);
            this.Text43.Name = "Text43";
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            //
            // Text44
            //
            this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.5, 5, 6, 0.4);
            this.Text44.Name = "Text44";
            this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            //
            // Text41
            //
            this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 1, 18, 0.4);
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            //
            // Text42
            //
            this.Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 1, 0.4);
            this.Text42.Name = "Text42";
            this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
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
            // Text31
            //
            this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.5, 19, 0.8);
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            //
            // Text28
            //
            this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 8, 0.4);
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            //
            // Text33
            //
            this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.5, 19, 1.8);
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
            //
            // Text39
            //
            this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 4.5, 6, 0.8);
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            //
            // Text32
            //
            this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.5, 6, 0.4);
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            //
            // Text40
            //
            this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.5, 4.5, 6, 0.4);
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            //
            // Form1
            //
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Size = new System.Drawing.Size(304, 144);
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Name = "Form1";
            //
            // CodPedido
            //
            this.CodPedido.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 96, 20);
            this.CodPedido.Location = new System.Drawing.Point(88, 16);
            this.CodPedido.Size = new System.Drawing.Size(96, 20);
            this.CodPedido.Text = "";
            this.CodPedido.Name = "CodPedido";
            //
            // ButtonControl1
            //
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 64, 96, 24);
            this.ButtonControl1.Location = new System.Drawing.Point(40, 64);
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            //
            // ButtonControl2
            //
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 64, 96, 24);
            this.ButtonControl2.Location = new System.Drawing.Point(160, 64);
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Name = "ButtonControl2";
            //
            // LabelControl3
            //
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
            this.LabelControl3.Location = new System.Drawing.Point(8, 16);
            this.LabelControl3.Size = new System.Drawing.Size(72, 24);
            this.LabelControl3.Text = "Cod. Pedido :";
            this.LabelControl3.Name = "LabelControl3";
            //
            // LabelControl4
            //
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 136, 16);
            this.LabelControl4.Location = new System.Drawing.Point(8, 104);
            this.LabelControl4.Size = new System.Drawing.Size(136, 16);
            this.LabelControl4.Text = "(c) DRABERIX Solus Report";
            this.LabelControl4.Name = "LabelControl4";
            //
            // Pages, bands and their components
            //
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.PageFooterBand1;
            this.ColumnHeaderBand1.Page = this.Page1;
            this.ColumnHeaderBand1.Parent = this.Page1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.ColumnHeaderBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.ColumnHeaderBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.ColumnHeaderBand1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.ColumnHeaderBand1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.ColumnHeaderBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.ColumnHeaderBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ColumnHeaderBand1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.ColumnHeaderBand1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.ColumnHeaderBand1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.ColumnHeaderBand1;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.ColumnHeaderBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.ColumnHeaderBand1;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.ColumnHeaderBand1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.ColumnHeaderBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.ColumnHeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.ColumnHeaderBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.ColumnHeaderBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.ColumnHeaderBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.ColumnHeaderBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.ColumnHeaderBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.ColumnHeaderBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.ColumnHeaderBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ColumnHeaderBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.ColumnHeaderBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.ColumnHeaderBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.ColumnHeaderBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.ColumnHeaderBand1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ColumnHeaderBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.ColumnHeaderBand1;
            this.Image2.Page = this.Page1;
            this.Image2.Parent = this.ColumnHeaderBand1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.ColumnHeaderBand1;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.ColumnHeaderBand1;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.ColumnHeaderBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ColumnHeaderBand1;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.ColumnHeaderBand1;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.ColumnHeaderBand1;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.ColumnHeaderBand1;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.ColumnHeaderBand1;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.ColumnHeaderBand1;
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.ColumnHeaderBand1;
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.ColumnHeaderBand1;
            this.Text63.Page = this.Page1;
            this.Text63.Parent = this.ColumnHeaderBand1;
            this.Text64.Page = this.Page1;
            this.Text64.Parent = this.ColumnHeaderBand1;
            this.Text65.Page = this.Page1;
            this.Text65.Parent = this.ColumnHeaderBand1;
            this.Text66.Page = this.Page1;
            this.Text66.Parent = this.ColumnHeaderBand1;
            this.Text67.Page = this.Page1;
            this.Text67.Parent = this.ColumnHeaderBand1;
            this.Text68.Page = this.Page1;
            this.Text68.Parent = this.ColumnHeaderBand1;
            this.Text69.Page = this.Page1;
            this.Text69.Parent = this.ColumnHeaderBand1;
            this.Text70.Page = this.Page1;
            this.Text70.Parent = this.ColumnHeaderBand1;
            this.Text71.Page = this.Page1;
            this.Text71.Parent = this.ColumnHeaderBand1;
            this.Text72.Page = this.Page1;
            this.Text72.Parent = this.ColumnHeaderBand1;
            this.Text73.Page = this.Page1;
            this.Text73.Parent = this.ColumnHeaderBand1;
            this.Text74.Page = this.Page1;
            this.Text74.Parent = this.ColumnHeaderBand1;
            this.Text75.Page = this.Page1;
            this.Text75.Parent = this.ColumnHeaderBand1;
            this.Text76.Page = this.Page1;
            this.Text76.Parent = this.ColumnHeaderBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.DataBand1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.DataBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.ColumnFooterBand1.Page = this.Page1;
            this.ColumnFooterBand1.Parent = this.Page1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.ColumnFooterBand1;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.ColumnFooterBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.ColumnFooterBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.ColumnFooterBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.ColumnFooterBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.ColumnFooterBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.ColumnFooterBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.ColumnFooterBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.ColumnFooterBand1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.ColumnFooterBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.ColumnFooterBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.ColumnFooterBand1;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.CodPedido.Page = this.Form1;
            this.CodPedido.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.ColumnHeaderBand1,
                    this.DataBand1,
                    this.ColumnFooterBand1});
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text5});
            this.ColumnHeaderBand1.Components.Clear();
            this.ColumnHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text21,
                    this.Text29,
                    this.Text30,
                    this.Text53,
                    this.Text54,
                    this.Text35,
                    this.Text1,
                    this.Text12,
                    this.Text55,
                    this.Text56,
                    this.Text51,
                    this.Text46,
                    this.Text48,
                    this.Text49,
                    this.Text8,
                    this.Text9,
                    this.Text23,
                    this.Text24,
                    this.Text14,
                    this.Text20,
                    this.Text22,
                    this.Text27,
                    this.Text34,
                    this.Text36,
                    this.Text37,
                    this.Text38,
                    this.Text25,
                    this.Text13,
                    this.Text26,
                    this.Image2,
                    this.Text45,
                    this.Text47,
                    this.Text50,
                    this.Text2,
                    this.Text52,
                    this.Text57,
                    this.Text58,
                    this.Text59,
                    this.Text60,
                    this.Text61,
                    this.Text62,
                    this.Text63,
                    this.Text64,
                    this.Text65,
                    this.Text66,
                    this.Text67,
                    this.Text68,
                    this.Text69,
                    this.Text70,
                    this.Text71,
                    this.Text72,
                    this.Text73,
                    this.Text74,
                    this.Text75,
                    this.Text76});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text11,
                    this.Text17,
                    this.Text10,
                    this.Text7,
                    this.Text15,
                    this.Text18,
                    this.Text16,
                    this.Text19});
            this.ColumnFooterBand1.Components.Clear();
            this.ColumnFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text43,
                    this.Text44,
                    this.Text41,
                    this.Text42,
                    this.Text4,
                    this.Text3,
                    this.Text31,
                    this.Text28,
                    this.Text33,
                    this.Text39,
                    this.Text32,
                    this.Text40});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.CodPedido,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl3,
                    this.LabelControl4});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {this.Page1, this.Form1});
            this.Page1.Watermark = this.Page1_Watermark;
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Dictionary.Relations.Add(this.ParentRelationPedItem);
            this.Dictionary.Relations.Add(this.ParentRelationPedForma);
            this.Dictionary.Relations.Add(this.ParentRelationClientes);
            this.Dictionary.Relations.Add(this.ParentRelationCondicao);
            this.Dictionary.Relations.Add(this.ParentRelationFormaPgto);
            this.Dictionary.DataSources.Add(this.Pedido);
            this.Dictionary.DataSources.Add(this.PedidoItem);
            this.Dictionary.DataSources.Add(this.PedidoFormaPgto);
            this.Dictionary.DataSources.Add(this.Clientes);
            this.Dictionary.DataSources.Add(this.FormaPagto);
            this.Dictionary.DataSources.Add(this.CondPagto);
            this.Dictionary.DataSources.Add(this.Empresa);
            this.Pedido.Connecting += new System.EventHandler(this.GetPedido_SqlCommand);
            this.PedidoItem.Connecting += new System.EventHandler(this.GetPedidoItem_SqlCommand);
            this.PedidoFormaPgto.Connecting += new System.EventHandler(this.GetPedidoFormaPgto_SqlCommand);
            this.Clientes.Connecting += new System.EventHandler(this.GetClientes_SqlCommand);
            this.FormaPagto.Connecting += new System.EventHandler(this.GetFormaPagto_SqlCommand);
            this.CondPagto.Connecting += new System.EventHandler(this.GetCondPagto_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
