/*
 * Supplies the data layer of a Stimulsoft order report. Handler methods build the SQL text for
 * seven SQL sources. Nested classes give typed, per-column access to those rows and to the parent
 * rows reached through named relations. Pedido, PedidoItem and PedidoFormaPgto are filtered by one
 * order number taken from CODIGO, while Clientes, FormaPagto, CondPagto and Empresa read their
 * whole tables. Each data source class is built with an empty SQL text, so the query it runs is
 * the one its matching Get..._SqlCommand handler assigns. Relation properties wrap the row
 * returned by GetParentData in a class whose columns mirror the parent query, so an item or
 * payment row can reach its order and, from there, the order's client.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Builds the header query for one order. CODIGO goes through Convert.ToInt32 before it is
        /// appended, so the text after "codpedido = " is always built from an int. For example, a
        /// CODIGO of "125" gives codpedido = 125. A value that is not a number makes Convert throw
        /// FormatException before SqlCommand is assigned, and a null converts to 0, which filters
        /// on order 0.
        /// </summary>
        public void GetPedido_SqlCommand(object sender, System.EventArgs e)
        {
            // These eight column names are the ones PedidoDataSource,
            // ParentRelationPedFormaRelation and ParentRelationPedItemRelation read by string.
            // Renaming or dropping one here means changing all three classes as well.
            Pedido.SqlCommand = 

@"select
      codpedido, dtemissao, hremissao,
	  codcli, codforma, codcond, vlrtotal, obs
  from 
      pedido
		   
where
   codpedido = " + ToString(Convert.ToInt32(CODIGO));

        }

        /// <summary>
        /// Builds the item query for the same order number as GetPedido_SqlCommand, using the same
        /// CODIGO conversion, so the header, item and payment sources all filter on one value. Both
        /// joins are inner joins, so an item appears only if its CODVENDEDOR has a CDVENDEDORES row
        /// and that vendor's IDCDCOLABORADORES has a CDCOLABORADORES row. NOME is the one column
        /// taken from that last join.
        /// </summary>
        public void GetPedidoItem_SqlCommand(object sender, System.EventArgs e)
        {
            // Unlike the other handlers, the SQL literal itself goes through the base ToString
            // call before the order number is appended. The number part is built the same way as
            // in GetPedido_SqlCommand.
            PedidoItem.SqlCommand = ToString(

@"SELECT ITEM.CODPEDIDO, ITEM.CODBARRA, ITEM.CODPROD, ITEM.DESCRICAO, ITEM.QTDE, 
	   ITEM.UNIDADE, ITEM.PRECOVENDBRUTO, ITEM.TOTALITEM, ITEM.VLRDESC,
	   ITEM.VLRACRES, COL.NOME
   FROM PEDIDOITEM ITEM
		   
INNER JOIN CDVENDEDORES VEND ON
           ITEM.CODVENDEDOR = VEND.CODVENDEDOR
   
INNER JOIN CDCOLABORADORES COL ON
           VEND.IDCDCOLABORADORES = COL.IDCDCOLABORADORES

where
   codpedido = ") + ToString(Convert.ToInt32(CODIGO));
        }

        /// <summary>
        /// Builds the payment query for the order in CODIGO. Every pedidoformapgto row with that
        /// codpedido is returned, so an order can yield several rows or none. The four selected
        /// columns are the four scalar properties of PedidoFormaPgtoDataSource.
        /// </summary>
        public void GetPedidoFormaPgto_SqlCommand(object sender, System.EventArgs e)
        {
            PedidoFormaPgto.SqlCommand =  
	
@"select codpedido, codforma, codcond, vlrformapgto
   from pedidoformapgto
		   
where
   codpedido = " + ToString(Convert.ToInt32(CODIGO));	

        }
        /// <summary>
        /// Loads every client with no WHERE clause, so the result grows with the whole CDCLIENTES
        /// table. A single order's client is reached through the RelationClientes properties rather
        /// than filtered in SQL. The eighteen selected columns must stay in step with the eighteen
        /// properties of ClientesDataSource and ParentRelationClientesRelation.
        /// </summary>
        public void GetClientes_SqlCommand(object sender, System.EventArgs e)
        {
            Clientes.SqlCommand = ToString(

@"SELECT CLI.CODCLI, CLI.RAZAOSOCIAL, CLI.FANTASIA, CLI.TIPOJURFIS, CLI.CNPJ, CLI.IE, CLI.CPF, CLI.RG,
	   CLI.ENDENTRG, CLI. BAIRROENTRG, CLI.CIDADEENTRG, CLI.CEPENTRG, CLI.ESTADOENTRG,
	   CLI.CONTATO, CLI.FONE, CLI.FONE2,CLI.NRCASAENTR, CLI.CELULAR
   FROM CDCLIENTES CLI");
        }

        /// <summary>
        /// Reads the whole cdformapgto table with its two columns. These are the columns
        /// FormaPagtoDataSource exposes and ParentRelationFormaPgtoRelation reads when a
        /// PedidoFormaPgto row follows RelationFormaPgto.
        /// </summary>
        public void GetFormaPagto_SqlCommand(object sender, System.EventArgs e)
        {
            FormaPagto.SqlCommand =  

@"select codforma, descricao
   from cdformapgto"; 
        }

        /// <summary>
        /// Reads the whole cdcondpgto table. Its codcond and descricao columns are what
        /// CondPagtoDataSource exposes and what ParentRelationCondicaoRelation reads through
        /// RelationCondicao.
        /// </summary>
        public void GetCondPagto_SqlCommand(object sender, System.EventArgs e)
        {
            CondPagto.SqlCommand = 

@"select codcond, descricao
   from cdcondpgto";
        }

        /// <summary>
        /// Reads every row of the empresa table; nothing here narrows it to one row. The eleven
        /// selected columns match the eleven properties of EmpresaDataSource one for one.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand =

@"select fantasia, razaosocial, cnpj, ie, fone, endereco, cidade,
       bairro, estado, email,fax
   from
     empresa";
        }

        
        
        /// <summary>
        /// Typed view of the parent row that a PedidoFormaPgto row reaches through
        /// RelationFormaPgto. It exposes the same two columns the FormaPagto query selects and
        /// reads them from the StiDataRow it wraps, keyed by column name.
        /// </summary>
        public class ParentRelationFormaPgtoRelation: Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Passes the row returned by GetParentData to the base. The class declares no fields,
            /// so all reads go through that wrapped row.
            /// </summary>
            public ParentRelationFormaPgtoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow): base(dataRow)
            {
            }
            
            public virtual System.Int32 CODFORMA
            {
	            get
	            {
	                // ChangeType converts the raw column value to the declared property type.
	                // Every getter in this file passes true as its third argument, and each column
	                // name string must match a name in the select list.
	                return (System.Int32)ChangeType(this["CODFORMA"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.String DESCRICAO
            {
	            get
	            {
	                return (System.String)ChangeType(this["DESCRICAO"], typeof(System.String), true);
	            }
            }
            
        }
        
        /// <summary>
        /// Typed view of the parent row that a PedidoFormaPgto row reaches through
        /// RelationCondicao. Its two columns are the ones the CondPagto query selects, read by name
        /// from the wrapped row.
        /// </summary>
        public class ParentRelationCondicaoRelation: Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationCondicaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow): base(dataRow)
            {
            }
            
            public virtual System.Int32 CODCOND
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCOND"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.String DESCRICAO
            {
	            get
	            {
	                return (System.String)ChangeType(this["DESCRICAO"], typeof(System.String), true);
	            }
            }
            
        }
        
        /// <summary>
        /// Typed view of a client row reached through RelationClientes. It is used by
        /// PedidoDataSource and by both order-shaped relation classes. Its eighteen properties
        /// repeat those of ClientesDataSource, so a column change in GetClientes_SqlCommand must be
        /// copied into both classes.
        /// </summary>
        public class ParentRelationClientesRelation: Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationClientesRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow): base(dataRow)
            {
            }
            
            public virtual System.Int32 CODCLI
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCLI"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.String RAZAOSOCIAL
            {
	            get
	            {
	                return (System.String)ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String FANTASIA
            {
	            get
	            {
	                return (System.String)ChangeType(this["FANTASIA"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String TIPOJURFIS
            {
	            get
	            {
	                return (System.String)ChangeType(this["TIPOJURFIS"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CNPJ
            {
	            get
	            {
	                return (System.String)ChangeType(this["CNPJ"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String IE
            {
	            get
	            {
	                return (System.String)ChangeType(this["IE"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CPF
            {
	            get
	            {
	                return (System.String)ChangeType(this["CPF"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String RG
            {
	            get
	            {
	                return (System.String)ChangeType(this["RG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String ENDENTRG
            {
	            get
	            {
	                return (System.String)ChangeType(this["ENDENTRG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String BAIRROENTRG
            {
	            get
	            {
	                return (System.String)ChangeType(this["BAIRROENTRG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CIDADEENTRG
            {
	            get
	            {
	                return (System.String)ChangeType(this["CIDADEENTRG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CEPENTRG
            {
	            get
	            {
	                return (System.String)ChangeType(this["CEPENTRG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String ESTADOENTRG
            {
	            get
	            {
	                return (System.String)ChangeType(this["ESTADOENTRG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CONTATO
            {
	            get
	            {
	                return (System.String)ChangeType(this["CONTATO"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String FONE
            {
	            get
	            {
	                return (System.String)ChangeType(this["FONE"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String FONE2
            {
	            get
	            {
	                return (System.String)ChangeType(this["FONE2"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String NRCASAENTR
            {
	            get
	            {
	                return (System.String)ChangeType(this["NRCASAENTR"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CELULAR
            {
	            get
	            {
	                return (System.String)ChangeType(this["CELULAR"], typeof(System.String), true);
	            }
            }
            
        }
        
        /// <summary>
        /// Typed view of the order row that a PedidoFormaPgto row reaches through RelationPedForma.
        /// Its columns are exactly those the Pedido query selects. It adds its own
        /// RelationClientes, so a payment row can climb from payment to order to client.
        /// </summary>
        public class ParentRelationPedFormaRelation: Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationPedFormaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow): base(dataRow)
            {
            }
            
            public virtual System.Int32 CODPEDIDO
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODPEDIDO"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
	            get
	            {
	                return (System.DateTime)ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
	            }
            }
            
            /// <summary>
            /// HREMISSAO is the only column in this file typed as a nullable value, while DTEMISSAO
            /// is a plain DateTime. The two emission fields therefore differ in how an absent value
            /// can be represented.
            /// </summary>
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
	            get
	            {
	                return (System.Nullable<System.TimeSpan>)ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true);
	            }
            }
            
            public virtual System.Int32 CODCLI
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCLI"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Int32 CODFORMA
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODFORMA"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Int32 CODCOND
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCOND"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Decimal VLRTOTAL
            {
	            get
	            {
	                // VLRTOTAL is read as decimal, as are all money and quantity columns in this
	                // file, so amounts keep exact decimal digits instead of passing through
	                // floating point.
	                return (System.Decimal)ChangeType(this["VLRTOTAL"], typeof(System.Decimal), true);
	            }
            }
            
            public virtual System.String OBS
            {
	            get
	            {
	                return (System.String)ChangeType(this["OBS"], typeof(System.String), true);
	            }
            }
            
            /// <summary>
            /// Each read builds a new wrapper around the parent row that GetParentData finds for
            /// the relation named RelationClientes, so two reads do not return the same object. The
            /// name string must match a relation in the report's dictionary.
            /// </summary>
            public virtual Report.ParentRelationClientesRelation RelationClientes
            {
	            get
	            {
	                return new Report.ParentRelationClientesRelation(GetParentData("RelationClientes"));
	            }
            }
            
        }
        
        /// <summary>
        /// Typed view of the order row that a PedidoItem row reaches through RelationPedItem. Its
        /// members are identical to ParentRelationPedFormaRelation, and both classes mirror the
        /// Pedido select. Edits to that query have to be repeated here, in
        /// ParentRelationPedFormaRelation and in PedidoDataSource.
        /// </summary>
        public class ParentRelationPedItemRelation: Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationPedItemRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow): base(dataRow)
            {
            }
            
            public virtual System.Int32 CODPEDIDO
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODPEDIDO"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
	            get
	            {
	                return (System.DateTime)ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
	            }
            }
            
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
	            get
	            {
	                return (System.Nullable<System.TimeSpan>)ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true);
	            }
            }
            
            public virtual System.Int32 CODCLI
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCLI"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Int32 CODFORMA
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODFORMA"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Int32 CODCOND
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCOND"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Decimal VLRTOTAL
            {
	            get
	            {
	                return (System.Decimal)ChangeType(this["VLRTOTAL"], typeof(System.Decimal), true);
	            }
            }
            
            public virtual System.String OBS
            {
	            get
	            {
	                return (System.String)ChangeType(this["OBS"], typeof(System.String), true);
	            }
            }
            
            /// <summary>
            /// Second hop of the item-to-order-to-client chain. It resolves RelationClientes from
            /// the order row this object wraps, not from the item row.
            /// </summary>
            public virtual Report.ParentRelationClientesRelation RelationClientes
            {
	            get
	            {
	                return new Report.ParentRelationClientesRelation(GetParentData("RelationClientes"));
	            }
            }
            
        }
        
        /// <summary>
        /// Typed rows of the order header query. The getters read the current row of this source by
        /// column name, and the query only returns rows whose codpedido equals the converted
        /// CODIGO.
        /// </summary>
        public class PedidoDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Base arguments, in order: connection name, source name, alias, an empty SQL text,
            /// two flags, and 30 as the command timeout. The empty text is why GetPedido_SqlCommand
            /// has to assign SqlCommand for this source to run a query.
            /// </summary>
            public PedidoDataSource(): 
                    base("DBSolusConnection", "Pedido", "Pedido", "", true, false, 30)
            {
            }
            
            public virtual System.Int32 CODPEDIDO
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODPEDIDO"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
	            get
	            {
	                return (System.DateTime)ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
	            }
            }
            
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
	            get
	            {
	                return (System.Nullable<System.TimeSpan>)ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true);
	            }
            }
            
            public virtual System.Int32 CODCLI
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCLI"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Int32 CODFORMA
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODFORMA"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Int32 CODCOND
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCOND"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Decimal VLRTOTAL
            {
	            get
	            {
	                return (System.Decimal)ChangeType(this["VLRTOTAL"], typeof(System.Decimal), true);
	            }
            }
            
            public virtual System.String OBS
            {
	            get
	            {
	                return (System.String)ChangeType(this["OBS"], typeof(System.String), true);
	            }
            }
            
            /// <summary>
            /// Resolves the client row of the current order through the relation named
            /// RelationClientes and wraps it in a new ParentRelationClientesRelation on each read.
            /// </summary>
            public virtual ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new ParentRelationClientesRelation(GetParentData("RelationClientes"));
                }
            }
        }
        
        /// <summary>
        /// Typed rows of the item query. The properties follow its eleven selected columns,
        /// including NOME from the CDCOLABORADORES join, and the constructor follows the same
        /// pattern as PedidoDataSource, with the SQL supplied by GetPedidoItem_SqlCommand.
        /// </summary>
        public class PedidoItemDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PedidoItemDataSource(): 
                    base("DBSolusConnection", "PedidoItem", "PedidoItem", "", true, false, 30)
            {
            }
            
            public virtual System.Int32 CODPEDIDO
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODPEDIDO"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.String CODBARRA
            {
	            get
	            {
	                return (System.String)ChangeType(this["CODBARRA"], typeof(System.String), true);
	            }
            }
            
            public virtual System.Int32 CODPROD
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODPROD"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.String DESCRICAO
            {
	            get
	            {
	                return (System.String)ChangeType(this["DESCRICAO"], typeof(System.String), true);
	            }
            }
            
            /// <summary>
            /// QTDE is read as decimal rather than int, so a value such as 2.5 keeps its fraction.
            /// </summary>
            public virtual System.Decimal QTDE
            {
	            get
	            {
	                return (System.Decimal)ChangeType(this["QTDE"], typeof(System.Decimal), true);
	            }
            }
            
            public virtual System.String UNIDADE
            {
	            get
	            {
	                return (System.String)ChangeType(this["UNIDADE"], typeof(System.String), true);
	            }
            }
            
            public virtual System.Decimal PRECOVENDBRUTO
            {
	            get
	            {
	                return (System.Decimal)ChangeType(this["PRECOVENDBRUTO"], typeof(System.Decimal), true);
	            }
            }
            
            public virtual System.Decimal TOTALITEM
            {
	            get
	            {
	                return (System.Decimal)ChangeType(this["TOTALITEM"], typeof(System.Decimal), true);
	            }
            }
            
            public virtual System.Decimal VLRDESC
            {
	            get
	            {
	                return (System.Decimal)ChangeType(this["VLRDESC"], typeof(System.Decimal), true);
	            }
            }
            
            public virtual System.Decimal VLRACRES
            {
	            get
	            {
	                return (System.Decimal)ChangeType(this["VLRACRES"], typeof(System.Decimal), true);
	            }
            }
            
            /// <summary>
            /// NOME does not come from PEDIDOITEM. It is filled only through the two inner joins in
            /// GetPedidoItem_SqlCommand, so it disappears if those joins are removed.
            /// </summary>
            public virtual System.String NOME
            {
	            get
	            {
	                return (System.String)ChangeType(this["NOME"], typeof(System.String), true);
	            }
            }
            
            /// <summary>
            /// Climbs from the current item to its order row through RelationPedItem. From there,
            /// RelationClientes on the returned object reaches the client.
            /// </summary>
            public virtual ParentRelationPedItemRelation RelationPedItem
            {
                get
                {
                    return new ParentRelationPedItemRelation(GetParentData("RelationPedItem"));
                }
            }
        }
        
        /// <summary>
        /// Typed rows of the payment query. Three relation properties give each payment row a
        /// FormaPagto-shaped, a CondPagto-shaped and a Pedido-shaped parent, each built fresh on
        /// every read from GetParentData with the matching relation name.
        /// </summary>
        public class PedidoFormaPgtoDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PedidoFormaPgtoDataSource(): 
                    base("DBSolusConnection", "PedidoFormaPgto", "PedidoFormaPgto", "", true, false, 30)
            {
            }
            
            public virtual System.Int32 CODPEDIDO
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODPEDIDO"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Int32 CODFORMA
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODFORMA"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.Int32 CODCOND
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCOND"], typeof(System.Int32), true);
	            }
            }
            
            /// <summary>
            /// VLRFORMAPGTO is the amount column of this payment row and is read as decimal, like
            /// VLRTOTAL on the order.
            /// </summary>
            public virtual System.Decimal VLRFORMAPGTO
            {
	            get
	            {
	                return (System.Decimal)ChangeType(this["VLRFORMAPGTO"], typeof(System.Decimal), true);
	            }
            }
            
            public virtual ParentRelationFormaPgtoRelation RelationFormaPgto
            {
                get
                {
                    return new ParentRelationFormaPgtoRelation(GetParentData("RelationFormaPgto"));
                }
            }
            
            public virtual ParentRelationCondicaoRelation RelationCondicao
            {
                get
                {
                    return new ParentRelationCondicaoRelation(GetParentData("RelationCondicao"));
                }
            }
            
            /// <summary>
            /// Returns the order row for this payment, typed with the Pedido columns. Its own
            /// RelationClientes continues on to the client.
            /// </summary>
            public virtual ParentRelationPedFormaRelation RelationPedForma
            {
                get
                {
                    return new ParentRelationPedFormaRelation(GetParentData("RelationPedForma"));
                }
            }
        }
        
        /// <summary>
        /// Typed rows of the unfiltered client query. The source has no relation properties of its
        /// own; other sources reach its rows as parents through RelationClientes.
        /// </summary>
        public class ClientesDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ClientesDataSource(): 
                    base("DBSolusConnection", "Clientes", "Clientes", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// CODCLI is the only int column here; every other client column is read as string,
            /// including CEPENTRG and NRCASAENTR.
            /// </summary>
            public virtual System.Int32 CODCLI
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCLI"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.String RAZAOSOCIAL
            {
	            get
	            {
	                return (System.String)ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String FANTASIA
            {
	            get
	            {
	                return (System.String)ChangeType(this["FANTASIA"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String TIPOJURFIS
            {
	            get
	            {
	                return (System.String)ChangeType(this["TIPOJURFIS"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CNPJ
            {
	            get
	            {
	                return (System.String)ChangeType(this["CNPJ"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String IE
            {
	            get
	            {
	                return (System.String)ChangeType(this["IE"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CPF
            {
	            get
	            {
	                return (System.String)ChangeType(this["CPF"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String RG
            {
	            get
	            {
	                return (System.String)ChangeType(this["RG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String ENDENTRG
            {
	            get
	            {
	                return (System.String)ChangeType(this["ENDENTRG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String BAIRROENTRG
            {
	            get
	            {
	                return (System.String)ChangeType(this["BAIRROENTRG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CIDADEENTRG
            {
	            get
	            {
	                return (System.String)ChangeType(this["CIDADEENTRG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CEPENTRG
            {
	            get
	            {
	                return (System.String)ChangeType(this["CEPENTRG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String ESTADOENTRG
            {
	            get
	            {
	                return (System.String)ChangeType(this["ESTADOENTRG"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CONTATO
            {
	            get
	            {
	                return (System.String)ChangeType(this["CONTATO"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String FONE
            {
	            get
	            {
	                return (System.String)ChangeType(this["FONE"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String FONE2
            {
	            get
	            {
	                return (System.String)ChangeType(this["FONE2"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String NRCASAENTR
            {
	            get
	            {
	                return (System.String)ChangeType(this["NRCASAENTR"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CELULAR
            {
	            get
	            {
	                return (System.String)ChangeType(this["CELULAR"], typeof(System.String), true);
	            }
            }
        }
        
        /// <summary>
        /// Typed rows of the whole cdformapgto table. Its two columns match
        /// ParentRelationFormaPgtoRelation, which is the view PedidoFormaPgto rows get of the same
        /// data.
        /// </summary>
        public class FormaPagtoDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public FormaPagtoDataSource(): 
                    base("DBSolusConnection", "FormaPagto", "FormaPagto", "", true, false, 30)
            {
            }
            
            public virtual System.Int32 CODFORMA
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODFORMA"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.String DESCRICAO
            {
	            get
	            {
	                return (System.String)ChangeType(this["DESCRICAO"], typeof(System.String), true);
	            }
            }
        }
        
        /// <summary>
        /// Typed rows of the whole cdcondpgto table. They have the same two-column shape that
        /// ParentRelationCondicaoRelation exposes to payment rows.
        /// </summary>
        public class CondPagtoDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public CondPagtoDataSource(): 
                    base("DBSolusConnection", "CondPagto", "CondPagto", "", true, false, 30)
            {
            }
            
            public virtual System.Int32 CODCOND
            {
	            get
	            {
	                return (System.Int32)ChangeType(this["CODCOND"], typeof(System.Int32), true);
	            }
            }
            
            public virtual System.String DESCRICAO
            {
	            get
	            {
	                return (System.String)ChangeType(this["DESCRICAO"], typeof(System.String), true);
	            }
            }
        }
        
        /// <summary>
        /// Typed rows of the unfiltered empresa query. It declares no relation properties, so
        /// nothing in this file links it to the order, item or payment sources.
        /// </summary>
        public class EmpresaDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource(): 
                    base("DBSolusConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// Every column of this source is read as string, so no numeric or date conversion
            /// happens in these getters.
            /// </summary>
            public virtual System.String FANTASIA
            {
	            get
	            {
	                return (System.String)ChangeType(this["FANTASIA"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String RAZAOSOCIAL
            {
	            get
	            {
	                return (System.String)ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CNPJ
            {
	            get
	            {
	                return (System.String)ChangeType(this["CNPJ"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String IE
            {
	            get
	            {
	                return (System.String)ChangeType(this["IE"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String FONE
            {
	            get
	            {
	                return (System.String)ChangeType(this["FONE"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String ENDERECO
            {
	            get
	            {
	                return (System.String)ChangeType(this["ENDERECO"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String CIDADE
            {
	            get
	            {
	                return (System.String)ChangeType(this["CIDADE"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String BAIRRO
            {
	            get
	            {
	                return (System.String)ChangeType(this["BAIRRO"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String ESTADO
            {
	            get
	            {
	                return (System.String)ChangeType(this["ESTADO"], typeof(System.String), true);
	            }
            }
            
            public virtual System.String EMAIL
            {
	            get
	            {
	                return (System.String)ChangeType(this["EMAIL"], typeof(System.String), true);
	            }
            }
            
            /// <summary>
            /// FAX is the last of the eleven columns selected in GetEmpresa_SqlCommand; adding a
            /// column there needs a matching property here.
            /// </summary>
            public virtual System.String FAX
            {
	            get
	            {
	                return (System.String)ChangeType(this["FAX"], typeof(System.String), true);
	            }
            }
        }
    }
}
