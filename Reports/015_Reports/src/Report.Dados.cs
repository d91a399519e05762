/*
 * Builds the data layer of a Stimulsoft order report: five SQL sources (order header, order items,
 * clients, financial entries and company data) plus typed row classes that read their columns. The
 * GetX_SqlCommand handlers write each source's query text. Three of them splice the report value
 * CODIGO into the WHERE clause, so header, item and financial rows all belong to one order, while
 * the client and company queries read whole tables. Item rows reach their order row through the
 * RelationPedItem parent relation and financial rows through RelationPedFin, and an order row
 * reaches its client through RelationClientes.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Xml.Serialization;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    /// <summary>
    /// Represents the strongly typed report class.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Gets default value of data source "PedidoDataSource" of MS Sql Connection.
        /// </summary>
        public void GetPedido_SqlCommand(object sender, System.EventArgs e)
        {
            // Rebuilds the header query from CODIGO every time the handler runs, so the assignment
            // has to happen before the Pedido source is read for the value to take effect. CODIGO
            // is turned into text by the report's ToString and appended right after "codpedido =
            // ". For example, a CODIGO of 1520 gives "where codpedido = 1520". The eleven selected
            // columns are exactly the ones PedidoDataSource and the two order-shaped relation
            // classes read by name, so the list must change together with them.
            this.Pedido.SqlCommand = @"select
      codpedido, dtemissao, hremissao,
	  codcli, codforma, codcond, vlrtotal, obs,
	  vlracres, vlrdesc, vlrpgtotxentrega
  from 
      pedido
		   
where
   codpedido = " + this.ToString(CODIGO);
        }
        
        /// <summary>
        /// Gets default value of data source "PedidoItemDataSource" of MS Sql Connection.
        /// </summary>
        public void GetPedidoItem_SqlCommand(object sender, System.EventArgs e)
        {
            // Items come from PEDIDOITEM joined to CDVENDEDORES and then to CDCOLABORADORES to
            // pick up NOME. Both joins are INNER, so an item whose CODVENDEDOR has no CDVENDEDORES
            // row, or whose CDVENDEDORES row has no matching CDCOLABORADORES row, is left out of
            // the result. The same CODIGO text as in the header query selects the order, and ORDER
            // BY codpedidoitem fixes the order in which the lines arrive.
            this.PedidoItem.SqlCommand = @"SELECT ITEM.CODPEDIDOITEM, ITEM.CODPEDIDO, ITEM.CODBARRA, ITEM.CODPROD, ITEM.DESCRICAO, ITEM.QTDE, 
	   ITEM.UNIDADE, ITEM.PRECOVENDBRUTO, ITEM.TOTALITEM, ITEM.VLRDESC,
	   ITEM.VLRACRES, COL.NOME
   FROM PEDIDOITEM ITEM
		   
INNER JOIN CDVENDEDORES VEND ON
           ITEM.CODVENDEDOR = VEND.CODVENDEDOR
   
INNER JOIN CDCOLABORADORES COL ON
           VEND.IDCDCOLABORADORES = COL.IDCDCOLABORADORES

where
   codpedido = " + this.ToString(CODIGO) + @"

order by item.codpedidoitem";
        }
        
        /// <summary>
        /// Gets default value of data source "ClientesDataSource" of MS Sql Connection.
        /// </summary>
        public void GetClientes_SqlCommand(object sender, System.EventArgs e)
        {
            // There is no WHERE clause, so the Clientes source loads every row of CDCLIENTES.
            // Which client goes with an order is decided by the RelationClientes parent relation,
            // not by this query. COMPLENTRG is aliased as COMPLEMENTO, and the COMPLEMENTO
            // properties read that alias, so renaming either side breaks the lookup.
            this.Clientes.SqlCommand = @"SELECT CLI.CODCLI, CLI.RAZAOSOCIAL, CLI.FANTASIA, CLI.TIPOJURFIS, CLI.CNPJ, CLI.IE, CLI.CPF, CLI.RG,
	CLI.ENDENTRG, CLI. BAIRROENTRG, CLI.CIDADEENTRG, CLI.CEPENTRG, CLI.ESTADOENTRG,
	CLI.CONTATO, CLI.FONE, CLI.FONE2,CLI.NRCASAENTR, CLI.COMPLENTRG as COMPLEMENTO
	FROM CDCLIENTES CLI";
        }
        
        /// <summary>
        /// Gets default value of data source "FinanceiroDataSource" of MS Sql Connection.
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, System.EventArgs e)
        {
            // The CASE yields VLR_SEMTXADM unless that column is NULL or zero, in which case it
            // falls back to VLRTITULO. For example, VLR_SEMTXADM NULL with VLRTITULO 100.00 gives
            // 100.00, while VLR_SEMTXADM 95.50 gives 95.50. The result is aliased back to
            // VLRTITULO, the name FinanceiroDataSource reads. Rows are limited to idlanctelas 'P',
            // tipotrans 'C' and idref equal to the CODIGO text. The lines are joined with explicit
            // CR LF pairs instead of a verbatim string.
            this.Financeiro.SqlCommand = "SELECT FIN.IDREF, FIN.NRTITULO,\r\n" +
"	   FIN.DTVENC, \r\n" +
"	case isnull(FIN.VLR_SEMTXADM, 0)\r\n" +
"			when 0 then FIN.VLRTITULO\r\n" +
"			else FIN.VLR_SEMTXADM end as VLRTITULO\r\n" +
"   from lanc_fin fin\r\n" +
"\r\n" +
"where\r\n" +
"   fin.idlanctelas = \'P\' and\r\n" +
"   fin.idref = " + this.ToString(CODIGO) + "  and\r\n" +
"   fin.tipotrans = \'C\'";
        }
        
        /// <summary>
        /// Gets default value of data source "EmpresaDataSource" of MS Sql Connection.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Reads every row of the empresa table with no filter. The columns are written in
            // lower case, and EmpresaDataSource reads them under those same lower-case names.
            this.Empresa.SqlCommand = @"select fantasia, razaosocial, cnpj, ie, fone, endereco, cidade,
       bairro, estado, email, nrcasa
   from
     empresa";
        }
        
        /// <summary>
        /// Typed view of a parent row reached through the RelationClientes relation. It has the
        /// same columns as ClientesDataSource but wraps a single StiDataRow handed to it instead of
        /// running a query.
        /// </summary>
        public class ParentRelationClientesRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// The wrapped row is the result of GetParentData on the child side. The base
            /// StiDataRow constructor receives it, and every property below reads through its
            /// indexer.
            /// </summary>
            public ParentRelationClientesRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// CODCLI is the only int column of the client shape; every other property here is read
            /// as a string.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
                    // StiReport.ChangeType converts the raw column object to int before the cast.
                    // The same pattern repeats for every property in this file, each with its own
                    // column name and target type. A name in brackets must therefore match the
                    // column name or alias produced by the SQL.
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual string TIPOJURFIS
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["TIPOJURFIS"], typeof(string), true)));
                }
            }
            
            public virtual string CNPJ
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
                }
            }
            
            public virtual string IE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["IE"], typeof(string), true)));
                }
            }
            
            public virtual string CPF
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CPF"], typeof(string), true)));
                }
            }
            
            public virtual string RG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RG"], typeof(string), true)));
                }
            }
            
            public virtual string ENDENTRG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ENDENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string BAIRROENTRG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string CIDADEENTRG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string CEPENTRG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CEPENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string ESTADOENTRG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ESTADOENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string CONTATO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CONTATO"], typeof(string), true)));
                }
            }
            
            public virtual string FONE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FONE"], typeof(string), true)));
                }
            }
            
            public virtual string FONE2
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FONE2"], typeof(string), true)));
                }
            }
            
            public virtual string NRCASAENTR
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["NRCASAENTR"], typeof(string), true)));
                }
            }
            
            public virtual string COMPLEMENTO
            {
                get
                {
                    // COMPLEMENTO is the alias given to COMPLENTRG in the Clientes query, not a
                    // column of CDCLIENTES.
                    return ((string)(StiReport.ChangeType(this["COMPLEMENTO"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of an order header row reached from a financial row through RelationPedFin.
        /// Its columns mirror PedidoDataSource, and through RelationClientes it can continue upward
        /// to the order's client.
        /// </summary>
        public class ParentRelationPedFinRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationPedFinRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// This CODPEDIDO is read from the parent header row, not from the financial row that
            /// led here.
            /// </summary>
            public virtual int CODPEDIDO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// HREMISSAO is the only value-type column of the order shape declared nullable, so it
            /// can come back as null. DTEMISSAO and the int and decimal columns are read as plain
            /// value types.
            /// </summary>
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return ((System.Nullable<System.TimeSpan>)(StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true)));
                }
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
            
            public virtual int CODCOND
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCOND"], typeof(int), true)));
                }
            }
            
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            
            public virtual string OBS
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["OBS"], typeof(string), true)));
                }
            }
            
            public virtual decimal VLRACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRPGTOTXENTREGA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRPGTOTXENTREGA"], typeof(decimal), true)));
                }
            }
            
            public virtual Reports.Report.ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    // Each read builds a new wrapper around the parent row returned for the
                    // relation name, so code that reads several client fields gets a fresh wrapper
                    // per access. The string "RelationClientes" must match the relation's name in
                    // the report's data dictionary.
                    return new Reports.Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
        }
        
        /// <summary>
        /// Same column set as ParentRelationPedFinRelation, but reached from an item row through
        /// RelationPedItem. The two classes are separate types, so a change to the order columns
        /// has to be repeated in both and in PedidoDataSource.
        /// </summary>
        public class ParentRelationPedItemRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationPedItemRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual int CODPEDIDO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return ((System.Nullable<System.TimeSpan>)(StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true)));
                }
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
            
            public virtual int CODCOND
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCOND"], typeof(int), true)));
                }
            }
            
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            
            public virtual string OBS
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["OBS"], typeof(string), true)));
                }
            }
            
            public virtual decimal VLRACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRPGTOTXENTREGA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRPGTOTXENTREGA"], typeof(decimal), true)));
                }
            }
            
            public virtual Reports.Report.ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    // Starting from an item row, reading RelationPedItem and then this property
                    // walks from item to order to client in two parent lookups.
                    return new Reports.Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
        }
        
        /// <summary>
        /// Dictionary source whose rows come from the query set in GetPedido_SqlCommand. The
        /// constructor passes "Pedido" for both naming arguments, the name by which the relations
        /// and the typed properties find this source.
        /// </summary>
        public class PedidoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The connection name passed first is the same string in all five source constructors,
            /// so all five queries run on one named database connection.
            /// </summary>
            public PedidoDataSource() : 
                    base("DBBeldelinConnection", "Pedido", "Pedido", "", true, false, 30)
            {
            }
            
            public virtual int CODPEDIDO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return ((System.Nullable<System.TimeSpan>)(StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true)));
                }
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
            
            public virtual int CODCOND
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCOND"], typeof(int), true)));
                }
            }
            
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            
            public virtual string OBS
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["OBS"], typeof(string), true)));
                }
            }
            
            public virtual decimal VLRACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRPGTOTXENTREGA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRPGTOTXENTREGA"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Used from the Pedido source itself, this relation gives the order source direct
            /// access to its client's columns without going through items or financial rows.
            /// </summary>
            public virtual ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
        }
        
        /// <summary>
        /// Source for the order's lines as selected by GetPedidoItem_SqlCommand. NOME is the only
        /// column taken from a joined table rather than from PEDIDOITEM.
        /// </summary>
        public class PedidoItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PedidoItemDataSource() : 
                    base("DBBeldelinConnection", "PedidoItem", "PedidoItem", "", true, false, 30)
            {
            }
            
            public virtual int CODPEDIDOITEM
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPEDIDOITEM"], typeof(int), true)));
                }
            }
            
            public virtual int CODPEDIDO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true)));
                }
            }
            
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            public virtual int CODPROD
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPROD"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// QTDE is read as decimal, so fractional quantities pass through instead of being cut
            /// to whole numbers as an int would be.
            /// </summary>
            public virtual decimal QTDE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            
            public virtual decimal PRECOVENDBRUTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PRECOVENDBRUTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALITEM
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual string NOME
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Links each line to its order header. The returned wrapper exposes the header columns
            /// and, through its own RelationClientes, the client.
            /// </summary>
            public virtual ParentRelationPedItemRelation RelationPedItem
            {
                get
                {
                    return new ParentRelationPedItemRelation(this.GetParentData("RelationPedItem"));
                }
            }
        }
        
        /// <summary>
        /// Holds every client row, since its query has no filter. The matching client is reached
        /// through the relations from Pedido, PedidoItem or Financeiro rows.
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
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual string TIPOJURFIS
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["TIPOJURFIS"], typeof(string), true)));
                }
            }
            
            public virtual string CNPJ
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
                }
            }
            
            public virtual string IE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["IE"], typeof(string), true)));
                }
            }
            
            public virtual string CPF
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CPF"], typeof(string), true)));
                }
            }
            
            public virtual string RG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RG"], typeof(string), true)));
                }
            }
            
            public virtual string ENDENTRG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ENDENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string BAIRROENTRG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string CIDADEENTRG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string CEPENTRG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CEPENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string ESTADOENTRG
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ESTADOENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string CONTATO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CONTATO"], typeof(string), true)));
                }
            }
            
            public virtual string FONE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FONE"], typeof(string), true)));
                }
            }
            
            public virtual string FONE2
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FONE2"], typeof(string), true)));
                }
            }
            
            public virtual string NRCASAENTR
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["NRCASAENTR"], typeof(string), true)));
                }
            }
            
            public virtual string COMPLEMENTO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["COMPLEMENTO"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for the order's financial entries. Its rows link to the order header through
        /// RelationPedFin.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public FinanceiroDataSource() : 
                    base("DBBeldelinConnection", "Financeiro", "Financeiro", "", true, false, 30)
            {
            }
            
            public virtual int IDREF
            {
                get
                {
                    // With the query as written by GetFinanceiro_SqlCommand, IDREF is the column
                    // compared with CODIGO, so every row of one report run carries the same IDREF.
                    return ((int)(StiReport.ChangeType(this["IDREF"], typeof(int), true)));
                }
            }
            
            public virtual string NRTITULO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["NRTITULO"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime DTVENC
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTVENC"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Holds the CASE result from the query: VLR_SEMTXADM when that is non-zero, and the
            /// table's VLRTITULO column only when VLR_SEMTXADM is NULL or zero.
            /// </summary>
            public virtual decimal VLRTITULO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRTITULO"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Each read wraps the order header row that is the parent of the current financial
            /// row. The wrapper can go on to the client through RelationClientes.
            /// </summary>
            public virtual ParentRelationPedFinRelation RelationPedFin
            {
                get
                {
                    return new ParentRelationPedFinRelation(this.GetParentData("RelationPedFin"));
                }
            }
        }
        
        /// <summary>
        /// Company data source. Unlike the others, its properties use lower-case names that match
        /// the lower-case select list in GetEmpresa_SqlCommand, and it defines no relation property
        /// to the other sources.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("DBBeldelinConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            public virtual string fantasia
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["fantasia"], typeof(string), true)));
                }
            }
            
            public virtual string razaosocial
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["razaosocial"], typeof(string), true)));
                }
            }
            
            public virtual string cnpj
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["cnpj"], typeof(string), true)));
                }
            }
            
            public virtual string ie
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ie"], typeof(string), true)));
                }
            }
            
            public virtual string fone
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["fone"], typeof(string), true)));
                }
            }
            
            public virtual string endereco
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["endereco"], typeof(string), true)));
                }
            }
            
            public virtual string cidade
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["cidade"], typeof(string), true)));
                }
            }
            
            public virtual string bairro
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["bairro"], typeof(string), true)));
                }
            }
            
            public virtual string estado
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["estado"], typeof(string), true)));
                }
            }
            
            public virtual string email
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["email"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// nrcasa is read as text, so a house number that contains letters or punctuation is
            /// returned as stored.
            /// </summary>
            public virtual string nrcasa
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["nrcasa"], typeof(string), true)));
                }
            }
        }
    }
}
#pragma warning restore 1591
