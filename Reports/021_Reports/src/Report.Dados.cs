/*
 * Builds the SQL for the Produtos data source of a sales commission report and exposes its result
 * columns as typed properties. GetProdutos_SqlCommand reads the report's date and seller-range
 * controls and splices them into a query that totals sold items, then stores that query on
 * Produtos. ProdutosDataSource reads each column of the current row by name.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// DataInicial, DataFinal, VendedorDe and VendedorAte are read at the moment the command is
        /// built, so they must already hold their values. DataInicial.Value and DataFinal.Value are
        /// used with no check.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Net quantity subtracts returned units, and commission is price times net quantity
            // times the rate as a percentage: price 10, qty 5, 1 returned, rate 3 gives 10 × 4 ×
            // 0.03 = 1.20. Rows are grouped per seller, product, emission date and rate. Dates go
            // in as dd/MM/yyyy text literals. Seller bounds are compared as quoted text, a null is
            // read as empty, and each single quote is doubled so it stays inside the literal.
            // Orders with status CA are excluded.
            this.Produtos.SqlCommand = @"select
     item.codbarra,     
	sum(item.totalitem) as totalvenda, 
     sum(item.qtde - item.qtd_devolvida) as totalqtde,	 
	 sum((item.precovend * (item.qtde - item.qtd_devolvida)) * (item.comissao/100)) as vlrcomissao,	
	 prod.descricao as produto, prod.unidade, item.codvendedor,
     item.comissao, col.nome, ped.dtemissao
  from
     pedidoitem item

inner join 
      pedido ped on
      ped.codpedido = item.codpedido
	 
inner join
      cdprodutos prod on
	  prod.codbarra = item.codbarra
	  	 
inner join
      cdvendedores vend on
	  vend.codvendedor = item.codvendedor
	  
inner join
      cdcolaboradores col on
	  col.idcdcolaboradores = vend.idcdcolaboradores
	  
where
     ped.dtemissao>='" + this.DataInicial.Value.ToString("dd/MM/yyyy") + "' and\r\n" +
"     ped.dtemissao<='" + this.DataFinal.Value.ToString("dd/MM/yyyy") + "' and\r\n" +
"     item.codvendedor >= '" + (this.VendedorDe.Text ?? "").Replace("'", "''") + "' and\r\n" +
"     item.codvendedor <= '" + (this.VendedorAte.Text ?? "").Replace("'", "''") + "' and\r\n" +
"	 ped.status <> 'CA'\r\n" +
"	 \r\n" +
"group by\r\n" +
"     item.codvendedor, prod.descricao, item.codbarra, dtemissao,\r\n" +
"	 prod.unidade, item.comissao, col.nome";
        }
        
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Binds to DBBeldelinConnection under the name and alias Produtos, with an empty
            /// command. GetProdutos_SqlCommand assigns the query text.
            /// </summary>
            public ProdutosDataSource() : 
                    base("DBBeldelinConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            
            public virtual string CODBARRA
            {
                get
                {
                    // Each accessor reads the named column of the current row and converts it to
                    // the property's type with StiReport.ChangeType.
                    return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRCOMISSAO
            {
                get
                {
                    // This is the summed commission amount from the query, while COMISSAO holds
                    // the rate.
                    return ((decimal)(StiReport.ChangeType(this["VLRCOMISSAO"], typeof(decimal), true)));
                }
            }
            
            public virtual string PRODUTO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["PRODUTO"], typeof(string), true)));
                }
            }
            
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            
            public virtual int CODVENDEDOR
            {
                get
                {
                    // Read as int, even though the query filters this column against quoted text
                    // bounds.
                    return ((int)(StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true)));
                }
            }
            
            public virtual decimal COMISSAO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["COMISSAO"], typeof(decimal), true)));
                }
            }
            
            public virtual string NOME
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
        }
    }
}
