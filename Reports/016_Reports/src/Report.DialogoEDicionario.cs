/*
 * Finishes building the report: it attaches the remaining header, data and footer components and
 * the dialog form's controls to their page and parent, then rebuilds every band's, page's and
 * form's component list. It also registers the two pages, five relations, seven data sources with
 * their typed columns, and one SQL Server database, and hooks each data source's Connecting event.
 * The handlers below set each source's SqlCommand when it connects. The order tables are filtered
 * by a number that GetCodigoSql reads from CODIGO and rewrites in invariant form, while the client
 * and payment-form lookups load whole tables. Until InitializeComponent3 has run, no data source
 * has a handler to give it a query.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
	/// <summary>
	/// Summary description for Report.
	/// </summary>
	public partial class Report : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Wires the second header/data/footer group and the dialog form into the report tree,
		/// fills the collections, and registers the data dictionary; every step only assigns or
		/// adds, so it depends on all these components and relations already existing.
		/// </summary>
		public void InitializeComponent3()
		{
			this.Text69.Parent = this.GroupHeaderBand2;

			// Each component gets two links: Page is the page it finally prints on, Parent is the
			// container that holds it directly, here GroupHeaderBand2.
			this.Text70.Page = this.Page1;
			this.Text70.Parent = this.GroupHeaderBand2;

			this.Text71.Page = this.Page1;
			this.Text71.Parent = this.GroupHeaderBand2;

			this.Text72.Page = this.Page1;
			this.Text72.Parent = this.GroupHeaderBand2;

			this.Text73.Page = this.Page1;
			this.Text73.Parent = this.GroupHeaderBand2;

			this.Text74.Page = this.Page1;
			this.Text74.Parent = this.GroupHeaderBand2;

			this.Text75.Page = this.Page1;
			this.Text75.Parent = this.GroupHeaderBand2;

			this.Image2.Page = this.Page1;
			this.Image2.Parent = this.GroupHeaderBand2;

			this.Text76.Page = this.Page1;
			this.Text76.Parent = this.GroupHeaderBand2;

			this.Text77.Page = this.Page1;
			this.Text77.Parent = this.GroupHeaderBand2;

			this.Text78.Page = this.Page1;
			this.Text78.Parent = this.GroupHeaderBand2;

			// The second data band hangs straight off Page1, so its Page and Parent are the same
			// object, like the group bands around it.
			this.DataBand2.Page = this.Page1;
			this.DataBand2.Parent = this.Page1;

			this.Text79.Page = this.Page1;
			this.Text79.Parent = this.DataBand2;

			this.Text80.Page = this.Page1;
			this.Text80.Parent = this.DataBand2;

			this.Text81.Page = this.Page1;
			this.Text81.Parent = this.DataBand2;

			this.Text82.Page = this.Page1;
			this.Text82.Parent = this.DataBand2;

			this.Text83.Page = this.Page1;
			this.Text83.Parent = this.DataBand2;

			this.Text84.Page = this.Page1;
			this.Text84.Parent = this.DataBand2;

			this.Text85.Page = this.Page1;
			this.Text85.Parent = this.DataBand2;

			this.Text86.Page = this.Page1;
			this.Text86.Parent = this.DataBand2;

			// GroupFooterBand2 is a direct child of Page1; its text components below point to it
			// as their Parent.
			this.GroupFooterBand2.Page = this.Page1;
			this.GroupFooterBand2.Parent = this.Page1;

			this.Text87.Page = this.Page1;
			this.Text87.Parent = this.GroupFooterBand2;

			this.Text88.Page = this.Page1;
			this.Text88.Parent = this.GroupFooterBand2;

			this.Text89.Page = this.Page1;
			this.Text89.Parent = this.GroupFooterBand2;

			this.Text90.Page = this.Page1;
			this.Text90.Parent = this.GroupFooterBand2;

			this.Text91.Page = this.Page1;
			this.Text91.Parent = this.GroupFooterBand2;

			this.Text92.Page = this.Page1;
			this.Text92.Parent = this.GroupFooterBand2;

			this.Text93.Page = this.Page1;
			this.Text93.Parent = this.GroupFooterBand2;

			this.Text94.Page = this.Page1;
			this.Text94.Parent = this.GroupFooterBand2;

			this.Text95.Page = this.Page1;
			this.Text95.Parent = this.GroupFooterBand2;

			this.Text96.Page = this.Page1;
			this.Text96.Parent = this.GroupFooterBand2;

			this.Text98.Page = this.Page1;
			this.Text98.Parent = this.GroupFooterBand2;

			// The start point primitive sits on the page itself, not inside any band.
			this.StartPointPrimitive3.Page = this.Page1;
			this.StartPointPrimitive3.Parent = this.Page1;

			// Form1 is a page in its own right, so its Page points to itself, and Report links the
			// form back to this report.
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;

			// The dialog's input control, two buttons and two labels all have Form1 as both Page
			// and Parent, keeping them off the printed Page1.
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

			// Clearing before AddRange means a second call leaves each list holding these
			// components once, in this order, instead of appending duplicates.
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.Text51,
																										  this.Text46,
																										  this.Text48,
																										  this.Text49,
																										  this.Text8,
																										  this.Text9,
																										  this.Text23,
																										  this.Text24,
																										  this.Text2,
																										  this.Text35,
																										  this.Text33,
																										  this.Text28,
																										  this.Text12,
																										  this.Text25,
																										  this.Text53,
																										  this.Text54,
																										  this.Text55,
																										  this.Text56,
																										  this.Text1,
																										  this.Text21,
																										  this.Text29,
																										  this.Text30,
																										  this.Text14,
																										  this.Text13,
																										  this.Text5,
																										  this.Text27,
																										  this.Text32,
																										  this.Image1,
																										  this.Text37,
																										  this.Text36,
																										  this.Text38});
			// DataBand1 holds eight text components; as a data band it is repeated for each row of
			// the source it is bound to.
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								   this.Text11,
																								   this.Text16,
																								   this.Text17,
																								   this.Text19,
																								   this.Text10,
																								   this.Text7,
																								   this.Text15,
																								   this.Text18});
			// GroupFooterBand1 closes the first group with eleven text components, Text97 among
			// them.
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.Text43,
																										  this.Text44,
																										  this.Text41,
																										  this.Text42,
																										  this.Text39,
																										  this.Text40,
																										  this.Text4,
																										  this.Text3,
																										  this.Text20,
																										  this.Text22,
																										  this.Text97});
			// This list holds the same Text69–Text78 and Image2 whose Parent was set to
			// GroupHeaderBand2 above, together with the rest of that header's components.
			this.GroupHeaderBand2.Components.Clear();
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.Text6,
																										  this.Text26,
																										  this.Text31,
																										  this.Text34,
																										  this.Text45,
																										  this.Text47,
																										  this.Text50,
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
																										  this.Image2,
																										  this.Text76,
																										  this.Text77,
																										  this.Text78});
			// DataBand2 gets exactly the eight texts, Text79 to Text86, that were parented to it
			// above.
			this.DataBand2.Components.Clear();
			this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									this.Text79,
																									this.Text80,
																									this.Text81,
																									this.Text82,
																									this.Text83,
																									this.Text84,
																									this.Text85,
																									this.Text86});
			// GroupFooterBand2's list matches the eleven texts parented to it above, ending with
			// Text98.
			this.GroupFooterBand2.Components.Clear();
			this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.Text87,
																										  this.Text88,
																										  this.Text89,
																										  this.Text90,
																										  this.Text91,
																										  this.Text92,
																										  this.Text93,
																										  this.Text94,
																										  this.Text95,
																										  this.Text96,
																										  this.Text98});
			// Page1's list puts the first header/data/footer group, then the two empty bands, then
			// the second group, then the start point primitive.
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								this.GroupHeaderBand1,
																								this.DataBand1,
																								this.GroupFooterBand1,
																								this.EmptyBand2,
																								this.EmptyBand1,
																								this.GroupHeaderBand2,
																								this.DataBand2,
																								this.GroupFooterBand2,
																								this.StartPointPrimitive3});
			// The form's list matches the five controls parented to Form1 above.
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								this.CodPedido,
																								this.ButtonControl1,
																								this.ButtonControl2,
																								this.LabelControl3,
																								this.LabelControl4});
			// Page1 and Form1 together make up the report's page list, so the dialog form is
			// stored alongside the printed page.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
																			   this.Page1,
																			   this.Form1});
			// The five relations are added as built elsewhere; only their registration in the
			// dictionary happens here.
			this.Dictionary.Relations.Add(this.ParentRelationFormaPgto);
			this.Dictionary.Relations.Add(this.ParentRelationCondicao);
			this.Dictionary.Relations.Add(this.ParentRelationClientes);
			this.Dictionary.Relations.Add(this.ParentRelationPedForma);
			this.Dictionary.Relations.Add(this.ParentRelationPedItem);
			// Each StiDataColumn gets the same string as name in source, name and alias, so the
			// names must match the column names the SQL returns; these eight follow the select
			// list in GetPedido_SqlCommand, and HREMISSAO is typed as a nullable TimeSpan so an
			// empty time can be held.
			this.Pedido.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.Nullable<System.TimeSpan>)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string))});
			this.DataSources.Add(this.Pedido);
			// The eleven item columns follow GetPedidoItem_SqlCommand's select list; NOME is the
			// only one taken from the joined collaborator table.
			this.PedidoItem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(int)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVENDBRUTO", "PRECOVENDBRUTO", "PRECOVENDBRUTO", typeof(decimal)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(decimal)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES", "VLRACRES", "VLRACRES", typeof(decimal)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string))});
			this.DataSources.Add(this.PedidoItem);
			// Four columns, matching the select in GetPedidoFormaPgto_SqlCommand one for one.
			this.PedidoFormaPgto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																									   new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
																									   new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
																									   new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int)),
																									   new Stimulsoft.Report.Dictionary.StiDataColumn("VLRFORMAPGTO", "VLRFORMAPGTO", "VLRFORMAPGTO", typeof(decimal))});
			this.DataSources.Add(this.PedidoFormaPgto);
			// Seventeen client columns, all strings except the integer CODCLI, in the order
			// GetClientes_SqlCommand selects them.
			this.Clientes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("TIPOJURFIS", "TIPOJURFIS", "TIPOJURFIS", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CPF", "CPF", "CPF", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("RG", "RG", "RG", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("ENDENTRG", "ENDENTRG", "ENDENTRG", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRROENTRG", "BAIRROENTRG", "BAIRROENTRG", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADEENTRG", "CIDADEENTRG", "CIDADEENTRG", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CEPENTRG", "CEPENTRG", "CEPENTRG", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADOENTRG", "ESTADOENTRG", "ESTADOENTRG", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CONTATO", "CONTATO", "CONTATO", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("FONE2", "FONE2", "FONE2", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASAENTR", "NRCASAENTR", "NRCASAENTR", typeof(string))});
			this.DataSources.Add(this.Clientes);
			// Two-column lookup of payment form code and description, matching
			// GetFormaPagto_SqlCommand.
			this.FormaPagto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
																								  new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
			this.DataSources.Add(this.FormaPagto);
			// Two-column lookup for CondPagto, in the same code-plus-description shape as
			// FormaPagto.
			this.CondPagto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
			this.DataSources.Add(this.CondPagto);
			// Ten string columns for Empresa, all stored as text.
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																							   new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
																							   new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
																							   new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
																							   new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string)),
																							   new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
																							   new Stimulsoft.Report.Dictionary.StiDataColumn("ENDERECO", "ENDERECO", "ENDERECO", typeof(string)),
																							   new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(string)),
																							   new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRRO", "BAIRRO", "BAIRRO", typeof(string)),
																							   new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADO", "ESTADO", "ESTADO", typeof(string)),
																							   new Stimulsoft.Report.Dictionary.StiDataColumn("EMAIL", "EMAIL", "EMAIL", typeof(string))});
			this.DataSources.Add(this.Empresa);
			// One SQL database entry serves all seven sources; Integrated Security makes the
			// connection use the Windows account of the running process rather than a stored user
			// and password.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=DBSOLUS_DALRARIA;Integrated Security=True", false));
			// Each Connecting handler fills its source's SqlCommand at connect time, so the
			// order-filtered queries use the CODIGO value current when the data is fetched, not
			// the value when this method ran.
			this.Pedido.Connecting += new System.EventHandler(this.GetPedido_SqlCommand);
			this.PedidoItem.Connecting += new System.EventHandler(this.GetPedidoItem_SqlCommand);
			this.PedidoFormaPgto.Connecting += new System.EventHandler(this.GetPedidoFormaPgto_SqlCommand);
			this.Clientes.Connecting += new System.EventHandler(this.GetClientes_SqlCommand);
			this.FormaPagto.Connecting += new System.EventHandler(this.GetFormaPagto_SqlCommand);
			this.CondPagto.Connecting += new System.EventHandler(this.GetCondPagto_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
		}

		/// <summary>
		/// Turns CODIGO into text that is either digits or a minus sign and digits, because the
		/// result is pasted straight into SQL text by three handlers below.
		/// </summary>
		private string GetCodigoSql()
		{
			long codigo;
			// NumberStyles.Integer accepts surrounding white space and a leading sign: " 42 "
			// parses to 42 and returns "42", while "abc", "4.2", an empty string or a value beyond
			// the range of long makes TryParse fail and leave codigo at 0, so the method returns
			// "0".
			long.TryParse(this.ToString(this.CODIGO), NumberStyles.Integer, CultureInfo.InvariantCulture, out codigo);
			// Formatting with the invariant culture keeps the number free of group separators or
			// culture-specific signs, whatever the machine's regional settings.
			return codigo.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Builds the order header query, restricted to the single order whose code equals the
		/// parsed CODIGO.
		/// </summary>
		public void GetPedido_SqlCommand(object sender, System.EventArgs e)
		{
			// The selected columns and their order match the eight columns registered for Pedido.
			this.Pedido.SqlCommand = @"select
      codpedido, dtemissao, hremissao,
	  codcli, codforma, codcond, vlrtotal, obs
  from 
      pedido
		   
where
   codpedido = " + this.GetCodigoSql();
		}

		/// <summary>
		/// Builds the order-item query for the same order code, adding the seller's name through
		/// two joins.
		/// </summary>
		public void GetPedidoItem_SqlCommand(object sender, System.EventArgs e)
		{
			// Because both joins are INNER, an item appears only when its CODVENDEDOR has a row in
			// CDVENDEDORES and that seller's IDCDCOLABORADORES has a row in CDCOLABORADORES.
			this.PedidoItem.SqlCommand = this.ToString(@"SELECT ITEM.CODPEDIDO, ITEM.CODBARRA, ITEM.CODPROD, ITEM.DESCRICAO, ITEM.QTDE, 
	   ITEM.UNIDADE, ITEM.PRECOVENDBRUTO, ITEM.TOTALITEM, ITEM.VLRDESC,
	   ITEM.VLRACRES, COL.NOME
   FROM PEDIDOITEM ITEM
		   
INNER JOIN CDVENDEDORES VEND ON
           ITEM.CODVENDEDOR = VEND.CODVENDEDOR
   
INNER JOIN CDCOLABORADORES COL ON
           VEND.IDCDCOLABORADORES = COL.IDCDCOLABORADORES

where
   codpedido = ") + this.GetCodigoSql();
		}

		/// <summary>
		/// Loads the payment lines of the selected order, one row per entry in pedidoformapgto with
		/// that order code.
		/// </summary>
		public void GetPedidoFormaPgto_SqlCommand(object sender, System.EventArgs e)
		{
			// The four selected columns line up with PedidoFormaPgto's registered columns, and the
			// filter uses the same GetCodigoSql text as the header and item queries.
			this.PedidoFormaPgto.SqlCommand = @"select codpedido, codforma, codcond, vlrformapgto
   from pedidoformapgto
		   
where
   codpedido = " + this.GetCodigoSql();
		}

		/// <summary>
		/// Unlike the order queries, the client query has no WHERE clause, so every row of
		/// CDCLIENTES is fetched each time this source connects.
		/// </summary>
		public void GetClientes_SqlCommand(object sender, System.EventArgs e)
		{
			// The string is built with explicit \r\n and \t escapes rather than a verbatim
			// literal, but the resulting column list still lines up with the seventeen Clientes
			// columns.
			this.Clientes.SqlCommand = this.ToString("SELECT CLI.CODCLI, CLI.RAZAOSOCIAL, CLI.FANTASIA, CLI.TIPOJURFIS, CLI.CNPJ, CLI.IE, CLI.CPF, CLI.RG,\r\n" +
				"\t   CLI.ENDENTRG, CLI. BAIRROENTRG, CLI.CIDADEENTRG, CLI.CEPENTRG, CLI.ESTADOENTRG,\r\n\t   CLI.CONTATO, CLI.FONE, CLI.FONE2,CLI.NRCASAENTR\r\n   FROM CDCLIENTES CLI");
		}

		/// <summary>
		/// Fetches every payment form, with no filter by order, for the FormaPagto source.
		/// </summary>
		public void GetFormaPagto_SqlCommand(object sender, System.EventArgs e)
		{
			this.FormaPagto.SqlCommand = @"select codforma, descricao
   from cdformapgto";
		}
	}
}
