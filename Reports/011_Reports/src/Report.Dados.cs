/*
 * Builds the SQL and typed row access for four report data sources: three queries are filtered by
 * the codpedido typed into TextBoxControl1, and one reads the empresa table unfiltered. Each
 * handler assigns the SqlCommand of one source, Pedido, PedidoItem, PedidoFormaPgto or Empresa,
 * whose class is declared further down. Those classes pass an empty SQL text to their base
 * constructor, so the query each one runs is the text set here. Per row, the properties look a
 * column up by name and convert it to the declared type with StiReport.ChangeType.
 */
using System.Windows;
using Stimulsoft.Report;



namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Writes the Pedido query: the header columns of one pedido row, joined to its customer in
        /// cdclientes.
        /// </summary>
        public void GetPedido_SqlCommand(object sender, System.EventArgs e)
        {
            // Quotes in the box are doubled so the value stays inside the SQL string literal; for
            // example, 12'3 becomes codpedido = '12''3'. The inner join drops a pedido whose
            // codcli has no cdclientes row, giving no header at all. codcli is selected twice,
            // from p and CLI, but the join makes both equal, and the class below exposes a single
            // CODCLI.
            Pedido.SqlCommand = this.ToString(
@"select
      codpedido, dtemissao, hremissao,
	  p.codcli, codforma, codcond, vlrtotal, p.obs,
	 CLI.CODCLI, CLI.RAZAOSOCIAL, CLI.FANTASIA, CLI.TIPOJURFIS, CLI.CNPJ, CLI.IE, CLI.CPF, CLI.RG,
	   CLI.ENDENTRG, CLI. BAIRROENTRG, CLI.CIDADEENTRG, CLI.CEPENTRG, CLI.ESTADOENTRG,
	   CLI.CONTATO, CLI.FONE, CLI.FONE2,CLI.NRCASAENTR
  from 
      pedido p
	
	inner join cdclientes CLI
on p.codcli = cli.codcli
		   
where
   codpedido = '" + this.ToString(this.TextBoxControl1.Text).Replace("'", "''") + "'");
        }

        /// <summary>
        /// Writes the PedidoItem query with the same codpedido filter and quoting as
        /// GetPedido_SqlCommand, so the lines match the header shown.
        /// </summary>
        public void GetPedidoItem_SqlCommand(object sender, System.EventArgs e)
        {
// Both joins are inner, so an item is omitted when its CODVENDEDOR is not in CDVENDEDORES or that
// seller has no CDCOLABORADORES row. NOME is the collaborator's name reached through that two-step
// join.
PedidoItem.SqlCommand = this.ToString(
@"SELECT ITEM.CODPEDIDO, ITEM.CODBARRA, ITEM.CODPROD, ITEM.DESCRICAO, ITEM.QTDE, 
	   ITEM.UNIDADE, ITEM.PRECOVENDBRUTO, ITEM.TOTALITEM, ITEM.VLRDESC,
	   ITEM.VLRACRES, COL.NOME
   FROM PEDIDOITEM ITEM
		   
INNER JOIN CDVENDEDORES VEND ON
           ITEM.CODVENDEDOR = VEND.CODVENDEDOR
   
INNER JOIN CDCOLABORADORES COL ON
           VEND.IDCDCOLABORADORES = COL.IDCDCOLABORADORES

where
   codpedido = '" + this.ToString(this.TextBoxControl1.Text).Replace("'", "''") + "'");	   
        }
		
        /// <summary>
        /// Writes the PedidoFormaPgto query: one row per payment-form entry of the pedido, labelled
        /// by its CDFORMAPGTO row.
        /// </summary>
        public void GetPedidoFormaPgto_SqlCommand(object sender, System.EventArgs e)
        {
// The tipotrans = 'C' test sits in the ON clause of the left join, so a payment row with no
// matching 'C' entry in lanc_fin is still returned, with the lanc_fin columns null. Moving it to
// WHERE would drop those rows.
PedidoFormaPgto.SqlCommand = this.ToString(
@"
select  idlancfin, codpedido, pf.codforma, codcond, vlrformapgto
	,DESCRICAO,NRTITULO
	from pedidoformapgto pf		   	   
		   inner join CDFORMAPGTO f
		   on  pf.codforma = f.CODFORMA 

		   left join lanc_fin l 
		   on l.idref_forma = pf.idpedidoformapgto and l.tipotrans = 'C'
where
   codpedido = '" + this.ToString(this.TextBoxControl1.Text).Replace("'", "''") + "' ");	   
        }		
		
        /// <summary>
        /// Unlike the other handlers, this one does not read TextBoxControl1. It selects every row
        /// of empresa.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
Empresa.SqlCommand = @"select fantasia, razaosocial, cnpj, ie, fone, endereco, cidade,
       bairro, estado, email,IM,NRCASA
   from
     empresa";
        }

		#region PedidoDataSource
        /// <summary>
        /// Typed view of the Pedido source. The SQL passed to the base is empty, and
        /// GetPedido_SqlCommand supplies the command.
        /// </summary>
        public class PedidoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			public PedidoDataSource() :
					base("DBSolusConnection", "Pedido", "Pedido", "", true, false, 30)
			{
			}
			/// <summary>
			/// Each accessor reads the column of that name from the current row and converts it
			/// with ChangeType. A column missing from the SELECT would not be found by this lookup.
			/// </summary>
			public virtual int CODPEDIDO 
			{
					get { return ((int)(StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true))); }
			}
			
			public virtual System.DateTime DTEMISSAO 
			{
					get { return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true))); }
			}
			
			/// <summary>
			/// This is the only accessor in the file declared nullable, so callers get a TimeSpan?
			/// and must allow for it having no value.
			/// </summary>
			public virtual System.Nullable<System.TimeSpan> HREMISSAO 
			{
					get { return ((System.Nullable<System.TimeSpan>)(StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true))); }
			}
			
			public virtual int CODCLI 
			{
					get { return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true))); }
			}
					
			public virtual int CODFORMA 
			{
					get { return ((int)(StiReport.ChangeType(this["CODFORMA"], typeof(int), true))); }
			}
			
			public virtual int CODCOND 
			{
					get { return ((int)(StiReport.ChangeType(this["CODCOND"], typeof(int), true))); }
			}
			
			public virtual decimal VLRTOTAL 
			{
					get { return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true))); }
			}
			
			/// <summary>
			/// OBS comes from p.obs. The query qualifies it because cdclientes may share the column
			/// name.
			/// </summary>
			public virtual string OBS 
			{
					get { return ((string)(StiReport.ChangeType(this["OBS"], typeof(string), true))); }
			}
			

			public virtual string RAZAOSOCIAL 
			{
					get { return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true))); }
			}
			
			public virtual string FANTASIA 
			{
					get { return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true))); }
			}
			
			public virtual string TIPOJURFIS 
			{
					get { return ((string)(StiReport.ChangeType(this["TIPOJURFIS"], typeof(string), true))); }
			}
			
			public virtual string CNPJ 
			{
					get { return ((string)(StiReport.ChangeType(this["CNPJ"], typeof(string), true))); }
			}
			
			public virtual string IE 
			{
					get { return ((string)(StiReport.ChangeType(this["IE"], typeof(string), true))); }
			}
			
			public virtual string CPF 
			{
					get { return ((string)(StiReport.ChangeType(this["CPF"], typeof(string), true))); }
			}
			
			public virtual string RG 
			{
					get { return ((string)(StiReport.ChangeType(this["RG"], typeof(string), true))); }
			}
			
			public virtual string ENDENTRG 
			{
					get { return ((string)(StiReport.ChangeType(this["ENDENTRG"], typeof(string), true))); }
			}
			
			public virtual string BAIRROENTRG 
			{
					get { return ((string)(StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true))); }
			}
			
			public virtual string CIDADEENTRG 
			{
					get { return ((string)(StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true))); }
			}
			
			public virtual string CEPENTRG 
			{
					get { return ((string)(StiReport.ChangeType(this["CEPENTRG"], typeof(string), true))); }
			}
			
			public virtual string ESTADOENTRG 
			{
					get { return ((string)(StiReport.ChangeType(this["ESTADOENTRG"], typeof(string), true))); }
			}
			
			public virtual string CONTATO 
			{
					get { return ((string)(StiReport.ChangeType(this["CONTATO"], typeof(string), true))); }
			}
			
			public virtual string FONE 
			{
					get { return ((string)(StiReport.ChangeType(this["FONE"], typeof(string), true))); }
			}
			
			public virtual string FONE2 
			{
					get { return ((string)(StiReport.ChangeType(this["FONE2"], typeof(string), true))); }
			}
			
			public virtual string NRCASAENTR 
			{
					get { return ((string)(StiReport.ChangeType(this["NRCASAENTR"], typeof(string), true))); }
			}
		}
		#endregion PedidoDataSource
		#region PedidoItemDataSource
        /// <summary>
        /// Typed view of the PedidoItem rows built by GetPedidoItem_SqlCommand. NOME here is the
        /// collaborator name from CDCOLABORADORES.
        /// </summary>
        public class PedidoItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			public PedidoItemDataSource() :
					base("DBSolusConnection", "PedidoItem", "PedidoItem", "", true, false, 30)
			{
			}
					
			public virtual int CODPEDIDO 
			{
					get { return ((int)(StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true))); }
			}
			
			public virtual string CODBARRA 
			{
					get { return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true))); }
			}
			
			public virtual int CODPROD 
			{
					get { return ((int)(StiReport.ChangeType(this["CODPROD"], typeof(int), true))); }
			}
			
			public virtual string DESCRICAO 
			{
					get { return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true))); }
			}
			
			/// <summary>
			/// QTDE is read as decimal, so fractional quantities pass through unrounded.
			/// </summary>
			public virtual decimal QTDE 
			{
					get { return ((decimal)(StiReport.ChangeType(this["QTDE"], typeof(decimal), true))); }
			}
			
			public virtual string UNIDADE 
			{
					get { return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true))); }
			}
			
			public virtual decimal PRECOVENDBRUTO 
			{
					get { return ((decimal)(StiReport.ChangeType(this["PRECOVENDBRUTO"], typeof(decimal), true))); }
			}
			
			public virtual decimal TOTALITEM 
			{
					get { return ((decimal)(StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true))); }
			}
			
			public virtual decimal VLRDESC 
			{
					get { return ((decimal)(StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true))); }
			}
			
			public virtual decimal VLRACRES 
			{
					get { return ((decimal)(StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true))); }
			}
			
			public virtual string NOME 
			{
					get { return ((string)(StiReport.ChangeType(this["NOME"], typeof(string), true))); }
			}
		}
		#endregion PedidoItemDataSource
		
		#region PedidoFormaPgtoDataSource
        /// <summary>
        /// Typed view of the PedidoFormaPgto rows. idlancfin is selected by the query but has no
        /// accessor here, and NRTITULO may be null when no lanc_fin row matched.
        /// </summary>
        public class PedidoFormaPgtoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			public PedidoFormaPgtoDataSource() :
					base("DBSolusConnection", "PedidoFormaPgto", "PedidoFormaPgto", "", true, false, 30)
			{
			}
			public virtual int CODPEDIDO 
			{
					get { return ((int)(StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true))); }
			}
			
			public virtual int CODFORMA 
			{
					get { return ((int)(StiReport.ChangeType(this["CODFORMA"], typeof(int), true))); }
			}
			
			public virtual int CODCOND 
			{
					get { return ((int)(StiReport.ChangeType(this["CODCOND"], typeof(int), true))); }
			}
			
			/// <summary>
			/// VLRFORMAPGTO is the amount of this one payment-form row. A pedido paid several ways
			/// yields several rows.
			/// </summary>
			public virtual decimal VLRFORMAPGTO 
			{
					get { return ((decimal)(StiReport.ChangeType(this["VLRFORMAPGTO"], typeof(decimal), true))); }
			}
			
			public virtual string DESCRICAO 
			{
					get { return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true))); }
			}
			
			public virtual string NRTITULO 
			{
					get { return ((string)(StiReport.ChangeType(this["NRTITULO"], typeof(string), true))); }
			}
		}
		#endregion PedidoFormaPgtoDataSource
		
		#region EmpresaDataSource
        /// <summary>
        /// Typed view of the empresa rows. GetEmpresa_SqlCommand applies no filter, so every
        /// empresa row is returned.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			public EmpresaDataSource() :
					base("DBSolusConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}
				
			public virtual string FANTASIA 
			{
					get { return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true))); }
			}
			
			public virtual string RAZAOSOCIAL 
			{
					get { return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true))); }
			}
			
			public virtual string CNPJ 
			{
					get { return ((string)(StiReport.ChangeType(this["CNPJ"], typeof(string), true))); }
			}
			
			public virtual string IE 
			{
					get { return ((string)(StiReport.ChangeType(this["IE"], typeof(string), true))); }
			}
			
			public virtual string FONE 
			{
					get { return ((string)(StiReport.ChangeType(this["FONE"], typeof(string), true))); }
			}
			
			public virtual string ENDERECO 
			{
					get { return ((string)(StiReport.ChangeType(this["ENDERECO"], typeof(string), true))); }
			}
			
			public virtual string CIDADE 
			{
					get { return ((string)(StiReport.ChangeType(this["CIDADE"], typeof(string), true))); }
			}
			
			public virtual string BAIRRO 
			{
					get { return ((string)(StiReport.ChangeType(this["BAIRRO"], typeof(string), true))); }
			}
			
			public virtual string ESTADO 
			{
					get { return ((string)(StiReport.ChangeType(this["ESTADO"], typeof(string), true))); }
			}
			
			public virtual string EMAIL 
			{
					get { return ((string)(StiReport.ChangeType(this["EMAIL"], typeof(string), true))); }
			}
			
			/// <summary>
			/// IM and NRCASA are selected in uppercase while the other columns are lowercase. The
			/// accessors look them up with these exact names.
			/// </summary>
			public virtual string IM 
			{
					get { return ((string)(StiReport.ChangeType(this["IM"], typeof(string), true))); }
			}
			
			public virtual string NRCASA 
			{
					get { return ((string)(StiReport.ChangeType(this["NRCASA"], typeof(string), true))); }
			}
		}
		#endregion EmpresaDataSource
    }
}
