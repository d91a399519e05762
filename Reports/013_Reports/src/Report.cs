/*
 * Builds a printable order document from five data sources. The dialog Form1 asks for an order
 * code, and ButtonControl1_Click stores it in CODIGO and connects the dictionary. The page then
 * prints company data from Empresa, order data from Pedido, and client data reached through
 * Pedido.RelationClientes. DataBand1 repeats per PedidoItem row and Data1 per PedidoFormaPgto row,
 * and both data sources are tied to Pedido by CODPEDIDO relations. Most text components get their
 * content from their own GetValue handler, wired in InitializeComponent, and the footer page
 * counter is finished by the EndRender handler after rendering.
 */
#region StiReport Designer generated code - do not modify
namespace Reports
{
	using Stimulsoft.Report.Dialogs;

	public partial class Report : Stimulsoft.Report.StiReport
	{
		#region StiReport Designer generated code - do not modify
		#region Components
		/// <summary>
		/// Links Pedido as parent to PedidoItem through equal CODPEDIDO values, so each order can
		/// own many item rows.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedItem;
		/// <summary>
		/// Links Pedido as parent to PedidoFormaPgto through CODPEDIDO, the source that Data1
		/// iterates for payment lines.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationPedido;
		/// <summary>
		/// Links Clientes as parent to Pedido through CODCLI. Every Pedido.RelationClientes read in
		/// the handlers below goes through this relation to reach one client row.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationClientes;
		/// <summary>
		/// Order code typed in the dialog, also registered in the dictionary as the int variable
		/// "CODIGO" with default "0". It starts at 0 and is only changed by ButtonControl1_Click
		/// and RestoreState.
		/// </summary>
		public int CODIGO;
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text34;
		public Stimulsoft.Report.Components.StiColumnHeaderBand ColumnHeader1;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text27;
		public Stimulsoft.Report.Components.StiText Text32;
		public Stimulsoft.Report.Components.StiImage Image1;
		public Stimulsoft.Report.Components.StiText Text14;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text36;
		public Stimulsoft.Report.Components.StiText Text38;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Components.StiText Text21;
		public Stimulsoft.Report.Components.StiText Text29;
		public Stimulsoft.Report.Components.StiText Text30;
		public Stimulsoft.Report.Components.StiText Text25;
		public Stimulsoft.Report.Components.StiText Text53;
		public Stimulsoft.Report.Components.StiText Text54;
		public Stimulsoft.Report.Components.StiText Text55;
		public Stimulsoft.Report.Components.StiText Text56;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Components.StiText Text33;
		public Stimulsoft.Report.Components.StiText Text28;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText Text35;
		public Stimulsoft.Report.Components.StiText Text51;
		public Stimulsoft.Report.Components.StiText Text46;
		public Stimulsoft.Report.Components.StiText Text48;
		public Stimulsoft.Report.Components.StiText Text49;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text9;
		public Stimulsoft.Report.Components.StiText Text23;
		public Stimulsoft.Report.Components.StiText Text24;
		/// <summary>
		/// Item band bound to PedidoItem, 19 cm wide and 0.8 cm high: a 0.4 cm row of values with a
		/// 0.4 cm row for the item note beneath it.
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
		public Stimulsoft.Report.Components.StiText Text20;
		public Stimulsoft.Report.Components.StiText Text22;
		public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooter2;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiText Text37;
		public Stimulsoft.Report.Components.StiText Text57;
		/// <summary>
		/// Payment band bound to PedidoFormaPgto, one 0.4 cm row per payment entry with method and
		/// terms side by side.
		/// </summary>
		public Stimulsoft.Report.Components.StiDataBand Data1;
		public Stimulsoft.Report.Components.StiText Text58;
		public Stimulsoft.Report.Components.StiText Text59;
		/// <summary>
		/// Footer band 3 cm high that holds the order note and the two signature blocks, whose
		/// texts start at y 2.2.
		/// </summary>
		public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooter1;
		public Stimulsoft.Report.Components.StiText Text43;
		public Stimulsoft.Report.Components.StiText Text44;
		public Stimulsoft.Report.Components.StiText Text41;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		/// <summary>
		/// Text box whose Text is parsed into CODIGO when the OK button is clicked. It starts
		/// empty, so an untouched box gives 0.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodPedido;
		/// <summary>
		/// OK button: its DialogResult is OK and its Click handler reads the order code and
		/// connects the data.
		/// </summary>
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
		#endregion Components

		/// <summary>
		/// Also sets the report unit to centimeters, so every ClientRectangle above is in cm and 19
		/// is the usable page width.
		/// </summary>
		public Report()
		{
			// Builds all the bands, texts and data sources declared above. The event handlers
			// assume these fields are assigned before rendering starts.
			InitializeComponent();
		}

		#region StiReport Designer generated code - do not modify

		#region SaveRestoreState
		/// <summary>
		/// CODIGO is pushed together with the base state so that a saved state restores it as well.
		/// Every PushInt here needs a matching PopInt in RestoreState, in the same order.
		/// </summary>
		public override void SaveState(string stateName)
		{
			base.SaveState(stateName);
			// The key "CODIGO" must be spelled the same in RestoreState's PopInt, or the value
			// saved here will not be the one read back.
			base.States.PushInt(stateName, this, "CODIGO", CODIGO);
		}

		/// <summary>
		/// Base state is restored first, then CODIGO is popped. This mirrors SaveState, which
		/// pushed it after the base state.
		/// </summary>
		public override void RestoreState(string stateName)
		{
			base.RestoreState(stateName);
			// PopInt returns the int pushed by the matching SaveState call, so CODIGO goes back to
			// the order code that was current when the state was saved.
			CODIGO = base.States.PopInt(stateName, this, "CODIGO");
		}

		#endregion SaveRestoreState

		#region Events
		#region Event Text6.GetHyperlink
		/// <summary>
		/// Makes the footer credit in Text6 clickable, and the link target is fixed rather than
		/// taken from data.
		/// </summary>
		public void Text6__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}
		#endregion Event Text6.GetHyperlink

		#region Event Text6.GetValue
		/// <summary>
		/// Fixed two-line credit in the 6 cm wide, 0.8 cm high left part of the footer, which fits
		/// two text lines of 0.4 cm.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"(c) DRABERIX Solus Report
Report Version 1.1";
		}
		#endregion Event Text6.GetValue

		#region Event Text34.GetValue
		/// <summary>
		/// Sits at x 15, width 4, so its right edge meets the 19 cm footer edge opposite Text6.
		/// </summary>
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The marker is stored on every printed page rather than evaluated now. The total page
			// count does not exist yet during the first pass, so the EndRender handler fills it in
			// later.
			e.Value = "#%#{PageNofM}";
			// StoreToPrinted keeps the marker with the printed component, so the end-of-render
			// pass can find it and resolve it.
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Delayed getter that EndRender installs. By then PageNofM can report both the current
		/// page and the final page count.
		/// </summary>
		public string Text34_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// The true argument lets ToString allow null values, so an empty value prints as blank
			// text instead of failing.
			return ToString(sender, PageNofM, true);
		}
		#endregion Event Text34.GetValue

		#region Event Text5.GetValue
		/// <summary>
		/// Label at x 13, width 2, on the same row as the padded order number in Text27 at x 15.
		/// </summary>
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Pedido...: ";
		}
		#endregion Event Text5.GetValue

		#region Event Text27.GetValue
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Pads the order number to at least six digits: 42 prints "000042". Longer numbers are
			// not cut, so 1234567 prints in full. A negative value keeps its sign, giving
			// "-000042".
			e.Value = string.Format("{0:000000}", Pedido.CODPEDIDO);
		}
		#endregion Event Text27.GetValue

		#region Event Text32.GetValue
		/// <summary>
		/// Company trade name at x 4, width 9, to the right of the 3.6 cm logo image and above the
		/// address block.
		/// </summary>
		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
            e.Value = ToString(sender, Empresa.FANTASIA, true);
		}
		#endregion Event Text32.GetValue

		#region Event Text14.GetValue
		/// <summary>
		/// The box is 1.2 cm high, room for the three 0.4 cm lines this handler produces with its
		/// two "\r\n" breaks.
		/// </summary>
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Company header spread over three lines: street; district - city - state; phone /
			// email. The separators print even when a field is empty.
			e.Value = ToString(sender, Empresa.ENDERECO, true) + "\r\n"  + ToString(sender, Empresa.BAIRRO, true) + " - " + ToString(sender, Empresa.CIDADE, true) + " - " + ToString(sender, Empresa.ESTADO, true) + "\r\n"  + ToString(sender, Empresa.FONE, true) + " / "  + ToString(sender, Empresa.EMAIL, true);
		}
		#endregion Event Text14.GetValue

		#region Event Text13.GetValue
		/// <summary>
		/// Printed at x 13, y 1, width 6, under the issue date row, so the print time and the
		/// order's own date are shown together.
		/// </summary>
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// "Impressão: " is joined to Time before formatting. TextFormat therefore receives a
			// string, not a date, and any date format set on the component does not change how the
			// time looks.
			e.Value = Text13.TextFormat.Format(CheckExcelValue(sender, "Impressão: " + Time));
		}
		#endregion Event Text13.GetValue

		#region Event Text36.GetValue
		/// <summary>
		/// Label for the issue date row at y 0.5: this label sits at x 13, the date at x 15 and the
		/// time at x 17.
		/// </summary>
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: ";
		}
		#endregion Event Text36.GetValue

		#region Event Text38.GetValue
		/// <summary>
		/// Text38's format is a date format built with the pattern "d", the short date pattern, so
		/// only the date part of DTEMISSAO prints and HREMISSAO supplies the time.
		/// </summary>
		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text38.TextFormat.Format(CheckExcelValue(sender, Pedido.DTEMISSAO));
		}
		#endregion Event Text38.GetValue

		#region Event Text45.GetValue
		/// <summary>
		/// The time of issue goes in the 2 cm box at x 17 that ends at the 19 cm edge.
		/// </summary>
		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text45.TextFormat.Format(CheckExcelValue(sender, Pedido.HREMISSAO));
		}
		#endregion Event Text45.GetValue

		#region Event Text21.GetValue
		/// <summary>
		/// Printed at x 2 between the "Cliente...:" label at x 0 and the name block in Text30 at x
		/// 4.
		/// </summary>
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Uses the same six-digit zero padding as the order number, so a client code of 7
			// prints "000007".
			e.Value = string.Format("{0:000000}", Pedido.CODCLI);
		}
		#endregion Event Text21.GetValue

		#region Event Text29.GetValue
		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cliente...:";
		}
		#endregion Event Text29.GetValue

		#region Event Text30.GetValue
		/// <summary>
		/// The name box spans x 4 to 19, the rest of the client row, so a long company name has 15
		/// cm before it must wrap.
		/// </summary>
		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
            // Plain string concatenation treats a null RAZAOSOCIAL or FANTASIA as empty. A client
            // without a trade name still prints the "  -  Fantasia: " label with nothing after it.
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, Pedido.RelationClientes.RAZAOSOCIAL + "  -  Fantasia: " + Pedido.RelationClientes.FANTASIA));
		}
		#endregion Event Text30.GetValue

		#region Event Text25.GetValue
		/// <summary>
		/// Printed at x 2, width 6, on the y 2.5 row. The IE/RG pair in Text28 and Text33 shares
		/// that row at x 8 and x 10.
		/// </summary>
		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Company clients ("J") print their CNPJ. Any other TIPOJURFIS value, including an
			// empty one, falls back to the CPF. Text1's label "CNPJ/CPF:" covers both cases.
			e.Value = ToString(sender, IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.CNPJ, Pedido.RelationClientes.CPF), true);
		}
		#endregion Event Text25.GetValue

		#region Event Text53.GetValue
		/// <summary>
		/// Client contact name on the y 4 row, right of the "Contato.:" label in Text54.
		/// </summary>
		public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Pedido.RelationClientes.CONTATO, true);
		}
		#endregion Event Text53.GetValue

		#region Event Text54.GetValue
		public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Contato.:";
		}
		#endregion Event Text54.GetValue

		#region Event Text55.GetValue
		/// <summary>
		/// First client phone at x 10 on the y 3.5 row. Text12 puts the second phone at x 13 on the
		/// same row.
		/// </summary>
		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Pedido.RelationClientes.FONE, true);
		}
		#endregion Event Text55.GetValue

		#region Event Text56.GetValue
		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Fone.....: ";
		}
		#endregion Event Text56.GetValue

		#region Event Text1.GetValue
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "CNPJ/CPF:";
		}
		#endregion Event Text1.GetValue

		#region Event Text33.GetValue
		/// <summary>
		/// The IIF call picks one of two fields by TIPOJURFIS. ToString then turns the pick into
		/// text, with null allowed.
		/// </summary>
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Uses the same "J" test as Text25: company clients show IE, all others show RG. The
			// two fields must keep the same condition, or the document number and registration
			// shown will belong to different person types.
			e.Value = ToString(sender, IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.IE, Pedido.RelationClientes.RG), true) + "\r\n";
		}
		#endregion Event Text33.GetValue

		#region Event Text28.GetValue
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "IE/RG...:";
		}
		#endregion Event Text28.GetValue

		#region Event Text12.GetValue
		/// <summary>
		/// Second client phone, FONE2, printed next to FONE without a separator between the two
		/// boxes.
		/// </summary>
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Pedido.RelationClientes.FONE2, true);
		}
		#endregion Event Text12.GetValue

		#region Event Text2.GetValue
		/// <summary>
		/// The box is the full 19 cm width, so a long street name has the whole row before it
		/// wraps.
		/// </summary>
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Builds a two-line block from the client's delivery fields. Null fields become empty,
			// while the fixed separators ", ", "Bairro" and "Cep" always print. CheckExcelValue is
			// applied before the component's TextFormat.
			e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, "Endereço Entrega: " + Pedido.RelationClientes.ENDENTRG + ", " + Pedido.RelationClientes.NRCASAENTR +  "\r\nBairro.....: " + Pedido.RelationClientes.BAIRROENTRG + "  -  Cep: " + Pedido.RelationClientes.CEPENTRG));
		}
		#endregion Event Text2.GetValue

		#region Event Text35.GetValue
		/// <summary>
		/// Fills the left 8 cm of the y 3.5 row, beside the "Fone.....: " label at x 8.
		/// </summary>
		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The city and state come through ToString. A missing value prints as an empty string
			// between the fixed "Cidade..: " and " / " pieces.
			e.Value = "Cidade..: " + ToString(sender, Pedido.RelationClientes.CIDADEENTRG, true) + " / " + ToString(sender, Pedido.RelationClientes.ESTADOENTRG, true);
		}
		#endregion Event Text35.GetValue

		#region Event Text51.GetValue
		/// <summary>
		/// Column header for the line total. Its box at x 16, width 1.5, matches Text19 in
		/// DataBand1, so each header lines up over its value.
		/// </summary>
		public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total";
		}
		#endregion Event Text51.GetValue

		#region Event Text46.GetValue
		/// <summary>
		/// The item headers run left to right: Codigo 0–3, Descrição 3–9, Und 9–10, Qtde 10–11.5,
		/// Pr. Unit. 11.5–13, Vlr. Desc 13–14.5, Vlr. Acres 14.5–16, Total 16–17.5 cm.
		/// </summary>
		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Codigo";
		}
		#endregion Event Text46.GetValue

		#region Event Text48.GetValue
		public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Descrição";
		}
		#endregion Event Text48.GetValue

		#region Event Text49.GetValue
		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Und";
		}
		#endregion Event Text49.GetValue

		#region Event Text8.GetValue
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Pr. Unit.";
		}
		#endregion Event Text8.GetValue

		#region Event Text9.GetValue
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtde";
		}
		#endregion Event Text9.GetValue

		#region Event Text23.GetValue
		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Desc";
		}
		#endregion Event Text23.GetValue

		#region Event Text24.GetValue
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Acres";
		}
		#endregion Event Text24.GetValue

		#region Event Text11.GetValue
		/// <summary>
		/// The item's barcode fills the 3 cm "Codigo" column. Under it, on the second band row,
		/// Text22 sits at the same x with no value handler.
		/// </summary>
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, PedidoItem.CODBARRA, true);
		}
		#endregion Event Text11.GetValue

		#region Event Text16.GetValue
		/// <summary>
		/// Description column 6 cm wide, starting at x 3 under the "Descrição" header.
		/// </summary>
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, PedidoItem.DESCRICAO));
		}
		#endregion Event Text16.GetValue

		#region Event Text17.GetValue
		/// <summary>
		/// Unit column only 1 cm wide, so long unit codes can overflow or wrap inside the 0.4 cm
		/// row.
		/// </summary>
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, PedidoItem.UNIDADE));
		}
		#endregion Event Text17.GetValue

		#region Event Text19.GetValue
		/// <summary>
		/// Its number format matches Text7, Text15, Text18 and Text3, so all money columns render
		/// alike.
		/// </summary>
		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Per-item total, read from the data rather than calculated from unit price, quantity,
			// discount and surcharge.
			e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, PedidoItem.TOTALITEM));
		}
		#endregion Event Text19.GetValue

		#region Event Text10.GetValue
		/// <summary>
		/// Text10's number format has the same arguments as the price columns except the third,
		/// which is 3 here instead of 2, so quantities are formatted apart from prices.
		/// </summary>
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text10.TextFormat.Format(CheckExcelValue(sender, PedidoItem.QTDE));
		}
		#endregion Event Text10.GetValue

		#region Event Text7.GetValue
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The gross unit price. VLRDESC and VLRACRES appear in their own columns next to it.
			e.Value = Text7.TextFormat.Format(CheckExcelValue(sender, PedidoItem.PRECOVENDBRUTO));
		}
		#endregion Event Text7.GetValue

		#region Event Text15.GetValue
		/// <summary>
		/// Per-item discount in the "Vlr. Desc" column at x 13, in the same money format as the
		/// unit price.
		/// </summary>
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, PedidoItem.VLRDESC));
		}
		#endregion Event Text15.GetValue

		#region Event Text18.GetValue
		/// <summary>
		/// Per-item surcharge in the "Vlr. Acres" column at x 14.5, ending where the total column
		/// starts at x 16.
		/// </summary>
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, PedidoItem.VLRACRES));
		}
		#endregion Event Text18.GetValue

		#region Event Text20.GetValue
		/// <summary>
		/// Second band row, at x 3 and 16 cm wide, so the note runs under every value column from
		/// the description to the right edge.
		/// </summary>
		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The "Obs: " prefix is always printed, so items without a note still show the label
			// alone.
			e.Value = Text20.TextFormat.Format(CheckExcelValue(sender, "Obs: " + PedidoItem.OBS));
		}
		#endregion Event Text20.GetValue

		#region Event Text4.GetValue
		/// <summary>
		/// Label at x 13, width 3, ending at x 16 where Text3 begins, so the order total lines up
		/// under the item total column.
		/// </summary>
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Pedido: ";
		}
		#endregion Event Text4.GetValue

		#region Event Text3.GetValue
		/// <summary>
		/// Uses the same number format as the item total in Text19, so both figures print alike.
		/// </summary>
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Prints the stored order total VLRTOTAL, not a sum of the item rows. Item totals and
			// this figure agree only if the data keeps them consistent.
			e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, Pedido.VLRTOTAL));
		}
		#endregion Event Text3.GetValue

		#region Event Text37.GetValue
		/// <summary>
		/// Headers for the payment rows. Each is 8 cm wide, matching Text58 at x 0 and Text59 at x
		/// 8 in Data1.
		/// </summary>
		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Forma Pgto.";
		}
		#endregion Event Text37.GetValue

		#region Event Text57.GetValue
		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cond. Pgto.";
		}
		#endregion Event Text57.GetValue

		#region Event Text58.GetValue
		/// <summary>
		/// Runs once per PedidoFormaPgto row, so an order with two payment entries prints two lines
		/// here.
		/// </summary>
		public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Payment method shown as "code - name". Both parts go through ToString, so a missing
			// value leaves only " - ".
			e.Value = ToString(sender, PedidoFormaPgto.CODFORMA, true) + " - " + ToString(sender, PedidoFormaPgto.FORMAPGTO, true);
		}
		#endregion Event Text58.GetValue

		#region Event Text59.GetValue
		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Payment terms use the same "code - description" layout as the payment method.
			e.Value = ToString(sender, PedidoFormaPgto.CODCOND, true) + " - " + ToString(sender, PedidoFormaPgto.CONDICAO, true);
		}
		#endregion Event Text59.GetValue

		#region Event Text43.GetValue
		/// <summary>
		/// Left signature block at x 0, width 5.8. Its 0.8 cm height holds the underscore line and
		/// one 0.4 cm name line below it.
		/// </summary>
		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "_____________________________________\r\n" + ToString(sender, PedidoItem.NOME, true);
		}
		#endregion Event Text43.GetValue

		#region Event Text44.GetValue
		/// <summary>
		/// Right signature block at x 13.2. Adding its 5.8 cm width gives 19, so it ends at the
		/// page edge and mirrors Text43.
		/// </summary>
		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Signature line for the client. The underscores give a fixed-width line with the
			// trade name printed under it.
			e.Value = "_____________________________________\r\n" + ToString(sender, Pedido.RelationClientes.FANTASIA, true);
		}
		#endregion Event Text44.GetValue

		#region Event Text41.GetValue
		/// <summary>
		/// Box 19 cm wide and 1.6 cm high, room for four 0.4 cm lines of note text before the
		/// signature blocks at y 2.2.
		/// </summary>
		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The order-level note, with a prefix that shows even when OBS is empty.
			e.Value = "Obs.: " + ToString(sender, Pedido.OBS, true);
		}
		#endregion Event Text41.GetValue

		#region Event ButtonControl1.Click
		/// <summary>
		/// int.TryParse sets CODIGO to 0 when the text is not a whole number. For example, "abc" or
		/// "42a" gives 0, while "42", or "42" with spaces around it, gives 42.
		/// </summary>
		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			// Opens the dictionary's data connections when the dialog button is pressed, before
			// the data sources are read.
			// The order code typed in the dialog is the CODIGO that their queries read.
			int.TryParse(CodPedido.Text, out CODIGO);
			// CODIGO is assigned before this call, so the connection step sees the new code rather
			// than the previous one.
			Dictionary.Connect();
		}
		#endregion Event ButtonControl1.Click

		#region Event StiReport.EndRender
		/// <summary>
		/// Runs once rendering has finished, when the total page count is finally known. It swaps
		/// Text34's expression for Text34_GetValue_End so the stored "#%#{PageNofM}" marker on each
		/// printed page is replaced with the real "page N of M" text. Removing this handler leaves
		/// the marker text on the pages.
		/// </summary>
		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
				// Only Text34 is switched here. Any other text that stores a "#%#" marker to
				// printed pages would need its own SetText call with a delayed getter.
				this.Text34.SetText(new Stimulsoft.Report.Components.StiGetValue(Text34_GetValue_End));
			}
		#endregion Event StiReport.EndRender
		#endregion Events
		#endregion StiReport Designer generated code - do not modify
		#endregion StiReport Designer generated code - do not modify

		#region StiReport Designer generated code - do not modify
		/// <summary>
		/// First half of the designer setup: creates the data sources, relations and the CODIGO variable, the page,
		/// its bands and texts, the watermark and the dialog with its order code box and OK button, names them and
		/// hangs each event on its handler, then calls InitializeComponent2, which creates the rest and puts every
		/// component on its page and band.
		/// </summary>
		private void InitializeComponent()
		{
			#region Load DataSources
			this.Pedido = new Report.PedidoDataSource();
			this.PedidoItem = new Report.PedidoItemDataSource();
			this.PedidoFormaPgto = new Report.PedidoFormaPgtoDataSource();
			this.Clientes = new Report.ClientesDataSource();
			this.Empresa = new Report.EmpresaDataSource();
			#endregion Load DataSources
			#region Relations
			this.ParentRelationClientes = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationClientes", "RelationClientes", "RelationClientes", this.Clientes, this.Pedido, new string[] {"CODCLI"}, new string[] {"CODCLI"});
			this.ParentRelationPedido = new Stimulsoft.Report.Dictionary.StiDataRelation("RelationPedido", "RelationPedido", "RelationPedido", this.Pedido, this.PedidoFormaPgto, new string[] {"CODPEDIDO"}, new string[] {"CODPEDIDO"});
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
			this.Text34 = new Stimulsoft.Report.Components.StiText();
			this.ColumnHeader1 = new Stimulsoft.Report.Components.StiColumnHeaderBand();
			this.Text5 = new Stimulsoft.Report.Components.StiText();
			this.Text27 = new Stimulsoft.Report.Components.StiText();
			this.Text32 = new Stimulsoft.Report.Components.StiText();
			this.Image1 = new Stimulsoft.Report.Components.StiImage();
			this.Text14 = new Stimulsoft.Report.Components.StiText();
			this.Text13 = new Stimulsoft.Report.Components.StiText();
			this.Text36 = new Stimulsoft.Report.Components.StiText();
			this.Text38 = new Stimulsoft.Report.Components.StiText();
			this.Text45 = new Stimulsoft.Report.Components.StiText();
			this.Text21 = new Stimulsoft.Report.Components.StiText();
			this.Text29 = new Stimulsoft.Report.Components.StiText();
			this.Text30 = new Stimulsoft.Report.Components.StiText();
			this.Text25 = new Stimulsoft.Report.Components.StiText();
			this.Text53 = new Stimulsoft.Report.Components.StiText();
			this.Text54 = new Stimulsoft.Report.Components.StiText();
			this.Text55 = new Stimulsoft.Report.Components.StiText();
			this.Text56 = new Stimulsoft.Report.Components.StiText();
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text33 = new Stimulsoft.Report.Components.StiText();
			this.Text28 = new Stimulsoft.Report.Components.StiText();
			this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text35 = new Stimulsoft.Report.Components.StiText();
			this.Text51 = new Stimulsoft.Report.Components.StiText();
			this.Text46 = new Stimulsoft.Report.Components.StiText();
			this.Text48 = new Stimulsoft.Report.Components.StiText();
			this.Text49 = new Stimulsoft.Report.Components.StiText();
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text9 = new Stimulsoft.Report.Components.StiText();
			this.Text23 = new Stimulsoft.Report.Components.StiText();
			this.Text24 = new Stimulsoft.Report.Components.StiText();
			this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text16 = new Stimulsoft.Report.Components.StiText();
			this.Text17 = new Stimulsoft.Report.Components.StiText();
			this.Text19 = new Stimulsoft.Report.Components.StiText();
			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text15 = new Stimulsoft.Report.Components.StiText();
			this.Text18 = new Stimulsoft.Report.Components.StiText();
			this.Text20 = new Stimulsoft.Report.Components.StiText();
			this.Text22 = new Stimulsoft.Report.Components.StiText();
			this.ColumnFooter2 = new Stimulsoft.Report.Components.StiColumnFooterBand();
			this.Text4 = new Stimulsoft.Report.Components.StiText();
			this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text37 = new Stimulsoft.Report.Components.StiText();
			this.Text57 = new Stimulsoft.Report.Components.StiText();
			this.Data1 = new Stimulsoft.Report.Components.StiDataBand();
			this.Text58 = new Stimulsoft.Report.Components.StiText();
			this.Text59 = new Stimulsoft.Report.Components.StiText();
			this.ColumnFooter1 = new Stimulsoft.Report.Components.StiColumnFooterBand();
			this.Text43 = new Stimulsoft.Report.Components.StiText();
			this.Text44 = new Stimulsoft.Report.Components.StiText();
			this.Text41 = new Stimulsoft.Report.Components.StiText();
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.CodPedido = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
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
			// Text34
			//
			this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.8);
			this.Text34.Name = "Text34";
			this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
			//
			// ColumnHeader1
			//
			this.ColumnHeader1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 5);
			this.ColumnHeader1.Name = "ColumnHeader1";
			//
			// Text5
			//
			this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0, 2, 0.4);
			this.Text5.Name = "Text5";
			this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
			//
			// Text27
			//
			this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.4);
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
			// Text14
			//
			this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0.5, 9, 1.2);
			this.Text14.Name = "Text14";
			this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
			//
			// Text13
			//
			this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 1, 6, 0.4);
			this.Text13.Name = "Text13";
			this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
			//
			// Text36
			//
			this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0.5, 2, 0.4);
			this.Text36.Name = "Text36";
			this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
			//
			// Text38
			//
			this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0.5, 2, 0.4);
			this.Text38.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text38.Name = "Text38";
			this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
			//
			// Text45
			//
			this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17, 0.5, 2, 0.4);
			this.Text45.Name = "Text45";
			this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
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
			// DataBand1
			//
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.8);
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
			// Text20
			//
			this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 0.4, 16, 0.4);
			this.Text20.Name = "Text20";
			this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
			//
			// Text22
			//
			this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 3, 0.4);
			this.Text22.Name = "Text22";
			//
			// ColumnFooter2
			//
			this.ColumnFooter2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
			this.ColumnFooter2.Name = "ColumnFooter2";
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
			// Text37
			//
			this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 8, 0.4);
			this.Text37.Name = "Text37";
			this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
			//
			// Text57
			//
			this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0.5, 8, 0.4);
			this.Text57.Name = "Text57";
			this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
			//
			// Data1
			//
			this.Data1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.4);
			this.Data1.DataSourceName = "PedidoFormaPgto";
			this.Data1.Name = "Data1";
			//
			// Text58
			//
			this.Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 8, 0.4);
			this.Text58.Name = "Text58";
			this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
			//
			// Text59
			//
			this.Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 8, 0.4);
			this.Text59.Name = "Text59";
			this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
			//
			// ColumnFooter1
			//
			this.ColumnFooter1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 3);
			this.ColumnFooter1.Name = "ColumnFooter1";
			//
			// Text43
			//
			this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.2, 5.8, 0.8);
			this.Text43.Name = "Text43";
			this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
			//
			// Text44
			//
			this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 2.2, 5.8, 0.8);
			this.Text44.Name = "Text44";
			this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
			//
			// Text41
			//
			this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 19, 1.6);
			this.Text41.Name = "Text41";
			this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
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
			this.InitializeComponent2();
		}
		#endregion StiReport Designer generated code - do not modify
	}



}
#endregion StiReport Designer generated code - do not modify
