/*
 * Declares typed accessors for three SQL data sources on the DBBeldelinConnection connection, plus
 * the handlers that build their SQL text. Empresa reads store identity columns. Formas and Totais
 * run the same inner query, which splits each order's payment rows among salespeople by their
 * share of the item value, and differ only in the outer grouping: Formas per salesperson and
 * payment form, Totais per salesperson. Each source is created with an empty SQL string, so its
 * Get..._SqlCommand handler has to assign the text before the source is queried.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Typed view over a parent row that a Formas row reaches through the relation named
        /// Relação. It exposes the same four columns as TotaisDataSource, reading each by column
        /// name and converting it with StiReport.ChangeType.
        /// </summary>
        public class ParentTotaisRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentTotaisRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            public virtual int CODVENDEDOR
            {
                get
                {
                    // The column is read by name on every access and converted each time, so a
                    // renamed column in the query surfaces here only when the property is read.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true)));
                }
            }
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            public virtual decimal VLRBRUTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRBRUTO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRLIQUIDO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRLIQUIDO"], typeof(decimal), true)));
                }
            }
        }

        /// <summary>
        /// Store identity source; its SQL text is assigned by GetEmpresa_SqlCommand and has no
        /// filter, so it returns every EMPRESA row.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The fourth argument is the SQL command, left empty here and filled in by
            /// GetEmpresa_SqlCommand.
            /// </summary>
            public EmpresaDataSource() : 
                    base("DBBeldelinConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// One row per salesperson and payment form, with gross, discount, surcharge and net
        /// amounts summed over the selected period by GetFormas_SqlCommand.
        /// </summary>
        public class FormasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public FormasDataSource() : 
                    base("DBBeldelinConnection", "Formas", "Formas", "", true, false, 30)
            {
            }
            public virtual int CODVENDEDOR
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true)));
                }
            }
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            public virtual decimal VLRBRUTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRBRUTO"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRLIQUIDO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRLIQUIDO"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Gives each Formas row access to its salesperson's totals without a second query in
            /// the report layout.
            /// </summary>
            public virtual ParentTotaisRelation Totais
            {
                get
                {
                    // A new wrapper is built on each read around whatever row GetParentData
                    // returns for the relation Relação, so the wrapper holds no state of its own.
                    return new ParentTotaisRelation(base.GetParentData("Relação"));
                }
            }
        }

        /// <summary>
        /// Per-salesperson totals built from the same per-payment shares as Formas, summed over all
        /// payment forms.
        /// </summary>
        public class TotaisDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotaisDataSource() : 
                    base("DBBeldelinConnection", "Totais", "Totais", "", true, false, 30)
            {
            }
            public virtual int CODVENDEDOR
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true)));
                }
            }
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            public virtual decimal VLRBRUTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRBRUTO"], typeof(decimal), true)));
                }
            }
            public virtual decimal VLRLIQUIDO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRLIQUIDO"], typeof(decimal), true)));
                }
            }
        }
        
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Constant query with no parameters, so it does not depend on the date or salesperson
            // inputs.
            this.Empresa.SqlCommand = "SELECT CODLOJA, RAZAOSOCIAL, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// The inner query groups by payment row and salesperson, so SUM(I.TOTALITEM) covers only
        /// that salesperson's items in the order. Each share is rounded to 2 places before the
        /// outer sums, so totals add rounded values. Continuing the example with order discount 10
        /// and surcharge 5: TOTDESC = 60/100*100/100*10 = 6.00 and TOTACRES = 3.00, so VLRBRUTO =
        /// 60 - 3 + 6 = 63.00. Dates are written as dd/MM/yyyy text. Salesperson bounds are
        /// compared as quoted text, with null Text taken as empty and single quotes doubled so they
        /// stay inside the literal. Orders with STATUS 'CA' are excluded.
        /// </summary>
        public void GetFormas_SqlCommand(object sender, System.EventArgs e)
        {
            // Each payment row gets the share of its payment matching the salesperson's items:
            // ROUND(SUM(TOTALITEM) / VLRTOTAL * VLRFORMAPGTO, 2). With items of 60 in an order of
            // 100 paid 100, that share is 60.00. VLRBRUTO then adds back the same share of the
            // order's discount and takes the same share of its surcharge off that share.
            this.Formas.SqlCommand = @"SELECT T.CODVENDEDOR, T.NOME, T.CODFORMA, T.DESCRICAO,
	SUM(T.SOMAVENDA - T.TOTACRES + T.TOTDESC) AS VLRBRUTO,
	SUM(T.TOTDESC) AS TOTDESC, SUM(T.TOTACRES) AS TOTACRES,
	SUM(T.SOMAVENDA) AS VLRLIQUIDO
	FROM
(SELECT
	PF.IDPEDIDOFORMAPGTO,
	ROUND(SUM(I.TOTALITEM) / P.VLRTOTAL * PF.VLRFORMAPGTO,2) AS SOMAVENDA,
	ROUND(SUM(I.TOTALITEM) / P.VLRTOTAL * PF.VLRFORMAPGTO / P.VLRTOTAL * P.VLRACRES,2) AS TOTACRES,
	ROUND(SUM(I.TOTALITEM) / P.VLRTOTAL * PF.VLRFORMAPGTO / P.VLRTOTAL * P.VLRDESC,2) AS TOTDESC,
	PF.CODFORMA, F.DESCRICAO,
	V.CODVENDEDOR, C.NOME
	FROM
	PEDIDOFORMAPGTO PF
	INNER JOIN PEDIDO P ON PF.CODPEDIDO = P.CODPEDIDO
	INNER JOIN CDFORMAPGTO F ON PF.CODFORMA = F.CODFORMA
	INNER JOIN PEDIDOITEM I ON P.CODPEDIDO = I.CODPEDIDO
	LEFT JOIN CDVENDEDORES V ON I.CODVENDEDOR = V.CODVENDEDOR
	LEFT JOIN CDCOLABORADORES C ON V.IDCDCOLABORADORES = C.IDCDCOLABORADORES

WHERE
  	P.DTEMISSAO BETWEEN
	'" + this.DataInicial.Value.ToString("dd/MM/yyyy") + "' and '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + "'and\r\n\tI.CODVENDEDOR BETWEEN\r\n\t'" + (this.VendedorDe.Text ?? string.Empty).Replace("'", "''") + "' and '" + (this.VendedorAte.Text ?? string.Empty).Replace("'", "''") + @"' and
	P.STATUS <> 'CA'
	  
GROUP BY
  P.VLRTOTAL, PF.IDPEDIDOFORMAPGTO, PF.CODFORMA, F.DESCRICAO, V.CODVENDEDOR, C.NOME, PF.VLRFORMAPGTO,P.VLRACRES,P.VLRDESC
)T
GROUP BY T.CODVENDEDOR, T.NOME, T.CODFORMA, T.DESCRICAO";
        }
        
        public void GetTotais_SqlCommand(object sender, System.EventArgs e)
        {
            // Same inner query and filters as GetFormas_SqlCommand. Only the outer GROUP BY drops
            // CODFORMA and DESCRICAO, so each VLRBRUTO and VLRLIQUIDO here equals the sum of that
            // salesperson's Formas rows for the same inputs. Any change to the inner query or
            // WHERE clause must be made in both handlers to keep them matching.
            this.Totais.SqlCommand = @"SELECT T.CODVENDEDOR, T.NOME, 
	SUM(T.SOMAVENDA - T.TOTACRES + T.TOTDESC) AS VLRBRUTO,	
	SUM(T.SOMAVENDA) AS VLRLIQUIDO
FROM
(SELECT
	PF.IDPEDIDOFORMAPGTO,
	ROUND(SUM(I.TOTALITEM) / P.VLRTOTAL * PF.VLRFORMAPGTO,2) AS SOMAVENDA,
	ROUND(SUM(I.TOTALITEM) / P.VLRTOTAL * PF.VLRFORMAPGTO / P.VLRTOTAL * P.VLRACRES,2) AS TOTACRES,
	ROUND(SUM(I.TOTALITEM) / P.VLRTOTAL * PF.VLRFORMAPGTO / P.VLRTOTAL * P.VLRDESC,2) AS TOTDESC,
	PF.CODFORMA, F.DESCRICAO,
	V.CODVENDEDOR, C.NOME
	FROM
	PEDIDOFORMAPGTO PF
	INNER JOIN PEDIDO P ON PF.CODPEDIDO = P.CODPEDIDO
	INNER JOIN CDFORMAPGTO F ON PF.CODFORMA = F.CODFORMA
	INNER JOIN PEDIDOITEM I ON P.CODPEDIDO = I.CODPEDIDO
	LEFT JOIN CDVENDEDORES V ON I.CODVENDEDOR = V.CODVENDEDOR
	LEFT JOIN CDCOLABORADORES C ON V.IDCDCOLABORADORES = C.IDCDCOLABORADORES

WHERE
  	P.DTEMISSAO BETWEEN
	'" + this.DataInicial.Value.ToString("dd/MM/yyyy") + "' and '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + "'and\r\n\tI.CODVENDEDOR BETWEEN\r\n\t'" + (this.VendedorDe.Text ?? string.Empty).Replace("'", "''") + "' and '" + (this.VendedorAte.Text ?? string.Empty).Replace("'", "''") + @"' and
	P.STATUS <> 'CA'
	  
GROUP BY
  P.VLRTOTAL, PF.IDPEDIDOFORMAPGTO, PF.CODFORMA, F.DESCRICAO, V.CODVENDEDOR, C.NOME, PF.VLRFORMAPGTO,P.VLRACRES,P.VLRDESC
)T
GROUP BY T.CODVENDEDOR, T.NOME";
        }
    }
}
