/*
 * Builds the product sales query for the Produtos data source from the report's dialog values, and
 * exposes the query's result columns as typed properties. GetProdutos_SqlCommand rewrites the
 * SqlCommand text, so the query the source runs depends on the dialog values at the moment the
 * handler fires. Each row pairs one order item with its product, seller and the seller's
 * collaborator name. ProdutosDataSource then reads each column by name through the base indexer
 * and converts it to the declared type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// The commission per row is price times net quantity times rate over 100. For PRECOVEND
        /// 10, QTDE 5, QTD_DEVOLVIDA 1 and COMISSAO 5, that is 10 × 4 × 0.05 = 2. Dates are
        /// inserted as day/month/year text literals. Seller codes have each single quote doubled,
        /// so O'Neil becomes O''Neil inside the quoted bounds. An empty seller box becomes an empty
        /// quoted string.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
		{
			// Rebuilds the Produtos query from the report's DataInicial, DataFinal, VendedorDe and
			// VendedorAte values; cancelled orders (status 'CA') are excluded.
			Produtos.SqlCommand = @"select
     item.codbarra, item.codpedido,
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
     ped.dtemissao >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
     ped.dtemissao <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
     item.codvendedor >= '" + (this.VendedorDe.Text ?? "").Replace("'", "''") + @"' and
     item.codvendedor <= '" + (this.VendedorAte.Text ?? "").Replace("'", "''") + @"' and
	 ped.status <> 'CA'
	 
group by
     item.codvendedor, item.codpedido, prod.descricao, item.codbarra, dtemissao,
	 item.totalitem, prod.unidade, item.comissao, col.nome";
		}
		
        /// <summary>
        /// Column names read through the indexer must match the aliases and column names in the
        /// select above.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			/// <summary>
			/// Binds to the DBBeldelinConnection connection under the name Produtos; the final
			/// argument is 30.
			/// </summary>
			public ProdutosDataSource() : 
                    base("DBBeldelinConnection", "Produtos", "Produtos", "", false, false, 30)
            {

            }
			
            
			/// <summary>
			/// Each property reads the column under its upper-case name and converts it to the
			/// declared type with ChangeType. A renamed alias in the query must be matched here.
			/// </summary>
			public virtual System.String CODBARRA
            {
                get
                {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(System.String), true)));
                }
            }
            
			public virtual System.Int32 CODPEDIDO
            {
                get
                {
                    // The order code is read as an Int32, so a value outside the Int32 range
                    // cannot be held here.
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(System.Int32), true)));
                }
            }
            
			public virtual System.Decimal TOTALVENDA
            {
                get
                {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALVENDA"], typeof(System.Decimal), true)));
                }
            }
            
			public virtual System.Decimal TOTALQTDE
            {
                get
                {
                    // This is the summed net quantity, with returned units taken off. For QTDE 5
                    // and QTD_DEVOLVIDA 1, the row adds 4.
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(System.Decimal), true)));
                }
            }
            
			public virtual System.Decimal VLRCOMISSAO
            {
                get
                {
                    // This is the summed commission worked out in the query's select, not worked
                    // out again here.
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRCOMISSAO"], typeof(System.Decimal), true)));
                }
            }
            
			public virtual System.String PRODUTO
            {
                get
                {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["PRODUTO"], typeof(System.String), true)));
                }
            }
            
			public virtual System.String UNIDADE
            {
                get
                {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(System.String), true)));
                }
            }
            
			public virtual System.Int32 CODVENDEDOR
            {
                get
                {
                    // The seller code is read as an Int32, but the query's range filter compares
                    // it as quoted text.
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODVENDEDOR"], typeof(System.Int32), true)));
                }
            }
            
			public virtual System.Decimal COMISSAO
            {
                get
                {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["COMISSAO"], typeof(System.Decimal), true)));
                }
            }
            
			public virtual System.String NOME
            {
                get
                {
                    // The name comes from the collaborator record, reached through the seller's
                    // idcdcolaboradores, not from the seller table itself.
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(System.String), true)));
                }
            }
            
			/// <summary>
			/// Only the emission date drives the date range filter.
			/// </summary>
			public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
        }		
    }
}
