/*
 * Supplies the data layer of a Stimulsoft order report: handlers that write the SQL text of eight
 * data sources, typed data-source classes that read the columns those queries return, and
 * parent-relation wrappers that lead from items and titles up to the order header and on to the
 * customer. Four handlers put CODIGO into their WHERE clause, so CODIGO must hold the order number
 * before they run. The other four read whole tables. Every typed property looks up its column by a
 * string key and passes the raw value through ChangeType before casting, so keys, SQL aliases and
 * relation names must stay in step.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using System.Data.SqlClient;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {

        #region Report Script
        /// <summary>
        /// Payment rows come from pedidoformapgto. The inner joins to cdformapgto and cdcondpgto
        /// drop any row whose codforma or codcond has no match there. The outer join to lanc_fin
        /// multiplies rows by the number of titles. All four title conditions sit in the ON clause
        /// rather than in WHERE, so a payment method whose titles fail them, or that has no titles,
        /// still appears once with NULL title columns. A method with three matching titles appears
        /// three times.
        /// </summary>
        public void GetPedidoFormaPgto_SqlCommand(object sender, EventArgs e)
        {
            // The query text is rebuilt on each call so that it always uses the current CODIGO;
            // the number is appended as the last token of the WHERE clause.
            PedidoFormaPgto.SqlCommand = @"SELECT PEDFORMA.CODPEDIDO, PEDFORMA.CODFORMA, PEDFORMA.CODCOND,
	   FORMA.DESCRICAO AS FORMAPGTO, 
	   COND.DESCRICAO AS CONDICAO,
	   PEDFORMA.VLRFORMAPGTO,
	   FIN.NRTITULO, FIN.DTVENC, 
	case isnull(FIN.VLR_SEMTXADM, 0)
     when 0 then FIN.VLRTITULO
     else FIN.VLR_SEMTXADM end as VLRTITULO
	
   from pedidoformapgto pedforma
	
inner join cdformapgto forma on
	       forma.codforma = pedforma.codforma

inner join cdcondpgto cond on
           cond.codcond = pedforma.codcond

left outer join lanc_fin fin on
           fin.IDREF_FORMA = pedforma.IDPEDIDOFORMAPGTO and
		   fin.idlanctelas = 'P' and           
           fin.tipotrans = 'C' and
           fin.codforma = pedforma.codforma
		   
where
   codpedido = " + CODIGO.ToString();
        }

        /// <summary>
        /// Rebuilds the order-header query for the current CODIGO. It is expected to return at most
        /// one row.
        /// </summary>
        public void GetPedido_SqlCommand(object sender, EventArgs e)
        {
            // Only the WHERE on CODPEDIDO limits the rows. The LEFT join keeps an order whose
            // CODTPENTR is NULL or has no row in CDPEDIDOTPENTR. With CODIGO equal to 1532 the
            // text ends in "CODPEDIDO =  1532", and the double space makes no difference to the
            // server.
            Pedido.SqlCommand = @"SELECT
      P.CODPEDIDO, P.DTEMISSAO, P.HREMISSAO,
	  P.CODCLI, P.CODFORMA, P.CODCOND, P.VLRTOTAL, P.OBS,
	  TP.DESCRICAO AS TIPOENTREGA
  FROM 
      PEDIDO P

LEFT OUTER JOIN CDPEDIDOTPENTR TP ON
		   TP.CODTPENTR = P.CODTPENTR
		   
WHERE
   CODPEDIDO =  " + CODIGO.ToString();
        }

        /// <summary>
        /// Rebuilds the item query for the current CODIGO, bringing in the seller's name and the
        /// product's aisle (CORREDOR).
        /// </summary>
        public void GetPedidoItem_SqlCommand(object sender, EventArgs e)
        {
            // Three inner joins decide which items appear. An item is dropped if its CODBARRA has
            // no CDPRODUTOS row, if its CODVENDEDOR has no CDVENDEDORES row, or if that seller has
            // no CDCOLABORADORES row. The product is matched by barcode and not by CODPROD, so two
            // CDPRODUTOS rows sharing one barcode would list the item twice.
            PedidoItem.SqlCommand = @"SELECT ITEM.CODPEDIDOITEM, ITEM.CODPEDIDO, ITEM.CODBARRA, ITEM.CODPROD, ITEM.DESCRICAO, ITEM.QTDE, 
	   ITEM.UNIDADE, ITEM.PRECOVENDBRUTO, ITEM.TOTALITEM, ITEM.VLRDESC,
	   ITEM.VLRACRES, COL.NOME, P.CORREDOR
   FROM PEDIDOITEM ITEM

INNER JOIN CDPRODUTOS P ON
		   ITEM.CODBARRA = P.CODBARRA
		   
INNER JOIN CDVENDEDORES VEND ON
           ITEM.CODVENDEDOR = VEND.CODVENDEDOR
   
INNER JOIN CDCOLABORADORES COL ON
           VEND.IDCDCOLABORADORES = COL.IDCDCOLABORADORES

where
   codpedido = " + CODIGO.ToString();
        }

        /// <summary>
        /// Loads every customer with no filter. The single customer for the order is reached
        /// through RelationClientes on the order header, not by this query.
        /// </summary>
        public void GetClientes_SqlCommand(object sender, EventArgs e)
        {
            // Nothing filters this query, so its cost grows with the whole customer table and does
            // not depend on CODIGO. It returns the same rows for every order printed.
            Clientes.SqlCommand = @"SELECT CLI.CODCLI, CLI.RAZAOSOCIAL, CLI.FANTASIA, CLI.TIPOJURFIS, CLI.CNPJ, CLI.IE, CLI.CPF, CLI.RG,
	CLI.ENDENTRG, CLI. BAIRROENTRG, CLI.CIDADEENTRG, CLI.CEPENTRG, CLI.ESTADOENTRG,
	CLI.CONTATO, CLI.FONE, CLI.FONE2,CLI.NRCASAENTR
	FROM CDCLIENTES CLI";
        }

        /// <summary>
        /// Loads the titles whose IDREF equals the order number itself. This differs from the link
        /// used in PedidoFormaPgto, which joins IDREF_FORMA to the payment-method row id.
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, EventArgs e)
        {
            // The CASE picks VLR_SEMTXADM unless it is NULL or zero. With VLR_SEMTXADM 95.00 and
            // VLRTITULO 100.00 the column reads 95.00. With VLR_SEMTXADM NULL and VLRTITULO
            // 100.00, isnull yields 0 and the column reads 100.00. Unlike PedidoFormaPgto there is
            // no codforma test, so the titles of every payment method of the order come back
            // together. The verbatim string after CODIGO starts with spaces, which keep "and"
            // apart from the number.
            Financeiro.SqlCommand = @"SELECT FIN.IDREF, FIN.NRTITULO,
	   FIN.DTVENC, 
	case isnull(FIN.VLR_SEMTXADM, 0)
     when 0 then FIN.VLRTITULO
     else FIN.VLR_SEMTXADM end as VLRTITULO
   from lanc_fin fin

where
   fin.idlanctelas = 'P' and
   fin.idref = " + CODIGO.ToString() + @"  and
   fin.tipotrans = 'C'";
        }

        /// <summary>
        /// Lookup of all payment methods. There is no per-order filter.
        /// </summary>
        public void GetFormaPagto_SqlCommand(object sender, EventArgs e)
        {
            // This text does not depend on CODIGO, so every run sends the same query and gets the
            // whole payment-method table.
            FormaPagto.SqlCommand = @"SELECT CODFORMA, DESCRICAO
   FROM CDFORMAPGTO";
        }

        /// <summary>
        /// Lookup of all payment conditions. There is no per-order filter.
        /// </summary>
        public void GetCondPagto_SqlCommand(object sender, EventArgs e)
        {
            // Like the payment-method lookup, this text is constant and returns the full condition
            // table on every run.
            CondPagto.SqlCommand = @"select codcond, descricao
   from cdcondpgto";
        }

        /// <summary>
        /// Store details with no filter. A single row in empresa is assumed for the header block.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            // There is no WHERE or ORDER BY, so if empresa held more than one row the server would
            // decide which row comes first.
            Empresa.SqlCommand = @"select fantasia, razaosocial, cnpj, ie, fone, endereco, cidade,
       bairro, estado, email, nrcasa
   from
     empresa";
        }
        #endregion Report Script

        #region Class ParentRelation
        /// <summary>
        /// Typed view of a Clientes row reached as a parent through the RelationClientes relation.
        /// Its properties mirror the Clientes query's columns by name.
        /// </summary>
        public class ParentRelationClientesRelation : StiDataRow
        {
            /// <summary>
            /// The constructor hands the parent row to StiDataRow. The indexer reads below then use
            /// that row by column name; this wrapper declares no fields of its own.
            /// </summary>
            public ParentRelationClientesRelation(StiDataRow dataRow)
                : base(dataRow)
            {
            }
            /// <summary>
            /// ChangeType is asked for typeof(int) so that the (int) unboxing cast can succeed.
            /// Unboxing a boxed value of any other type, such as long or short, throws
            /// InvalidCastException.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
                    // The indexer key must match the column name returned by the Clientes query.
                    // Renaming a column in that SQL breaks this property.
                    return (int)ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            /// <summary>
            /// Every string property has the same shape. A null result passes the (string) cast
            /// unchanged, but a non-string object left by ChangeType would make the cast throw
            /// InvalidCastException.
            /// </summary>
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            public virtual string TIPOJURFIS
            {
                get
                {
                    return (string)ChangeType(this["TIPOJURFIS"], typeof(string), true);
                }
            }
            /// <summary>
            /// CNPJ, IE, CPF and RG come straight from the Clientes query, and no formatting or
            /// masking is applied here.
            /// </summary>
            public virtual string CNPJ
            {
                get
                {
                    return (string)ChangeType(this["CNPJ"], typeof(string), true);
                }
            }
            public virtual string IE
            {
                get
                {
                    return (string)ChangeType(this["IE"], typeof(string), true);
                }
            }
            public virtual string CPF
            {
                get
                {
                    return (string)ChangeType(this["CPF"], typeof(string), true);
                }
            }
            public virtual string RG
            {
                get
                {
                    return (string)ChangeType(this["RG"], typeof(string), true);
                }
            }
            /// <summary>
            /// These columns, like NRCASAENTR at the end of the SELECT, are read by name, so
            /// reordering the SELECT list does not affect them.
            /// </summary>
            public virtual string ENDENTRG
            {
                get
                {
                    return (string)ChangeType(this["ENDENTRG"], typeof(string), true);
                }
            }
            public virtual string BAIRROENTRG
            {
                get
                {
                    return (string)ChangeType(this["BAIRROENTRG"], typeof(string), true);
                }
            }
            public virtual string CIDADEENTRG
            {
                get
                {
                    return (string)ChangeType(this["CIDADEENTRG"], typeof(string), true);
                }
            }
            public virtual string CEPENTRG
            {
                get
                {
                    return (string)ChangeType(this["CEPENTRG"], typeof(string), true);
                }
            }
            public virtual string ESTADOENTRG
            {
                get
                {
                    return (string)ChangeType(this["ESTADOENTRG"], typeof(string), true);
                }
            }
            public virtual string CONTATO
            {
                get
                {
                    return (string)ChangeType(this["CONTATO"], typeof(string), true);
                }
            }
            /// <summary>
            /// FONE and FONE2 are separate columns, and neither falls back to the other here.
            /// </summary>
            public virtual string FONE
            {
                get
                {
                    return (string)ChangeType(this["FONE"], typeof(string), true);
                }
            }
            public virtual string FONE2
            {
                get
                {
                    return (string)ChangeType(this["FONE2"], typeof(string), true);
                }
            }
            public virtual string NRCASAENTR
            {
                get
                {
                    return (string)ChangeType(this["NRCASAENTR"], typeof(string), true);
                }
            }
        }
        #endregion Class ParentRelation
        #region Class ParentRelation
        /// <summary>
        /// Typed view of the order-header parent row reached from Financeiro through
        /// RelationPedFin. Its columns match the Pedido query.
        /// </summary>
        public class ParentRelationPedFinRelation : StiDataRow
        {
            /// <summary>
            /// Wraps in the same way as the customer wrapper, but the row it receives is a Pedido
            /// row, so its keys must match the aliases of the Pedido query.
            /// </summary>
            public ParentRelationPedFinRelation(StiDataRow dataRow)
                : base(dataRow)
            {
            }
            /// <summary>
            /// These keys repeat the Pedido aliases one for one. An alias renamed in the Pedido
            /// query has to be renamed here, in ParentRelationPedItemRelation and in
            /// PedidoDataSource.
            /// </summary>
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            /// <summary>
            /// DTEMISSAO is unboxed as DateTime, which ChangeType must produce from the column
            /// value. The HREMISSAO column is read separately.
            /// </summary>
            public virtual DateTime DTEMISSAO
            {
                get
                {
                    return (DateTime)ChangeType(this["DTEMISSAO"], typeof(DateTime), true);
                }
            }
            public virtual TimeSpan HREMISSAO
            {
                get
                {
                    // HREMISSAO is read as a TimeSpan, so the column must hold a time of day, not
                    // a full date-time.
                    return (TimeSpan)ChangeType(this["HREMISSAO"], typeof(TimeSpan), true);
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            /// <summary>
            /// VLRTOTAL is taken as stored on the order header. Nothing here sums item or title
            /// values to check it.
            /// </summary>
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)ChangeType(this["OBS"], typeof(string), true);
                }
            }
            /// <summary>
            /// TIPOENTREGA is the alias given to TP.DESCRICAO in the Pedido query, not a column of
            /// PEDIDO.
            /// </summary>
            public virtual string TIPOENTREGA
            {
                get
                {
                    return (string)ChangeType(this["TIPOENTREGA"], typeof(string), true);
                }
            }
            /// <summary>
            /// A new wrapper is created on every access. It navigates from the order header to its
            /// customer.
            /// </summary>
            public virtual ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    // Resolves the parent row through the relation named RelationClientes. This
                    // name must match the relation defined in the report dictionary.
                    return new ParentRelationClientesRelation(GetParentData("RelationClientes"));
                }
            }
        }
        #endregion Class ParentRelation
        #region Class ParentRelation
        /// <summary>
        /// Typed view of the order-header parent row reached from PedidoItem through
        /// RelationPedItem. It has the same columns as ParentRelationPedFinRelation.
        /// </summary>
        public class ParentRelationPedItemRelation : StiDataRow
        {
            /// <summary>
            /// Receives the parent found from an item row, which is again a Pedido row, so it reads
            /// the same keys as the PedFin wrapper.
            /// </summary>
            public ParentRelationPedItemRelation(StiDataRow dataRow)
                : base(dataRow)
            {
            }
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            public virtual DateTime DTEMISSAO
            {
                get
                {
                    return (DateTime)ChangeType(this["DTEMISSAO"], typeof(DateTime), true);
                }
            }
            public virtual TimeSpan HREMISSAO
            {
                get
                {
                    return (TimeSpan)ChangeType(this["HREMISSAO"], typeof(TimeSpan), true);
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)ChangeType(this["OBS"], typeof(string), true);
                }
            }
            public virtual string TIPOENTREGA
            {
                get
                {
                    return (string)ChangeType(this["TIPOENTREGA"], typeof(string), true);
                }
            }
            /// <summary>
            /// A customer reached from an item, as in
            /// PedidoItem.RelationPedItem.RelationClientes.FANTASIA, costs two GetParentData
            /// lookups and two new wrappers each time the expression is evaluated.
            /// </summary>
            public virtual ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    // This is a two-step parent chain: item to order header, then order header to
                    // customer.
                    return new ParentRelationClientesRelation(GetParentData("RelationClientes"));
                }
            }
        }
        #endregion Class ParentRelation
        #region Class DataSource
        /// <summary>
        /// Data source for the order's payment methods, with one row per financial title when
        /// titles exist.
        /// </summary>
        public class PedidoFormaPgtoDataSource : StiSqlSource
        {
            /// <summary>
            /// The base call registers the source under the name and alias "PedidoFormaPgto", the
            /// same name the handler uses to assign its SqlCommand. The first argument names the
            /// database connection, which must exist in the report dictionary.
            /// </summary>
            public PedidoFormaPgtoDataSource() : 
                    base ("DBBeldelinConnection", "PedidoFormaPgto", "PedidoFormaPgto", "", true, false, 30)
            {
            }
            /// <summary>
            /// CODPEDIDO has the same value on every row, because the query keeps only rows for
            /// CODIGO.
            /// </summary>
            public virtual int CODPEDIDO
            {
                get 
                { 
                    return (int)ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            /// <summary>
            /// CODFORMA and CODCOND come from pedforma, so they are set even on rows where the
            /// title join found nothing.
            /// </summary>
            public virtual int CODFORMA
            {
                get 
                { 
                    return (int)ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual int CODCOND
            {
                get 
                { 
                    return (int)ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            /// <summary>
            /// FORMAPGTO and CONDICAO are aliases of the DESCRICAO columns of the two lookup
            /// tables. Both tables have a DESCRICAO column, so the aliases are what keep them apart
            /// in one row.
            /// </summary>
            public virtual string FORMAPGTO
            {
                get 
                { 
                    return (string)ChangeType(this["FORMAPGTO"], typeof(string), true);
                }
            }
            public virtual string CONDICAO
            {
                get 
                { 
                    return (string)ChangeType(this["CONDICAO"], typeof(string), true);
                }
            }
            /// <summary>
            /// VLRFORMAPGTO repeats on every title row of the same payment method.
            /// </summary>
            public virtual decimal VLRFORMAPGTO
            {
                get 
                { 
                    return (decimal)ChangeType(this["VLRFORMAPGTO"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// Like DTVENC and VLRTITULO, NRTITULO comes from the outer-joined lanc_fin and is NULL
            /// when the payment method has no matching title.
            /// </summary>
            public virtual string NRTITULO
            {
                get 
                { 
                    return (string)ChangeType(this["NRTITULO"], typeof(string), true);
                }
            }
            /// <summary>
            /// DTVENC is NULL on rows where the payment method has no matching title.
            /// </summary>
            public virtual DateTime DTVENC
            {
                get 
                { 
                    return (DateTime)ChangeType(this["DTVENC"], typeof(DateTime), true);
                }
            }
            /// <summary>
            /// VLRTITULO is NULL on rows where the payment method has no matching title.
            /// </summary>
            public virtual decimal VLRTITULO
            {
                // This is the CASE result, so a title with a nonzero VLR_SEMTXADM shows that value
                // instead of the lanc_fin VLRTITULO column.
                get 
                { 
                    return (decimal)ChangeType(this["VLRTITULO"], typeof(decimal), true);
                }
            }
        }
        #endregion Class DataSource
        #region Class DataSource
        /// <summary>
        /// Order header data source. Property names must match the aliases in the Pedido query,
        /// including TIPOENTREGA.
        /// </summary>
        public class PedidoDataSource : StiSqlSource
        {
            /// <summary>
            /// Registered as "Pedido". The RelationPedItem and RelationPedFin wrappers read rows of
            /// this source, so their keys and its column names must agree.
            /// </summary>
            public PedidoDataSource() : 
                    base ("DBBeldelinConnection", "Pedido", "Pedido", "", true, false, 30)
            {
            }
            public virtual int CODPEDIDO
            {
                get 
                { 
                    return (int)ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            public virtual DateTime DTEMISSAO
            {
                get 
                { 
                    return (DateTime)ChangeType(this["DTEMISSAO"], typeof(DateTime), true);
                }
            }
            public virtual TimeSpan HREMISSAO
            {
                get 
                { 
                    return (TimeSpan)ChangeType(this["HREMISSAO"], typeof(TimeSpan), true);
                }
            }
            /// <summary>
            /// CODCLI is the customer code on the header. The customer row itself is reached
            /// through RelationClientes below.
            /// </summary>
            public virtual int CODCLI
            {
                get 
                { 
                    return (int)ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual int CODFORMA
            {
                get 
                { 
                    return (int)ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual int CODCOND
            {
                get 
                { 
                    return (int)ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            public virtual decimal VLRTOTAL
            {
                get 
                { 
                    return (decimal)ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            public virtual string OBS
            {
                get 
                { 
                    return (string)ChangeType(this["OBS"], typeof(string), true);
                }
            }
            /// <summary>
            /// TIPOENTREGA comes from the LEFT join, so the raw value is NULL for orders without a
            /// delivery type.
            /// </summary>
            public virtual string TIPOENTREGA
            {
                get 
                { 
                    return (string)ChangeType(this["TIPOENTREGA"], typeof(string), true);
                }
            }
            /// <summary>
            /// GetParentData runs against the row the source is on at that moment, so the customer
            /// returned follows whichever Pedido row is current.
            /// </summary>
            public virtual ParentRelationClientesRelation RelationClientes
            {
                get 
                { 
                    return new ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
        }
        #endregion Class DataSource
        #region Class DataSource
        /// <summary>
        /// Item data source. Its rows are limited to items that survive the inner joins on product,
        /// seller and collaborator.
        /// </summary>
        public class PedidoItemDataSource : StiSqlSource
        {
            /// <summary>
            /// Registered as "PedidoItem", the name the item handler uses to assign SqlCommand.
            /// This source is also the child side of RelationPedItem.
            /// </summary>
            public PedidoItemDataSource() : 
                    base ("DBBeldelinConnection", "PedidoItem", "PedidoItem", "", true, false, 30)
            {
            }
            public virtual int CODPEDIDOITEM
            {
                get 
                { 
                    return (int)ChangeType(this["CODPEDIDOITEM"], typeof(int), true);
                }
            }
            public virtual int CODPEDIDO
            {
                get 
                { 
                    return (int)ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            /// <summary>
            /// CODBARRA is also the join key to CDPRODUTOS in the item query, and CORREDOR comes
            /// from that join.
            /// </summary>
            public virtual string CODBARRA
            {
                get 
                { 
                    return (string)ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }
            public virtual int CODPROD
            {
                get 
                { 
                    return (int)ChangeType(this["CODPROD"], typeof(int), true);
                }
            }
            /// <summary>
            /// DESCRICAO is the item's own column. No product description is selected.
            /// </summary>
            public virtual string DESCRICAO
            {
                get 
                { 
                    return (string)ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            /// <summary>
            /// QTDE is read as decimal, so fractional quantities pass through unchanged.
            /// </summary>
            public virtual decimal QTDE
            {
                get 
                { 
                    return (decimal)ChangeType(this["QTDE"], typeof(decimal), true);
                }
            }
            public virtual string UNIDADE
            {
                get 
                { 
                    return (string)ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }
            /// <summary>
            /// PRECOVENDBRUTO, TOTALITEM, VLRDESC and VLRACRES are read as stored. No value here is
            /// derived from the others.
            /// </summary>
            public virtual decimal PRECOVENDBRUTO
            {
                get 
                { 
                    return (decimal)ChangeType(this["PRECOVENDBRUTO"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTALITEM
            {
                get 
                { 
                    return (decimal)ChangeType(this["TOTALITEM"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRDESC
            {
                get 
                { 
                    return (decimal)ChangeType(this["VLRDESC"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRACRES
            {
                get 
                { 
                    return (decimal)ChangeType(this["VLRACRES"], typeof(decimal), true);
                }
            }
            public virtual string NOME
            {
                get 
                { 
                    // NOME is the collaborator name of the item's seller, so different items in
                    // one order can show different sellers.
                    return (string)ChangeType(this["NOME"], typeof(string), true);
                }
            }
            /// <summary>
            /// CORREDOR comes from CDPRODUTOS through the barcode join, not from the item row.
            /// </summary>
            public virtual string CORREDOR
            {
                get 
                { 
                    return (string)ChangeType(this["CORREDOR"], typeof(string), true);
                }
            }
            /// <summary>
            /// Navigates from an item to its order header using the relation named RelationPedItem.
            /// </summary>
            public virtual ParentRelationPedItemRelation RelationPedItem
            {
                // On the item source, GetParentData starts from the item row the source is
                // positioned on.
                get 
                { 
                    return new ParentRelationPedItemRelation(this.GetParentData("RelationPedItem"));
                }
            }
        }
        #endregion Class DataSource
        #region Class DataSource
        /// <summary>
        /// Customer data source. It holds all customers, and the order's customer is picked through
        /// the relation.
        /// </summary>
        public class ClientesDataSource : StiSqlSource
        {
            /// <summary>
            /// Registered as "Clientes". The RelationClientes wrapper reads the same seventeen keys
            /// as this class.
            /// </summary>
            public ClientesDataSource() : 
                    base ("DBBeldelinConnection", "Clientes", "Clientes", "", true, false, 30)
            {
            }
            /// <summary>
            /// CODCLI is the only int column here. The other sixteen are read as strings.
            /// </summary>
            public virtual int CODCLI
            {
                get 
                { 
                    return (int)ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get 
                { 
                    return (string)ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            public virtual string FANTASIA
            {
                get 
                { 
                    return (string)ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            public virtual string TIPOJURFIS
            {
                get 
                { 
                    return (string)ChangeType(this["TIPOJURFIS"], typeof(string), true);
                }
            }
            public virtual string CNPJ
            {
                get 
                { 
                    return (string)ChangeType(this["CNPJ"], typeof(string), true);
                }
            }
            public virtual string IE
            {
                get 
                { 
                    return (string)ChangeType(this["IE"], typeof(string), true);
                }
            }
            public virtual string CPF
            {
                get 
                { 
                    return (string)ChangeType(this["CPF"], typeof(string), true);
                }
            }
            public virtual string RG
            {
                get 
                { 
                    return (string)ChangeType(this["RG"], typeof(string), true);
                }
            }
            public virtual string ENDENTRG
            {
                get 
                { 
                    return (string)ChangeType(this["ENDENTRG"], typeof(string), true);
                }
            }
            public virtual string BAIRROENTRG
            {
                get 
                { 
                    return (string)ChangeType(this["BAIRROENTRG"], typeof(string), true);
                }
            }
            public virtual string CIDADEENTRG
            {
                get 
                { 
                    return (string)ChangeType(this["CIDADEENTRG"], typeof(string), true);
                }
            }
            public virtual string CEPENTRG
            {
                get 
                { 
                    return (string)ChangeType(this["CEPENTRG"], typeof(string), true);
                }
            }
            public virtual string ESTADOENTRG
            {
                get 
                { 
                    return (string)ChangeType(this["ESTADOENTRG"], typeof(string), true);
                }
            }
            public virtual string CONTATO
            {
                get 
                { 
                    return (string)ChangeType(this["CONTATO"], typeof(string), true);
                }
            }
            public virtual string FONE
            {
                get 
                { 
                    return (string)ChangeType(this["FONE"], typeof(string), true);
                }
            }
            public virtual string FONE2
            {
                get 
                { 
                    return (string)ChangeType(this["FONE2"], typeof(string), true);
                }
            }
            public virtual string NRCASAENTR
            {
                get 
                { 
                    return (string)ChangeType(this["NRCASAENTR"], typeof(string), true);
                }
            }
        }
        #endregion Class DataSource
        #region Class DataSource
        /// <summary>
        /// Title data source filtered by the order number through IDREF.
        /// </summary>
        public class FinanceiroDataSource : StiSqlSource
        {
            /// <summary>
            /// Registered as "Financeiro". This source is the child side of RelationPedFin.
            /// </summary>
            public FinanceiroDataSource() : 
                    base ("DBBeldelinConnection", "Financeiro", "Financeiro", "", true, false, 30)
            {
            }
            /// <summary>
            /// Every row carries the same IDREF, equal to CODIGO, because the query filters on it.
            /// With CODIGO 1532, IDREF reads 1532 on each row.
            /// </summary>
            public virtual int IDREF
            {
                get 
                { 
                    return (int)ChangeType(this["IDREF"], typeof(int), true);
                }
            }
            public virtual string NRTITULO
            {
                get 
                { 
                    return (string)ChangeType(this["NRTITULO"], typeof(string), true);
                }
            }
            /// <summary>
            /// This query has no outer join, so DTVENC is never NULL for lack of a match. It can be
            /// NULL only if it is stored that way.
            /// </summary>
            public virtual DateTime DTVENC
            {
                get 
                { 
                    return (DateTime)ChangeType(this["DTVENC"], typeof(DateTime), true);
                }
            }
            /// <summary>
            /// VLRTITULO here is the computed CASE column, not the raw lanc_fin column.
            /// </summary>
            public virtual decimal VLRTITULO
            {
                get 
                { 
                    return (decimal)ChangeType(this["VLRTITULO"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// Navigates from a title to its order header using the relation named RelationPedFin.
            /// </summary>
            public virtual ParentRelationPedFinRelation RelationPedFin
            {
                // The title's order header is looked up from the current Financeiro row. From
                // there, RelationClientes reaches the customer.
                get 
                { 
                    return new ParentRelationPedFinRelation(this.GetParentData("RelationPedFin"));
                }
            }
        }
        #endregion Class DataSource
        #region Class DataSource
        /// <summary>
        /// Payment method lookup with code and description.
        /// </summary>
        public class FormaPagtoDataSource : StiSqlSource
        {
            /// <summary>
            /// Registered as "FormaPagto". Its rows are the whole cdformapgto table.
            /// </summary>
            public FormaPagtoDataSource() : 
                    base ("DBBeldelinConnection", "FormaPagto", "FormaPagto", "", true, false, 30)
            {
            }
            /// <summary>
            /// CODFORMA here carries the same codes as CODFORMA in Pedido and PedidoFormaPgto, but
            /// this class declares no relation to them.
            /// </summary>
            public virtual int CODFORMA
            {
                get 
                { 
                    return (int)ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual string DESCRICAO
            {
                get 
                { 
                    return (string)ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }
        #endregion Class DataSource
        #region Class DataSource
        /// <summary>
        /// Payment condition lookup with code and description.
        /// </summary>
        public class CondPagtoDataSource : StiSqlSource
        {
            /// <summary>
            /// Registered as "CondPagto". Its rows are the whole cdcondpgto table.
            /// </summary>
            public CondPagtoDataSource() : 
                    base ("DBBeldelinConnection", "CondPagto", "CondPagto", "", true, false, 30)
            {
            }
            /// <summary>
            /// CODCOND carries the same codes as CODCOND in Pedido and PedidoFormaPgto, with no
            /// relation declared here.
            /// </summary>
            public virtual int CODCOND
            {
                get 
                { 
                    return (int)ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            public virtual string DESCRICAO
            {
                get 
                { 
                    return (string)ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }
        #endregion Class DataSource
        #region Class DataSource
        /// <summary>
        /// Store data source. Its properties are lower-case because the indexer key must match the
        /// column names exactly as written in the Empresa query.
        /// </summary>
        public class EmpresaDataSource : StiSqlSource
        {
            /// <summary>
            /// Registered as "Empresa". Its single expected row feeds the store block.
            /// </summary>
            public EmpresaDataSource() : 
                    base ("DBBeldelinConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            public virtual string fantasia
            {
                get 
                { 
                    // Changing the case or spelling of a column in the Empresa SQL requires
                    // changing the matching key here.
                    return (string)ChangeType(this["fantasia"], typeof(string), true);
                }
            }
            public virtual string razaosocial
            {
                get 
                { 
                    return (string)ChangeType(this["razaosocial"], typeof(string), true);
                }
            }
            public virtual string cnpj
            {
                get 
                { 
                    return (string)ChangeType(this["cnpj"], typeof(string), true);
                }
            }
            public virtual string ie
            {
                get 
                { 
                    return (string)ChangeType(this["ie"], typeof(string), true);
                }
            }
            public virtual string fone
            {
                get 
                { 
                    return (string)ChangeType(this["fone"], typeof(string), true);
                }
            }
            public virtual string endereco
            {
                get 
                { 
                    return (string)ChangeType(this["endereco"], typeof(string), true);
                }
            }
            public virtual string cidade
            {
                get 
                { 
                    return (string)ChangeType(this["cidade"], typeof(string), true);
                }
            }
            public virtual string bairro
            {
                get 
                { 
                    return (string)ChangeType(this["bairro"], typeof(string), true);
                }
            }
            public virtual string estado
            {
                get 
                { 
                    return (string)ChangeType(this["estado"], typeof(string), true);
                }
            }
            /// <summary>
            /// Like every store column here, email is read as a string. None of the eleven Empresa
            /// properties is numeric.
            /// </summary>
            public virtual string email
            {
                get 
                { 
                    return (string)ChangeType(this["email"], typeof(string), true);
                }
            }
            /// <summary>
            /// nrcasa sits last in the Empresa SELECT but, like every key here, is read by name.
            /// </summary>
            public virtual string nrcasa
            {
                get 
                { 
                    return (string)ChangeType(this["nrcasa"], typeof(string), true);
                }
            }
        }
        #endregion Class DataSource
    }
}
