/*
 * Defines the data layer of a Stimulsoft order report. It has five SQL data sources: order header,
 * items, payment rows, customers and company. It also has the Connecting handlers that write each
 * source's SQL, and typed wrappers that read rows by column name. When a source connects, its
 * handler assigns SqlCommand. The header, item and payment handlers put the text of
 * ToString(CODIGO) into the WHERE clause, so only one order's rows come back, while the customer
 * and company handlers load their whole tables. Getters pass each column value through
 * StiReport.ChangeType and cast the result. Relation properties call GetParentData to step from a
 * child row to its parent, for example item, then order, then customer.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;


namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
		/// <summary>
		/// Rebuilds the header query from CODIGO each time the handler runs, so the report follows
		/// the current value. Only the order whose codpedido equals CODIGO is returned.
		/// </summary>
		public void GetPedido_SqlCommand(object sender, EventArgs e)
		{
			// The text that ToString gives for CODIGO becomes the right side of the comparison
			// exactly as it stands. Example: with CODIGO holding 1520, the statement ends in
			// codpedido = 1520 and returns that order's header row. If no pedido row has that
			// number, this source is empty.
			this.Pedido.SqlCommand = @"select
      codpedido, dtemissao, hremissao,
	  codcli, codforma, codcond, vlrtotal, obs
  from 
      pedido
		   
where
   codpedido = " + this.ToString(this.CODIGO); 
		}

		/// <summary>
		/// Builds the item query for the order in CODIGO. Only the literal before the number goes
		/// through ToString, and the order number and ORDER BY are appended after it.
		/// </summary>
		public void GetPedidoItem_SqlCommand(object sender, EventArgs e)
		{
			// Both joins are inner joins. An item whose CODVENDEDOR has no row in CDVENDEDORES, or
			// whose seller has no collaborator, is left off the printed order.
			this.PedidoItem.SqlCommand = this.ToString(@"SELECT ITEM.CODPEDIDO, ITEM.CODBARRA, ITEM.CODPROD, ITEM.DESCRICAO, ITEM.QTDE, 
	   ITEM.UNIDADE, ITEM.PRECOVENDBRUTO, ITEM.TOTALITEM, ITEM.VLRDESC, ITEM.PERDESC,
	   ITEM.VLRACRES, ITEM.PERACRES, COL.NOME
   FROM PEDIDOITEM ITEM
		   
INNER JOIN CDVENDEDORES VEND ON
           ITEM.CODVENDEDOR = VEND.CODVENDEDOR
   
INNER JOIN CDCOLABORADORES COL ON
           VEND.IDCDCOLABORADORES = COL.IDCDCOLABORADORES

where
   codpedido = ") + this.ToString(this.CODIGO)+ @"

order by item.codpedidoitem"; 
		}

		/// <summary>
		/// Builds the payment query for the order in CODIGO.
		/// </summary>
		public void GetPedidoFormaPgto_SqlCommand(object sender, EventArgs e)
		{
			// Payment methods of the order with their installments. Each installment found in
			// lanc_fin adds a row, so VLRFORMAPGTO repeats on every installment of the same
			// method. A method with no matching entry still gives one row, with NRTITULO, DTVENC
			// and VLRTITULO empty.
			this.PedidoFormaPgto.SqlCommand = this.ToString(@"select pedforma.codpedido, pedforma.codforma, pedforma.codcond,
	   forma.descricao as formapgto, 
	   cond.descricao as condicao,
	   pedforma.vlrformapgto,
	   fin.nrtitulo, fin.dtvenc, 
	case isnull(FIN.VLR_SEMTXADM, 0)
	when 0 then FIN.VLRTITULO
	else FIN.VLR_SEMTXADM end as VLRTITULO
	
   from pedidoformapgto pedforma
	
inner join cdformapgto forma on
	       forma.codforma = pedforma.codforma

inner join cdcondpgto cond on
           cond.codcond = pedforma.codcond

left outer join lanc_fin fin on
           fin.idref = pedforma.codpedido and
		   fin.idlanctelas = 'P' and           
           fin.tipotrans = 'C' and
           fin.codforma = pedforma.codforma
		   
where
   codpedido = ") + this.ToString(this.CODIGO)+ @" "; 
		}

		/// <summary>
		/// Builds the customer query. It does not depend on CODIGO.
		/// </summary>
		public void GetClientes_SqlCommand(object sender, EventArgs e)
		{
			// This query has no WHERE, so every customer is loaded. The order's customer is
			// reached through the RelationClientes parent relation rather than filtered here.
			this.Clientes.SqlCommand = this.ToString(@"SELECT CLI.CODCLI, CLI.RAZAOSOCIAL, CLI.FANTASIA, CLI.TIPOJURFIS, CLI.CNPJ, CLI.IE, CLI.CPF, CLI.RG,
	   CLI.ENDENTRG, CLI. BAIRROENTRG, CLI.CIDADEENTRG, CLI.CEPENTRG, CLI.ESTADOENTRG,
	   CLI.CONTATO, CLI.FONE, CLI.FONE2,CLI.NRCASAENTR	
   FROM CDCLIENTES CLI"); 
		}

		/// <summary>
		/// Builds the query for the issuing company's details. It does not depend on CODIGO.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, EventArgs e)
		{
			// This query has no filter, so every row of empresa comes back.
			this.Empresa.SqlCommand = @"select fantasia, razaosocial, cnpj, ie, fone, endereco, cidade,
       bairro, estado, email
   from
     empresa"; 
		}

		/// <summary>
		/// Typed view of a Clientes row reached as a parent through RelationClientes. Each property
		/// reads its column by name, so the names must match the Clientes select list.
		/// </summary>
		public class ParentRelationClientesRelation : Stimulsoft.Report.Dictionary.StiDataRow
		{
			/// <summary>
			/// Holds no data of its own. Every getter below reads from the row passed in, which is
			/// the parent row that GetParentData returned for the relation.
			/// </summary>
			public ParentRelationClientesRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow) { }

			public virtual System.Int32 CODCLI
			{
				get
				{
					// The (Int32) cast unboxes the object that ChangeType returns, so that object
					// must be a boxed Int32. The string getters use a reference cast instead,
					// which lets a null result through as null.
					return (System.Int32)(StiReport.ChangeType(this["CODCLI"], typeof(System.Int32), true));
				}
			}

			public virtual System.String RAZAOSOCIAL
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true));
				}
			}

			public virtual System.String FANTASIA
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["FANTASIA"], typeof(System.String), true));
				}
			}

			public virtual System.String TIPOJURFIS
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["TIPOJURFIS"], typeof(System.String), true));
				}
			}

			public virtual System.String CNPJ
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CNPJ"], typeof(System.String), true));
				}
			}

			public virtual System.String IE
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["IE"], typeof(System.String), true));
				}
			}

			public virtual System.String CPF
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CPF"], typeof(System.String), true));
				}
			}

			public virtual System.String RG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["RG"], typeof(System.String), true));
				}
			}

			public virtual System.String ENDENTRG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["ENDENTRG"], typeof(System.String), true));
				}
			}

			public virtual System.String BAIRROENTRG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["BAIRROENTRG"], typeof(System.String), true));
				}
			}

			public virtual System.String CIDADEENTRG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CIDADEENTRG"], typeof(System.String), true));
				}
			}

			public virtual System.String CEPENTRG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CEPENTRG"], typeof(System.String), true));
				}
			}

			public virtual System.String ESTADOENTRG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["ESTADOENTRG"], typeof(System.String), true));
				}
			}

			public virtual System.String CONTATO
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CONTATO"], typeof(System.String), true));
				}
			}

			public virtual System.String FONE
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["FONE"], typeof(System.String), true));
				}
			}

			public virtual System.String FONE2
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["FONE2"], typeof(System.String), true));
				}
			}

			public virtual System.String NRCASAENTR
			{
				get
				{
					// NRCASAENTR is the last column of the Clientes select list. Adding a column
					// there means adding a getter here and in ClientesDataSource, plus a
					// StiDataColumn in InitializeComponent2.
					return (System.String)(StiReport.ChangeType(this["NRCASAENTR"], typeof(System.String), true));
				}
			}
		}

		/// <summary>
		/// Typed view of the Pedido row that is the parent of a PedidoFormaPgto row through
		/// RelationPedido. It has the same columns as ParentRelationPedItemRelation, and both must
		/// change with the Pedido query.
		/// </summary>
		public class ParentRelationPedidoRelation : Stimulsoft.Report.Dictionary.StiDataRow
		{
			/// <summary>
			/// Built by the RelationPedido getter of PedidoFormaPgtoDataSource, so the wrapped row
			/// is the header that a payment row belongs to.
			/// </summary>
			public ParentRelationPedidoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow) { }

			public virtual System.Int32 CODPEDIDO
			{
				get
				{
					// The item and payment sources also select CODPEDIDO, so this column appears
					// on both sides of the header-to-child link.
					return (System.Int32)(StiReport.ChangeType(this["CODPEDIDO"], typeof(System.Int32), true));
				}
			}

			public virtual System.DateTime DTEMISSAO
			{
				get
				{
					return (System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true));
				}
			}

			/// <summary>
			/// HREMISSAO is nullable, unlike DTEMISSAO, so an order without an emission time still
			/// reads.
			/// </summary>
			public virtual System.Nullable<System.TimeSpan> HREMISSAO
			{
				get
				{
					// Casting to Nullable<TimeSpan> turns a null conversion result into an empty
					// value. A plain TimeSpan cast would throw when unboxing null.
					return (System.Nullable<System.TimeSpan>)(StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true));
				}
			}

			public virtual System.Int32 CODCLI
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODCLI"], typeof(System.Int32), true));
				}
			}

			public virtual System.Int32 CODFORMA
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODFORMA"], typeof(System.Int32), true));
				}
			}

			public virtual System.Int32 CODCOND
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODCOND"], typeof(System.Int32), true));
				}
			}

			public virtual System.Decimal VLRTOTAL
			{
				get
				{
					// VLRTOTAL is read as decimal, which keeps money values in base-10 form, so
					// 0.10 plus 0.20 gives exactly 0.30.
					return (System.Decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(System.Decimal), true));
				}
			}

			public virtual System.String OBS
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["OBS"], typeof(System.String), true));
				}
			}

			/// <summary>
			/// Chaining gives a path from a payment row to its customer:
			/// PedidoFormaPgto.RelationPedido.RelationClientes.RAZAOSOCIAL goes from payment row to
			/// order header to customer row, with one GetParentData call at each step.
			/// </summary>
			public virtual ParentRelationClientesRelation RelationClientes
			{
				get
				{
					// Each read wraps a fresh parent row, going from the order on to its customer.
					return new Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
				}
			}
		}

		/// <summary>
		/// Typed view of the Pedido row that is the parent of a PedidoItem row through
		/// RelationPedItem. It mirrors ParentRelationPedidoRelation.
		/// </summary>
		public class ParentRelationPedItemRelation : Stimulsoft.Report.Dictionary.StiDataRow
		{
			public ParentRelationPedItemRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow) { }

			public virtual System.Int32 CODPEDIDO
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODPEDIDO"], typeof(System.Int32), true));
				}
			}

			public virtual System.DateTime DTEMISSAO
			{
				get
				{
					return (System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true));
				}
			}

			public virtual System.Nullable<System.TimeSpan> HREMISSAO
			{
				get
				{
					return (System.Nullable<System.TimeSpan>)(StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true));
				}
			}

			public virtual System.Int32 CODCLI
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODCLI"], typeof(System.Int32), true));
				}
			}

			public virtual System.Int32 CODFORMA
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODFORMA"], typeof(System.Int32), true));
				}
			}

			public virtual System.Int32 CODCOND
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODCOND"], typeof(System.Int32), true));
				}
			}

			public virtual System.Decimal VLRTOTAL
			{
				get
				{
					return (System.Decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(System.Decimal), true));
				}
			}

			public virtual System.String OBS
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["OBS"], typeof(System.String), true));
				}
			}

			public virtual ParentRelationClientesRelation RelationClientes
			{
				get
				{
					// From an item row, PedidoItem.RelationPedItem.RelationClientes.FANTASIA
					// reaches the customer of that item's order in two GetParentData steps.
					return new Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
				}
			}
		}

		/// <summary>
		/// Order header, one row for CODIGO. It also exposes its customer through RelationClientes.
		/// </summary>
		public class PedidoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// The SQL text is not fixed here. GetPedido_SqlCommand writes it when this source
			/// raises Connecting. All five sources pass DBBeldelinConnection as the first argument
			/// and the same trailing arguments.
			/// </summary>
			public PedidoDataSource() : 
					base("DBBeldelinConnection", "Pedido", "Pedido", "", true, false, 30)
			{
			}

			public virtual System.Int32 CODPEDIDO
			{
				get
				{
					// Unlike the relation wrappers, which read a row handed to them, these getters
					// read the source's own indexer, so they follow the row the source is
					// currently positioned on.
					return (System.Int32)(StiReport.ChangeType(this["CODPEDIDO"], typeof(System.Int32), true));
				}
			}

			public virtual System.DateTime DTEMISSAO
			{
				get
				{
					return (System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true));
				}
			}

			public virtual System.Nullable<System.TimeSpan> HREMISSAO
			{
				get
				{
					return (System.Nullable<System.TimeSpan>)(StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true));
				}
			}

			public virtual System.Int32 CODCLI
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODCLI"], typeof(System.Int32), true));
				}
			}

			public virtual System.Int32 CODFORMA
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODFORMA"], typeof(System.Int32), true));
				}
			}

			public virtual System.Int32 CODCOND
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODCOND"], typeof(System.Int32), true));
				}
			}

			public virtual System.Decimal VLRTOTAL
			{
				get
				{
					return (System.Decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(System.Decimal), true));
				}
			}

			public virtual System.String OBS
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["OBS"], typeof(System.String), true));
				}
			}

			public virtual ParentRelationClientesRelation RelationClientes
			{
				get
				{
					// Called on the source itself, GetParentData resolves the customer of the
					// header row currently positioned. When the Pedido query returns the single
					// order for CODIGO, that is its customer.
					return new Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
				}
			}
		}

		/// <summary>
		/// Line items of the order. Each item can reach its order header through RelationPedItem.
		/// </summary>
		public class PedidoItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// Connecting on this source runs GetPedidoItem_SqlCommand, which filters by CODIGO and
			/// ends with order by item.codpedidoitem, so rows arrive in that order.
			/// </summary>
			public PedidoItemDataSource() : 
					base("DBBeldelinConnection", "PedidoItem", "PedidoItem", "", true, false, 30)
			{
			}

			public virtual System.Int32 CODPEDIDO
			{
				get
				{
					// Every item row has the same CODPEDIDO, the one taken from CODIGO, because
					// the item query filters on it.
					return (System.Int32)(StiReport.ChangeType(this["CODPEDIDO"], typeof(System.Int32), true));
				}
			}

			public virtual System.String CODBARRA
			{
				get
				{
					// CODBARRA is read as text while CODPROD is Int32. When changing either type,
					// keep the getter type and the matching StiDataColumn type in
					// InitializeComponent2 the same.
					return (System.String)(StiReport.ChangeType(this["CODBARRA"], typeof(System.String), true));
				}
			}

			public virtual System.Int32 CODPROD
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODPROD"], typeof(System.Int32), true));
				}
			}

			public virtual System.String DESCRICAO
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["DESCRICAO"], typeof(System.String), true));
				}
			}

			public virtual System.Decimal QTDE
			{
				get
				{
					// QTDE is decimal, so a fractional quantity such as 1.5 reads without
					// rounding.
					return (System.Decimal)(StiReport.ChangeType(this["QTDE"], typeof(System.Decimal), true));
				}
			}

			public virtual System.String UNIDADE
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["UNIDADE"], typeof(System.String), true));
				}
			}

			public virtual System.Decimal PRECOVENDBRUTO
			{
				get
				{
					return (System.Decimal)(StiReport.ChangeType(this["PRECOVENDBRUTO"], typeof(System.Decimal), true));
				}
			}

			public virtual System.Decimal TOTALITEM
			{
				get
				{
					// These getters compute nothing. TOTALITEM is whatever the query returns, not
					// QTDE times PRECOVENDBRUTO worked out here.
					return (System.Decimal)(StiReport.ChangeType(this["TOTALITEM"], typeof(System.Decimal), true));
				}
			}

			public virtual System.Decimal VLRDESC
			{
				get
				{
					return (System.Decimal)(StiReport.ChangeType(this["VLRDESC"], typeof(System.Decimal), true));
				}
			}

			public virtual System.Decimal PERDESC
			{
				get
				{
					// PERDESC, VLRDESC, PERACRES and VLRACRES are four separate columns. No getter
					// derives a percentage from a value or the reverse.
					return (System.Decimal)(StiReport.ChangeType(this["PERDESC"], typeof(System.Decimal), true));
				}
			}

			public virtual System.Decimal VLRACRES
			{
				get
				{
					return (System.Decimal)(StiReport.ChangeType(this["VLRACRES"], typeof(System.Decimal), true));
				}
			}

			public virtual System.Decimal PERACRES
			{
				get
				{
					return (System.Decimal)(StiReport.ChangeType(this["PERACRES"], typeof(System.Decimal), true));
				}
			}

			public virtual System.String NOME
			{
				get
				{
					// NOME is COL.NOME from the item query. It is reached through both inner
					// joins, from ITEM.CODVENDEDOR to CDVENDEDORES and then to CDCOLABORADORES.
					return (System.String)(StiReport.ChangeType(this["NOME"], typeof(System.String), true));
				}
			}

			/// <summary>
			/// The parent wrapper here is ParentRelationPedItemRelation. Its members are the Pedido
			/// header columns plus RelationClientes.
			/// </summary>
			public virtual ParentRelationPedItemRelation RelationPedItem
			{
				get
				{
					return new Report.ParentRelationPedItemRelation(this.GetParentData("RelationPedItem"));
				}
			}
		}

		/// <summary>
		/// Payment rows of the order. Each row can reach its order header through RelationPedido.
		/// </summary>
		public class PedidoFormaPgtoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// Connecting on this source runs GetPedidoFormaPgto_SqlCommand. Its select list
			/// aliases forma.descricao and cond.descricao as formapgto and condicao, which is why
			/// the FORMAPGTO and CONDICAO getters read those names.
			/// </summary>
			public PedidoFormaPgtoDataSource() : 
					base("DBBeldelinConnection", "PedidoFormaPgto", "PedidoFormaPgto", "", true, false, 30)
			{
			}

			public virtual System.Int32 CODPEDIDO
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODPEDIDO"], typeof(System.Int32), true));
				}
			}

			public virtual System.Int32 CODFORMA
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODFORMA"], typeof(System.Int32), true));
				}
			}

			public virtual System.Int32 CODCOND
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODCOND"], typeof(System.Int32), true));
				}
			}

			public virtual System.String FORMAPGTO
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["FORMAPGTO"], typeof(System.String), true));
				}
			}

			public virtual System.String CONDICAO
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CONDICAO"], typeof(System.String), true));
				}
			}

			public virtual System.Decimal VLRFORMAPGTO
			{
				get
				{
					// Take one method split into 3 installments of 100.00, with VLRFORMAPGTO at
					// 300.00. Summing VLRFORMAPGTO over this source gives 900.00, because the
					// value repeats on each of the 3 rows, while summing VLRTITULO gives 300.00.
					return (System.Decimal)(StiReport.ChangeType(this["VLRFORMAPGTO"], typeof(System.Decimal), true));
				}
			}

			public virtual System.String NRTITULO
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["NRTITULO"], typeof(System.String), true));
				}
			}

			/// <summary>
			/// DTVENC is read as a non-nullable DateTime, yet the outer join leaves it empty on
			/// methods with no entry.
			/// </summary>
			public virtual System.DateTime DTVENC
			{
				get
				{
					return (System.DateTime)(StiReport.ChangeType(this["DTVENC"], typeof(System.DateTime), true));
				}
			}

			public virtual System.Decimal VLRTITULO
			{
				get
				{
					// VLRTITULO comes from the query's CASE. If VLR_SEMTXADM is null or 0, it
					// falls back to FIN.VLRTITULO; otherwise it takes VLR_SEMTXADM. Example:
					// VLR_SEMTXADM 95.00 with VLRTITULO 100.00 gives 95.00, and VLR_SEMTXADM null
					// with VLRTITULO 100.00 gives 100.00.
					return (System.Decimal)(StiReport.ChangeType(this["VLRTITULO"], typeof(System.Decimal), true));
				}
			}

			public virtual ParentRelationPedidoRelation RelationPedido
			{
				get
				{
					// Each payment row's parent is a Pedido header, wrapped as
					// ParentRelationPedidoRelation rather than the item-side class, although both
					// expose the same columns.
					return new Report.ParentRelationPedidoRelation(this.GetParentData("RelationPedido"));
				}
			}
		}

		/// <summary>
		/// All customers, from the unfiltered Clientes query. The printed one is picked by
		/// relation.
		/// </summary>
		public class ClientesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public ClientesDataSource() : 
					base("DBBeldelinConnection", "Clientes", "Clientes", "", true, false, 30)
			{
			}

			/// <summary>
			/// CODCLI is the only Int32 column here, and it is also in the Pedido select list, so
			/// the header and customer rows share it.
			/// </summary>
			public virtual System.Int32 CODCLI
			{
				get
				{
					return (System.Int32)(StiReport.ChangeType(this["CODCLI"], typeof(System.Int32), true));
				}
			}

			public virtual System.String RAZAOSOCIAL
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true));
				}
			}

			public virtual System.String FANTASIA
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["FANTASIA"], typeof(System.String), true));
				}
			}

			public virtual System.String TIPOJURFIS
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["TIPOJURFIS"], typeof(System.String), true));
				}
			}

			public virtual System.String CNPJ
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CNPJ"], typeof(System.String), true));
				}
			}

			public virtual System.String IE
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["IE"], typeof(System.String), true));
				}
			}

			public virtual System.String CPF
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CPF"], typeof(System.String), true));
				}
			}

			public virtual System.String RG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["RG"], typeof(System.String), true));
				}
			}

			public virtual System.String ENDENTRG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["ENDENTRG"], typeof(System.String), true));
				}
			}

			public virtual System.String BAIRROENTRG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["BAIRROENTRG"], typeof(System.String), true));
				}
			}

			public virtual System.String CIDADEENTRG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CIDADEENTRG"], typeof(System.String), true));
				}
			}

			public virtual System.String CEPENTRG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CEPENTRG"], typeof(System.String), true));
				}
			}

			public virtual System.String ESTADOENTRG
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["ESTADOENTRG"], typeof(System.String), true));
				}
			}

			public virtual System.String CONTATO
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CONTATO"], typeof(System.String), true));
				}
			}

			public virtual System.String FONE
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["FONE"], typeof(System.String), true));
				}
			}

			public virtual System.String FONE2
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["FONE2"], typeof(System.String), true));
				}
			}

			public virtual System.String NRCASAENTR
			{
				get
				{
					// The getter set matches ParentRelationClientesRelation. This class reads the
					// Clientes columns from the source's current row, and that class reads them
					// from a parent row reached by relation.
					return (System.String)(StiReport.ChangeType(this["NRCASAENTR"], typeof(System.String), true));
				}
			}
		}

		/// <summary>
		/// The issuing company's details, from the unfiltered Empresa query.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// Like ClientesDataSource, this class has no relation property. Connecting runs
			/// GetEmpresa_SqlCommand, and every getter below reads a string column from the current
			/// row.
			/// </summary>
			public EmpresaDataSource() : 
					base("DBBeldelinConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}

			public virtual System.String FANTASIA
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["FANTASIA"], typeof(System.String), true));
				}
			}

			public virtual System.String RAZAOSOCIAL
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true));
				}
			}

			public virtual System.String CNPJ
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CNPJ"], typeof(System.String), true));
				}
			}

			public virtual System.String IE
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["IE"], typeof(System.String), true));
				}
			}

			public virtual System.String FONE
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["FONE"], typeof(System.String), true));
				}
			}

			public virtual System.String ENDERECO
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["ENDERECO"], typeof(System.String), true));
				}
			}

			public virtual System.String CIDADE
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["CIDADE"], typeof(System.String), true));
				}
			}

			public virtual System.String BAIRRO
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["BAIRRO"], typeof(System.String), true));
				}
			}

			public virtual System.String ESTADO
			{
				get
				{
					return (System.String)(StiReport.ChangeType(this["ESTADO"], typeof(System.String), true));
				}
			}

			public virtual System.String EMAIL
			{
				get
				{
					// EMAIL is the last column of the empresa select list. The getters, the select
					// list in GetEmpresa_SqlCommand and the StiDataColumn list in
					// InitializeComponent2 must gain or lose columns together.
					return (System.String)(StiReport.ChangeType(this["EMAIL"], typeof(System.String), true));
				}
			}
		}
    }
}
