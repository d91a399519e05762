/*
 * Builds the data side of a Stimulsoft report centred on one order, whose code comes from CODIGO.
 * Each Get..._SqlCommand handler assigns the SQL text of one data source. The order header, items
 * and payment lines are filtered to that code. Clients, company and financial entries are read
 * without a per-order filter. The nested StiSqlSource classes turn each result column into a typed
 * property by passing the raw cell through StiReport.ChangeType, and the ParentRelation classes
 * wrap the parent row found through a named relation. Through these, item, payment and financial
 * rows can read their order's columns, and order rows can read their client's columns.
 */
namespace Reports
{
    #region StiReport for .NET

    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Events Handlers
        /// <summary>
        /// Handler that sets the order header query. The ten selected column names are the names
        /// PedidoDataSource and the three order-shaped ParentRelation classes look up by string, so
        /// renaming a column here means renaming the matching indexer key there.
        /// </summary>
        public void GetPedido_SqlCommand(object sender, System.EventArgs e)
        {
            // The filter is finished by appending the text of CODIGO straight after "codpedido =
            // ". For example, CODIGO holding 1520 ends the statement in "where codpedido = 1520"
            // and returns only rows with that code. No quotes or parameters are added, so that
            // text must already be something SQL accepts as the compared value.
            Pedido.SqlCommand = 
@"select
      codpedido, dtemissao, hremissao, dtentrega, hrentrega,
	  codcli, codforma, codcond, vlrtotal, obs
  from 
      pedido
		   
where
   codpedido = " + this.ToString(CODIGO);
;
        }
        /// <summary>
        /// Handler that sets the item query for the current order. Each pedidoitem row gets
        /// DESCRICAO from its product and NOME from the collaborator linked to the item's seller,
        /// giving the fifteen columns PedidoItemDataSource reads.
        /// </summary>
        public void GetPedidoItem_SqlCommand(object sender, System.EventArgs e)
        {
            // The SQL literal and CODIGO both pass through this.ToString before being joined, and
            // the order code is appended unquoted as in GetPedido_SqlCommand. All three joins are
            // inner joins, so an item is dropped when its product, seller or collaborator has no
            // matching row. For example, an order with four items, one of whose CODVENDEDOR is
            // missing from CDVENDEDORES, lists three.
            PedidoItem.SqlCommand = this.ToString(
@"SELECT ITEM.CODPEDIDO, ITEM.CODBARRA, ITEM.CODPROD, PROD.DESCRICAO, ITEM.QTDE, 
	   ITEM.UNIDADE, ITEM.PRECOVENDBRUTO, ITEM.TOTALITEM, ITEM.VLRDESC,
	   ITEM.VLRACRES, COL.NOME, ITEM.OBS, ITEM.PERDESC, ITEM.TOTALITEMBRUTO, ITEM.PRECOVEND
   FROM PEDIDOITEM ITEM

INNER JOIN CDPRODUTOS PROD ON
           ITEM.CODPROD = PROD.CODPROD
		   
INNER JOIN CDVENDEDORES VEND ON
           ITEM.CODVENDEDOR = VEND.CODVENDEDOR
   
INNER JOIN CDCOLABORADORES COL ON
           VEND.IDCDCOLABORADORES = COL.IDCDCOLABORADORES

where
   codpedido = ") + this.ToString(CODIGO);
;
        }
        /// <summary>
        /// Handler that sets the payment query for the current order. It pairs each pedidoformapgto
        /// line with the descriptions of its form and condition, then with the lanc_fin entries of
        /// that order and form.
        /// </summary>
        public void GetPedidoFormaPgto_SqlCommand(object sender, System.EventArgs e)
        {
            // Because lanc_fin is joined with a left outer join, a payment line with no entry
            // still appears, with null nrtitulo, dtvenc and VLRTITULO. A line matched by three
            // entries appears three times, each row carrying the same vlrformapgto, so summing
            // VLRFORMAPGTO counts it once per entry. The CASE takes VLR_SEMTXADM unless it is null
            // or 0, in which case it takes VLRTITULO: 95.00 against 100.00 yields 95.00, and null
            // or 0 against 100.00 yields 100.00.
            PedidoFormaPgto.SqlCommand = this.ToString(
@"select pedforma.codpedido, pedforma.codforma, pedforma.codcond,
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
   codpedido = ") + this.ToString(CODIGO);
;
        }
        /// <summary>
        /// Handler that sets the client query. It has no WHERE clause, so every CDCLIENTES row is
        /// loaded; the client of an order is reached from an order row through the RelationClientes
        /// parent lookup.
        /// </summary>
        public void GetClientes_SqlCommand(object sender, System.EventArgs e)
        {
            // The literal still goes through this.ToString although nothing is appended. The
            // eighteen columns here are the ones ClientesDataSource and
            // ParentRelationClientesRelation read by name.
            Clientes.SqlCommand = this.ToString(
@"SELECT CLI.CODCLI, CLI.RAZAOSOCIAL, CLI.FANTASIA, CLI.TIPOJURFIS, CLI.CNPJ, CLI.IE, CLI.CPF, CLI.RG,
	   CLI.ENDENTRG, CLI. BAIRROENTRG, CLI.CIDADEENTRG, CLI.CEPENTRG, CLI.ESTADOENTRG,
	   CLI.CONTATO, CLI.FONE, CLI.FONE2,CLI.NRCASAENTR, CLI.COMPLENTRG
   FROM CDCLIENTES CLI");
;
        }
        /// <summary>
        /// Handler that sets the company query: ten columns from every row of empresa, with no
        /// filter. These are the names EmpresaDataSource reads.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = 
@"select fantasia, razaosocial, cnpj, ie, fone, endereco, cidade,
       bairro, estado, email
   from
     empresa";
;
        }
        /// <summary>
        /// Handler for Financeiro. It selects lanc_fin entries with idlanctelas 'P' and tipotrans
        /// 'C' for all orders at once, not just the one in CODIGO. idref is the column the payment
        /// query compares with the order code, and each row reaches an order through
        /// RelationPedFin. VLRTITULO uses the same CASE fallback as GetPedidoFormaPgto_SqlCommand,
        /// so both sources show the same amount for the same entry.
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, System.EventArgs e)
        {
            Financeiro.SqlCommand =
@"select fin.idref, fin.nrtitulo,
	fin.dtvenc, 
	case isnull(FIN.VLR_SEMTXADM, 0)
		when 0 then FIN.VLRTITULO
			else FIN.VLR_SEMTXADM end as VLRTITULO
	from lanc_fin fin

where
   fin.idlanctelas = 'P' and
   fin.tipotrans = 'C'";
;
        }
        #endregion Events Handlers

        /// <summary>
        /// Typed view of a client row reached as a parent through RelationClientes. It wraps the
        /// StiDataRow that GetParentData returns and exposes the same eighteen columns as
        /// ClientesDataSource.
        /// </summary>
        public class ParentRelationClientesRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Hands the row to StiDataRow so that every this["..."] lookup below reads the wrapped
            /// parent row.
            /// </summary>
            public ParentRelationClientesRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base (dataRow)
            {
            }

            /// <summary>
            /// StiReport.ChangeType converts the cell to int before the unboxing cast. Every
            /// property in these classes follows this pattern with its own column name and target
            /// type.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            /// <summary>
            /// Like the other client fields, this column is read as a string whatever its database
            /// type, so any formatting or checking of its value happens after this getter.
            /// </summary>
            public virtual string TIPOJURFIS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["TIPOJURFIS"], typeof(string), true);
                }
            }
            public virtual string CNPJ
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true);
                }
            }
            public virtual string IE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true);
                }
            }
            public virtual string CPF
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CPF"], typeof(string), true);
                }
            }
            public virtual string RG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RG"], typeof(string), true);
                }
            }
            public virtual string ENDENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true);
                }
            }
            public virtual string BAIRROENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true);
                }
            }
            public virtual string CIDADEENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true);
                }
            }
            public virtual string CEPENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true);
                }
            }
            public virtual string ESTADOENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ESTADOENTRG"], typeof(string), true);
                }
            }
            public virtual string CONTATO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CONTATO"], typeof(string), true);
                }
            }
            public virtual string FONE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true);
                }
            }
            public virtual string FONE2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FONE2"], typeof(string), true);
                }
            }
            public virtual string NRCASAENTR
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTR"], typeof(string), true);
                }
            }
            public virtual string COMPLENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["COMPLENTRG"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Typed view of an order header row, reached as the parent of a PedidoFormaPgto row
        /// through RelationPedido. Its columns mirror PedidoDataSource, so a change to the header
        /// query touches both.
        /// </summary>
        public class ParentRelationPedidoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationPedidoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base (dataRow)
            {
            }

            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            /// <summary>
            /// HREMISSAO is read as a nullable TimeSpan, while HRENTREGA below is read as a
            /// DateTime, so code formatting the two times must handle different types.
            /// </summary>
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return (System.Nullable<System.TimeSpan>)Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true);
                }
            }
            public virtual System.DateTime DTENTREGA
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTENTREGA"], typeof(System.DateTime), true);
                }
            }
            public virtual System.DateTime HRENTREGA
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["HRENTREGA"], typeof(System.DateTime), true);
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            /// <summary>
            /// VLRTOTAL is read as decimal, which keeps currency values such as 123.45 exact
            /// instead of rounding them through a binary floating type.
            /// </summary>
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true);
                }
            }

            /// <summary>
            /// Climbs one more level, from this order row to its client row. A new wrapper is built
            /// on every read, so an expression touching several client fields creates one wrapper
            /// per access over the row GetParentData returns.
            /// </summary>
            public virtual Report.ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
        }

        /// <summary>
        /// Same order columns and client link as ParentRelationPedidoRelation, but used as the
        /// parent view of a PedidoItem row through RelationPedItem.
        /// </summary>
        public class ParentRelationPedItemRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationPedItemRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base (dataRow)
            {
            }

            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return (System.Nullable<System.TimeSpan>)Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true);
                }
            }
            public virtual System.DateTime DTENTREGA
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTENTREGA"], typeof(System.DateTime), true);
                }
            }
            public virtual System.DateTime HRENTREGA
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["HRENTREGA"], typeof(System.DateTime), true);
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true);
                }
            }

            /// <summary>
            /// From an item row, RelationPedItem.RelationClientes chains two parent lookups: item
            /// to order, then order to client.
            /// </summary>
            public virtual Report.ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
        }

        /// <summary>
        /// Order header view used as the parent of a Financeiro row through RelationPedFin. Since
        /// the Financeiro query itself is not limited to CODIGO, this parent lookup is how an entry
        /// is read together with an order's fields.
        /// </summary>
        public class ParentRelationPedFinRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationPedFinRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base (dataRow)
            {
            }

            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return (System.Nullable<System.TimeSpan>)Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true);
                }
            }
            public virtual System.DateTime DTENTREGA
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTENTREGA"], typeof(System.DateTime), true);
                }
            }
            public virtual System.DateTime HRENTREGA
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["HRENTREGA"], typeof(System.DateTime), true);
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true);
                }
            }

            /// <summary>
            /// Lets a financial entry reach the client by chaining order to client, as with the
            /// other order views.
            /// </summary>
            public virtual Report.ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
        }
        /// <summary>
        /// Data source for the order header. The base call names the connection and gives Pedido as
        /// both name and alias. The SQL text passed here is empty, and GetPedido_SqlCommand
        /// supplies it.
        /// </summary>
        public class PedidoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PedidoDataSource() : 
                    base("DBBeldelinConnection", "Pedido", "Pedido", "", true, false, 30)
            {
            }

            /// <summary>
            /// Each getter reads the current row by column name, and that name must be one of the
            /// columns selected in GetPedido_SqlCommand.
            /// </summary>
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return (System.Nullable<System.TimeSpan>)Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true);
                }
            }
            public virtual System.DateTime DTENTREGA
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTENTREGA"], typeof(System.DateTime), true);
                }
            }
            public virtual System.DateTime HRENTREGA
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["HRENTREGA"], typeof(System.DateTime), true);
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true);
                }
            }

            /// <summary>
            /// Client of the current order, found through the RelationClientes parent lookup rather
            /// than by any filter in the client query.
            /// </summary>
            public virtual Report.ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
        }

        /// <summary>
        /// Data source for order items, named PedidoItem, whose rows come from the joined query in
        /// GetPedidoItem_SqlCommand.
        /// </summary>
        public class PedidoItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PedidoItemDataSource() : 
                    base("DBBeldelinConnection", "PedidoItem", "PedidoItem", "", true, false, 30)
            {
            }

            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            public virtual string CODBARRA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }
            public virtual int CODPROD
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPROD"], typeof(int), true);
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            /// <summary>
            /// QTDE is read as decimal, so a fractional quantity such as 1.5 is kept as is.
            /// </summary>
            public virtual decimal QTDE
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true);
                }
            }
            public virtual string UNIDADE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }
            public virtual decimal PRECOVENDBRUTO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PRECOVENDBRUTO"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTALITEM
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRDESC
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRACRES
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// NOME comes from CDCOLABORADORES, joined through the item's seller. It is the
            /// collaborator's name, not a product or client name.
            /// </summary>
            public virtual string NOME
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true);
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true);
                }
            }
            public virtual decimal PERDESC
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PERDESC"], typeof(decimal), true);
                }
            }
            public virtual decimal TOTALITEMBRUTO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEMBRUTO"], typeof(decimal), true);
                }
            }
            public virtual decimal PRECOVEND
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Order header that owns the current item, through RelationPedItem.
            /// </summary>
            public virtual Report.ParentRelationPedItemRelation RelationPedItem
            {
                get
                {
                    return new Report.ParentRelationPedItemRelation(this.GetParentData("RelationPedItem"));
                }
            }
        }

        /// <summary>
        /// Data source for payment lines, named PedidoFormaPgto, filled by the query in
        /// GetPedidoFormaPgto_SqlCommand. It can return several rows per payment line when several
        /// financial entries match.
        /// </summary>
        public class PedidoFormaPgtoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PedidoFormaPgtoDataSource() : 
                    base("DBBeldelinConnection", "PedidoFormaPgto", "PedidoFormaPgto", "", true, false, 30)
            {
            }

            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            /// <summary>
            /// FORMAPGTO and CONDICAO are the aliased descriptions from cdformapgto and cdcondpgto,
            /// so the column names here follow the "as" aliases, not the table columns.
            /// </summary>
            public virtual string FORMAPGTO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FORMAPGTO"], typeof(string), true);
                }
            }
            public virtual string CONDICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CONDICAO"], typeof(string), true);
                }
            }
            public virtual decimal VLRFORMAPGTO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRFORMAPGTO"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// NRTITULO, DTVENC and VLRTITULO come from the outer-joined lanc_fin and are null in
            /// the result for a payment line with no entry. ChangeType still converts them to
            /// string, DateTime and decimal here.
            /// </summary>
            public virtual string NRTITULO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NRTITULO"], typeof(string), true);
                }
            }
            public virtual System.DateTime DTVENC
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTVENC"], typeof(System.DateTime), true);
                }
            }
            /// <summary>
            /// This is the CASE result, VLR_SEMTXADM when present and non-zero, else the raw
            /// lanc_fin VLRTITULO, not the table column itself.
            /// </summary>
            public virtual decimal VLRTITULO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTITULO"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Order header of the current payment line, through RelationPedido.
            /// </summary>
            public virtual Report.ParentRelationPedidoRelation RelationPedido
            {
                get
                {
                    return new Report.ParentRelationPedidoRelation(this.GetParentData("RelationPedido"));
                }
            }
        }

        /// <summary>
        /// Data source for clients, named Clientes. Its query has no filter, so it holds every
        /// client row.
        /// </summary>
        public class ClientesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ClientesDataSource() : 
                    base("DBBeldelinConnection", "Clientes", "Clientes", "", true, false, 30)
            {
            }

            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            public virtual string TIPOJURFIS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["TIPOJURFIS"], typeof(string), true);
                }
            }
            public virtual string CNPJ
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true);
                }
            }
            public virtual string IE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true);
                }
            }
            public virtual string CPF
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CPF"], typeof(string), true);
                }
            }
            public virtual string RG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RG"], typeof(string), true);
                }
            }
            public virtual string ENDENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true);
                }
            }
            public virtual string BAIRROENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true);
                }
            }
            public virtual string CIDADEENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true);
                }
            }
            public virtual string CEPENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true);
                }
            }
            public virtual string ESTADOENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ESTADOENTRG"], typeof(string), true);
                }
            }
            public virtual string CONTATO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CONTATO"], typeof(string), true);
                }
            }
            public virtual string FONE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true);
                }
            }
            public virtual string FONE2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FONE2"], typeof(string), true);
                }
            }
            public virtual string NRCASAENTR
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTR"], typeof(string), true);
                }
            }
            public virtual string COMPLENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["COMPLENTRG"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Data source for company details, named Empresa, filled by the unfiltered query in
        /// GetEmpresa_SqlCommand.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("DBBeldelinConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            public virtual string FANTASIA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            public virtual string CNPJ
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true);
                }
            }
            public virtual string IE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true);
                }
            }
            public virtual string FONE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true);
                }
            }
            public virtual string ENDERECO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ENDERECO"], typeof(string), true);
                }
            }
            public virtual string CIDADE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CIDADE"], typeof(string), true);
                }
            }
            public virtual string BAIRRO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["BAIRRO"], typeof(string), true);
                }
            }
            public virtual string ESTADO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ESTADO"], typeof(string), true);
                }
            }
            public virtual string EMAIL
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["EMAIL"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Data source for financial entries, named Financeiro. Its query selects entries for all
        /// orders that pass the 'P' and 'C' filter.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public FinanceiroDataSource() : 
                    base("DBBeldelinConnection", "Financeiro", "Financeiro", "", true, false, 30)
            {
            }

            /// <summary>
            /// IDREF holds the value that the payment query compares with the order code.
            /// </summary>
            public virtual int IDREF
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDREF"], typeof(int), true);
                }
            }
            public virtual string NRTITULO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NRTITULO"], typeof(string), true);
                }
            }
            public virtual System.DateTime DTVENC
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTVENC"], typeof(System.DateTime), true);
                }
            }
            /// <summary>
            /// Same fallback amount as PedidoFormaPgto's VLRTITULO: VLR_SEMTXADM unless null or 0,
            /// otherwise the raw VLRTITULO.
            /// </summary>
            public virtual decimal VLRTITULO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTITULO"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Order header that the current financial entry belongs to, through RelationPedFin,
            /// from which its client is also reachable.
            /// </summary>
            public virtual Report.ParentRelationPedFinRelation RelationPedFin
            {
                get
                {
                    return new Report.ParentRelationPedFinRelation(this.GetParentData("RelationPedFin"));
                }
            }
        }
    }
    #endregion StiReport for .NET
}
