/*
 * Builds a printable order document as a Stimulsoft report: each order gets a group section with
 * company and client details, an item list, footer totals, a signature line, notes and fixed
 * delivery terms. Most handlers named after a component fill that component's text when it
 * renders. Some return fixed labels. Others read the current row of Pedido, its client row through
 * Pedido.RelationClientes, PedidoItem or Empresa. The page counter and the subtotal are not known
 * when first rendered, so their handlers emit a placeholder with StoreToPrinted and an end-render
 * hook later swaps in a delegate. The subtotal accumulator Text60_Sum must be reset, fed per row
 * and then read, in that order.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using System.Windows.Forms;
using Reports;

namespace Reports
{
	/// <summary>
	/// New report generated from StiReport.
	/// </summary>
	public partial class Report : Stimulsoft.Report.StiReport
	{
		#region StiReport Designer generated code - do not modify
		#region StiReport Components
		/// <summary>
		/// Relations between the data sources declared at the end of this list; the handlers reach
		/// the client row through Pedido.RelationClientes rather than through these fields.
		/// </summary>
		public StiDataRelation ParentRelationPedItem;
		public StiDataRelation ParentRelationPedFin;
		public StiDataRelation ParentRelationClientes;
		/// <summary>
		/// Report-level integer that SaveState and RestoreState carry under the key "CODIGO"; no
		/// handler here reads it.
		/// </summary>
		public int CODIGO;
		public StiPage Page1;
		public StiPageFooterBand PageFooterBand1;
		public StiText Text6;
		public StiText Text50;
		public StiGroupHeaderBand GroupHeaderBand1;
		public StiText Text51;
		public StiText Text46;
		public StiText Text48;
		public StiText Text49;
		public StiText Text8;
		public StiText Text9;
		public StiText Text2;
		public StiText Text35;
		public StiText Text33;
		public StiText Text28;
		public StiText Text12;
		public StiText Text25;
		public StiText Text53;
		public StiText Text54;
		public StiText Text55;
		public StiText Text56;
		public StiText Text1;
		public StiText Text21;
		public StiText Text29;
		public StiText Text30;
		public StiText Text14;
		public StiText Text13;
		public StiText Text5;
		public StiText Text27;
		public StiText Text32;
		public StiImage Image1;
		public StiText Text52;
		public StiText Text57;
		public StiText Text26;
		public StiText Text31;
		public StiText Text47;
		public StiHorizontalLinePrimitive HorizontalLinePrimitive1;
		public StiHorizontalLinePrimitive HorizontalLinePrimitive2;
		public StiDataBand DataBand1;
		public StiText Text11;
		public StiText Text16;
		public StiText Text17;
		public StiText Text19;
		public StiText Text10;
		public StiText Text7;
		public StiColumnFooterBand ColumnFooterBand1;
		public StiText Text4;
		public StiText Text3;
		public StiText Text58;
		public StiText Text60;
		/// <summary>
		/// Decimal sum aggregate behind the subtotal in Text60; DataBand1__Rendering feeds it one
		/// row at a time.
		/// </summary>
		public StiSumDecimalFunctionService Text60_Sum;
		public StiText Text15;
		public StiText Text20;
		public StiText Text22;
		public StiText Text23;
		public StiText Text24;
		public StiText Text34;
		public StiColumnFooterBand ColumnFooterBand2;
		public StiText Text44;
		public StiText Text41;
		public StiText Text42;
		public StiText Text18;
		public StiWatermark Page1_Watermark;
		public StiPrinterSettings Report_PrinterSettings;
		/// <summary>
		/// Typed data sources; each property read in a handler returns the column of the row
		/// currently being rendered.
		/// </summary>
		public Report.PedidoDataSource Pedido;
		public Report.PedidoItemDataSource PedidoItem;
		public Report.ClientesDataSource Clientes;
		public Report.FinanceiroDataSource Financeiro;
		public Report.EmpresaDataSource Empresa;
		#endregion
		#endregion

		/// <summary>
		/// InitializeComponent creates the components assigned to the fields above, which the
		/// handlers dereference, so it must run before any rendering.
		/// </summary>
		public Report()
		{
			this.InitializeComponent();
		}

		#region StiReport Designer generated code - do not modify

		#region SaveState / RestoreState

		/// <summary>
		/// The base state is pushed first, then CODIGO under the same stateName and key that
		/// RestoreState pops; renaming the key on one side only would break the restore.
		/// </summary>
		public override void SaveState(string stateName)
		{
			base.SaveState(stateName);
			States.PushInt(stateName, this, "CODIGO", this.CODIGO);
		}

		public override void RestoreState(string stateName)
		{
			base.RestoreState(stateName);
			this.CODIGO = States.PopInt(stateName, this, "CODIGO");
		}
		#endregion

		/// <summary>
		/// Gives the footer text Text6 a fixed hyperlink target.
		/// </summary>
		public void Text6__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = @"http://www.draberix.example";
		}

		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
		}

		/// <summary>
		/// The returned text is a placeholder, not the final value: StoreToPrinted keeps it on the
		/// printed component until ReportWordsToEnd__EndRender swaps in Text50_GetValue_End, when
		/// the page count is final.
		/// </summary>
		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Converts PageNofM to text once all pages exist, so each page shows its number against
		/// the real total.
		/// </summary>
		public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, this.PageNofM, true);
		}

		/// <summary>
		/// The group condition is the order code, so a new header with the order's client block
		/// starts whenever CODPEDIDO changes between rows.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Pedido.CODPEDIDO;
		}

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

		/// <summary>
		/// Joins street, house number, neighbourhood and postal code of the delivery address with a
		/// line break, then applies Text2's own format after CheckExcelValue.
		/// </summary>
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, "End: " + Pedido.RelationClientes.ENDENTRG + ", " + Pedido.RelationClientes.NRCASAENTR + "\r\nBairro.....: " + Pedido.RelationClientes.BAIRROENTRG + "  -  Cep: " + Pedido.RelationClientes.CEPENTRG));
		}

		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cidade..: " + ToString(sender, Pedido.RelationClientes.CIDADEENTRG, true) + " / " + ToString(sender, Pedido.RelationClientes.ESTADOENTRG, true);
		}

		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// A person type of exactly "J" prints the state registration (IE); any other value,
			// including lowercase "j" or empty, prints RG. The trailing line break is part of the
			// value.
			e.Value = ToString(sender, IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.IE, Pedido.RelationClientes.RG), true) + "\r\n";
		}

		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "IE/RG...:";
		}

		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Pedido.RelationClientes.FONE2, true);
		}

		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Same case-sensitive "J" test as Text33, choosing CNPJ for "J" and CPF otherwise.
			e.Value = ToString(sender, IIF(Pedido.RelationClientes.TIPOJURFIS == "J", Pedido.RelationClientes.CNPJ, Pedido.RelationClientes.CPF), true);
		}

		public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Pedido.RelationClientes.CONTATO, true);
		}

		public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Contato.:";
		}

		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Pedido.RelationClientes.FONE, true);
		}

		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Fone.....: ";
		}

		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "CNPJ/CPF:";
		}

		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The custom format pads the client code to six digits, e.g. 42 becomes "000042";
			// codes longer than six digits print in full, not truncated.
			e.Value = string.Format("{0:000000}", Pedido.CODCLI);
		}

		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cliente...:";
		}

		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Company name and trade name share one line, separated by a fixed "  -  Fantasia: "
			// segment.
			e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, Pedido.RelationClientes.RAZAOSOCIAL + "  -  Fantasia: " + Pedido.RelationClientes.FANTASIA));
		}

		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Issuing company block on three lines: street and number, then neighbourhood, city
			// and state, then phone and e-mail.
			e.Value = ToString(sender, Empresa.endereco, true) + ", " + ToString(sender, Empresa.nrcasa, true) + "\r\n" + ToString(sender, Empresa.bairro, true) + " - " + ToString(sender, Empresa.cidade, true) + " - " + ToString(sender, Empresa.estado, true) + "\r\n" + ToString(sender, Empresa.fone, true) + " / " + ToString(sender, Empresa.email, true);
		}

		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Time is the report's own render time, so the stamp shows when the document was
			// produced, not when the order was issued.
			e.Value = "Impressão: " + ToString(sender, this.Time, true);
		}

		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Pedido...: ";
		}

		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Same six-digit zero padding as the client code, applied to the order code.
			e.Value = string.Format("{0:000000}", Pedido.CODPEDIDO);
		}

		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Empresa.fantasia, true);
		}

		public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: ";
		}

		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The issue date's display is set by Text57's TextFormat, not here.
			e.Value = Text57.TextFormat.Format(CheckExcelValue(sender, Pedido.DTEMISSAO));
		}

		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Pedido.HREMISSAO, true);
		}

		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Complemento: ";
		}

		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Pedido.RelationClientes.COMPLEMENTO, true);
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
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
			// Item line total as stored in the row; it is not recomputed from quantity times unit
			// price.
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

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Valor Frete: ";
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, Pedido.VLRPGTOTXENTREGA));
		}

		public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Sub Total: ";
		}

		public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Placeholder text only. The real subtotal comes from Text60_Sum, which must
			// accumulate this same expression; change both together. Each item adds back its
			// discount and removes its surcharge: an item with total 90, discount 10 and surcharge
			// 0 contributes 100.
			e.Value = "#%#{Sum(PedidoItem.TOTALITEM + PedidoItem.VLRDESC - PedidoItem.VLRACRES)}";
			e.StoreToPrinted = true;
		}

		public string Text60_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Reads the accumulated sum, coerces it to decimal through ChangeType and formats it
			// with Text60's format after CheckExcelValue.
			return Text60.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text60_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Desconto: ";
		}

		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Order-level discount from Pedido, not a sum of the item discounts used in the
			// subtotal.
			e.Value = Text20.TextFormat.Format(CheckExcelValue(sender, Pedido.VLRDESC));
		}

		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Acrescimo: ";
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Order-level surcharge from Pedido, likewise independent of the per-item surcharges.
			e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Pedido.VLRACRES));
		}

		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Pedido: ";
		}

		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The printed order total is the order's stored total, which holds the freight. The item lines
			// are not summed here, so this figure and the subtotal line are computed
			// independently.
			e.Value = Text34.TextFormat.Format(CheckExcelValue(sender, Pedido.VLRTOTAL));
		}

		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Prints a signature rule with the client's trade name on the line below it.
			e.Value = "_____________________________________\r\n" + ToString(sender, Pedido.RelationClientes.FANTASIA, true);
		}

		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Pedido.OBS, true);
		}

		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Obs.:";
		}

		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Fixed delivery and exchange terms printed with every order; only the line breaks
			// separate the clauses.
			e.Value = ToString(sender, "Não marcamos horario para entrega.\r\n" +
				"Conferir a mercadoria no ato da entrega. Não aceitamos reclamações posteriores.\r\n" +
				"Troca de mercadoria entregue (devido a descontentamento ou compra erronea) somente trazendo produto ate o estabelecimento.\r\n" +
				"Descarga de materias pesados somente ao lado do caminhao, como : bloco, pontalete, travela, tijolo, madeiras, vigotas , tubos de cimento (exceto: cimento, cal, argamassa, ferragem e isopor).\r\n" +
				"Para solicitação de Art. as taxas serão por conta do cliente.", true);
		}

		/// <summary>
		/// Resets the accumulator and clears Text60's text whenever the data band starts rendering,
		/// so a previous pass cannot leak into the new subtotal.
		/// </summary>
		public void DataBand1__BeginRender(object sender, System.EventArgs e)
		{
			this.Text60_Sum.Init();
			this.Text60.TextValue = @"";
		}

		public void DataBand1__EndRender(object sender, System.EventArgs e)
		{
			// After the last row, Text60 gets a delegate so its final text is computed from the
			// completed sum instead of the placeholder.
			this.Text60.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text60_GetValue_End));
		}

		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
			// Runs for each item row; with items contributing 100 and 50, the subtotal printed at
			// end render is 150.
			this.Text60_Sum.CalcItem(PedidoItem.TOTALITEM + PedidoItem.VLRDESC - PedidoItem.VLRACRES);
		}

		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			// After the whole report renders, Text50 is bound to Text50_GetValue_End so the page
			// counter resolves with the final page total.
			this.Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text50_GetValue_End));
		}
		#endregion
	}
}
