/*
 * Builds the SQL text for the four data sources of a romaneio delivery report and exposes each
 * source's columns as typed properties. Three handlers filter on the same emission-date range and
 * romaneio code range, read from DataInicial, DataFinal, CodRomaneioDe and CodRomaneioAte, so the
 * header, item and customer rows all cover the same romaneios. The company query has no filter.
 * Item and customer rows reach their romaneio header through parent relations, whose wrappers
 * expose the same columns as the Romaneio source. Every property reads its column by name and
 * converts it with StiReport.ChangeType.
 */
namespace Reports
{
    
    
    public partial class Romaneio_Itens_e_Pedidos_para_Entrega : Stimulsoft.Report.StiReport
    {
        
        #region Methods
		
        /// <summary>
        /// Sets the header query, with one row per romaneio and its deliverer. The filter values
        /// are read when this handler runs, so the query reflects the report variables at that
        /// moment.
        /// </summary>
        public void GetRomaneio_SqlCommand(object sender, System.EventArgs e)
        {
            // The typed Romaneio source of this report receives the query text. Later reads of its
            // columns go through RomaneioDataSource.
            Romaneio_Itens_e_Pedidos_para_Entrega.RomaneioDataSource ds = this.Romaneio;
            // The join through PEDIDOS_ROMANEIO yields one row per order in a romaneio. The GROUP
            // BY collapses these rows back to one per romaneio: a romaneio 10 holding 3 orders
            // gives 3 join rows and 1 result row. Both ranges are inclusive at each end. Dates are
            // written day/month/year inside quoted literals. A null code text becomes an empty
            // string, and each single quote in it is doubled, the SQL way to write a quote inside
            // a string literal.
            ds.SqlCommand = @"SELECT
	DISTINCT(ROM.CODROMANEIO), CAST(ROM.DHEMISSAO AS DATE) AS DHEMISSAO,
	ROM.IDENTREGADOR, ROM.OBS, ENT.DESCRICAO AS NOME, ENT.OBS AS OBSENTREGADOR

FROM
	PEDIDOS_ROMANEIO PEDROM 

INNER JOIN CDROMANEIO ROM ON
	ROM.CODROMANEIO = PEDROM.CODROMANEIO
	
INNER JOIN CDENTREGADORES ENT ON
	ENT.IDENTREGADOR = ROM.IDENTREGADOR
    
WHERE
	cast(rom.dhemissao as date) >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   cast(rom.dhemissao as date) <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   rom.codromaneio >= '" + (this.CodRomaneioDe.Text ?? "").Replace("'", "''") + @"' and
   rom.codromaneio <= '" + (this.CodRomaneioAte.Text ?? "").Replace("'", "''") + @"'

GROUP BY
	ROM.CODROMANEIO, ROM.DHEMISSAO, ROM.IDENTREGADOR, ROM.OBS, ENT.DESCRICAO,ENT.OBS";
        }
        
        /// <summary>
        /// Sets the item query, which gives totals per romaneio and product. It uses the same four
        /// filters as the header query, so every item row belongs to a romaneio that the header
        /// query also returns.
        /// </summary>
        public void GetItens_SqlCommand(object sender, System.EventArgs e)
        {
            Romaneio_Itens_e_Pedidos_para_Entrega.ItensDataSource ds = this.Itens;
            // Item lines from every order in the romaneio are summed per grouping key. If two
            // orders in romaneio 10 each hold 2 units of one barcode at 5.00 per line, the result
            // has one row with TOTALQTDE 4 and VLRTTOTALITEM 10.00. The grouping key is code,
            // description, barcode, unit and deliverer name, so one product written with different
            // descriptions or units yields separate rows.
            ds.SqlCommand = @"SELECT
	ROM.CODROMANEIO, ITEM.CODBARRA, ITEM.DESCRICAO, ITEM.UNIDADE,
	SUM(ITEM.TOTALITEM) AS VLRTTOTALITEM, ENT.DESCRICAO AS NOME,
	SUM(ITEM.QTDE) AS TOTALQTDE
	FROM 
	PEDIDOS_ROMANEIO PEDROM 

INNER JOIN CDROMANEIO ROM ON
           ROM.CODROMANEIO = PEDROM.CODROMANEIO

INNER JOIN PEDIDOITEM ITEM ON
           ITEM.CODPEDIDO = PEDROM.CODPEDIDO

INNER JOIN CDENTREGADORES ENT ON
           ENT.IDENTREGADOR = ROM.IDENTREGADOR
    
WHERE
   cast(rom.dhemissao as date) >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   cast(rom.dhemissao as date) <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   rom.codromaneio >= '" + (this.CodRomaneioDe.Text ?? "").Replace("'", "''") + @"' and
   rom.codromaneio <= '" + (this.CodRomaneioAte.Text ?? "").Replace("'", "''") + @"'

GROUP BY
   ROM.CODROMANEIO, ITEM.DESCRICAO, ITEM.CODBARRA, ITEM.UNIDADE, ENT.DESCRICAO
";
        }
        
        /// <summary>
        /// Sets the customer query, with one row per order in each romaneio.
        /// </summary>
        public void GetClientes_SqlCommand(object sender, System.EventArgs e)
        {
            Romaneio_Itens_e_Pedidos_para_Entrega.ClientesDataSource ds = this.Clientes;
            // This query has no grouping: a romaneio with 3 orders gives 3 rows. VLRTOTAL is each
            // order's own total, not a sum over the romaneio. The filter clauses match the other
            // two queries, so customer rows line up with the same romaneio set.
            ds.SqlCommand = @"SELECT
	PEDROM.CODROMANEIO, PEDROM.CODPEDIDO, PED.CODCLI, PED.VLRTOTAL,
	CLI.RAZAOSOCIAL, CLI.FANTASIA, CLI.CNPJ, CLI.IE, CLI.CPF, CLI.RG,
	CLI.FONE, CLI.CONTATO
	FROM
	PEDIDOS_ROMANEIO PEDROM

INNER JOIN CDROMANEIO ROM ON
	ROM.CODROMANEIO = PEDROM.CODROMANEIO
	
INNER JOIN PEDIDO PED ON
	PED.CODPEDIDO = PEDROM.CODPEDIDO
	
INNER JOIN CDCLIENTES CLI ON
	CLI.CODCLI = PED.CODCLI
	
WHERE
   cast(rom.dhemissao as date) >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   cast(rom.dhemissao as date) <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   rom.codromaneio >= '" + (this.CodRomaneioDe.Text ?? "").Replace("'", "''") + @"' and
   rom.codromaneio <= '" + (this.CodRomaneioAte.Text ?? "").Replace("'", "''") + "'";
        }
        
        /// <summary>
        /// Sets the company query, which has no parameters and returns every row of the empresa
        /// table.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = @"select CODLOJA, FANTASIA from empresa";
        }

        #endregion

        /// <summary>
        /// Typed view over the parent romaneio row of an item, as returned by GetParentData. Its
        /// columns match those selected by the header query.
        /// </summary>
        public class ParentRomaneioRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps an existing row and does not copy it. Reads go through the base indexer by
            /// column name.
            /// </summary>
            public ParentRomaneioRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual int CODROMANEIO
            {
                get
                {
                    // Converts the raw column value to int. A value that cannot be converted fails
                    // here, when the property is read.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODROMANEIO"], typeof(int), true)));
                }
            }
            public virtual System.DateTime DHEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DHEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            public virtual int IDENTREGADOR
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDENTREGADOR"], typeof(int), true)));
                }
            }
            public virtual string OBS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true)));
                }
            }
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            public virtual string OBSENTREGADOR
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBSENTREGADOR"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Typed view over the parent romaneio row of a customer order. It has the same columns as
        /// ParentRomaneioRelation but is reached through a different relation name.
        /// </summary>
        public class ParentClientesRomaneioRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentClientesRomaneioRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            public virtual int CODROMANEIO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODROMANEIO"], typeof(int), true)));
                }
            }
            public virtual System.DateTime DHEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DHEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            public virtual int IDENTREGADOR
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDENTREGADOR"], typeof(int), true)));
                }
            }
            public virtual string OBS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true)));
                }
            }
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            public virtual string OBSENTREGADOR
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBSENTREGADOR"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Typed source for the header query. Its columns mirror the SELECT list that
        /// GetRomaneio_SqlCommand assigns.
        /// </summary>
        public class RomaneioDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds the source to a named connection and registers it under the name and alias
            /// Romaneio. The query text starts empty and is filled in by GetRomaneio_SqlCommand.
            /// </summary>
            public RomaneioDataSource() : 
                    base("DbBeldelinConnection", "Romaneio", "Romaneio", "", true, false, 30)
            {
            }
            public virtual int CODROMANEIO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODROMANEIO"], typeof(int), true)));
                }
            }
            public virtual System.DateTime DHEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DHEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            public virtual int IDENTREGADOR
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDENTREGADOR"], typeof(int), true)));
                }
            }
            public virtual string OBS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true)));
                }
            }
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            public virtual string OBSENTREGADOR
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBSENTREGADOR"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Typed source for the per-product totals built by GetItens_SqlCommand.
        /// </summary>
        public class ItensDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Registers the source under the name Itens. Its query text is also set by its
            /// handler.
            /// </summary>
            public ItensDataSource() : 
                    base("DbBeldelinConnection", "Itens", "Itens", "", true, false, 30)
            {
            }
            public virtual int CODROMANEIO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODROMANEIO"], typeof(int), true)));
                }
            }
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            public virtual string NOME
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Holds the SUM of item quantities and is read as decimal, so fractional quantities
            /// are kept.
            /// </summary>
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Holds the SUM of TOTALITEM for the grouped rows. The column alias VLRTTOTALITEM must
            /// match the name in the query's SELECT list for this lookup to work.
            /// </summary>
            public virtual decimal VLRTTOTALITEM
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTTOTALITEM"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Gives the current item's romaneio header row. A new wrapper is built on each read.
            /// </summary>
            public virtual Romaneio_Itens_e_Pedidos_para_Entrega.ParentRomaneioRelation Romaneio
            {
                get
                {
                    // Looks up the parent row through the relation registered as "Relation". That
                    // string must match the relation's name in the report dictionary.
                    return new Romaneio_Itens_e_Pedidos_para_Entrega.ParentRomaneioRelation(this.GetParentData("Relation"));
                }
            }
        }

        /// <summary>
        /// Typed source for the per-order customer rows built by GetClientes_SqlCommand.
        /// </summary>
        public class ClientesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ClientesDataSource() : 
                    base("DbBeldelinConnection", "Clientes", "Clientes", "", true, false, 30)
            {
            }
            public virtual int CODROMANEIO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODROMANEIO"], typeof(int), true)));
                }
            }
            public virtual int CODPEDIDO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true)));
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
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
            public virtual string CNPJ
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
                }
            }
            public virtual string IE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true)));
                }
            }
            public virtual string CPF
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CPF"], typeof(string), true)));
                }
            }
            public virtual string RG
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RG"], typeof(string), true)));
                }
            }
            public virtual string FONE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true)));
                }
            }
            public virtual string CONTATO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CONTATO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// The total of one order, converted to decimal.
            /// </summary>
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Gives the romaneio header row that owns the current order. A new wrapper is built on
            /// each read.
            /// </summary>
            public virtual Romaneio_Itens_e_Pedidos_para_Entrega.ParentClientesRomaneioRelation ClientesRomaneio
            {
                get
                {
                    // Looks up the parent row through the relation named "ClientesRomaneio". This
                    // is a different name from the one the items source uses.
                    return new Romaneio_Itens_e_Pedidos_para_Entrega.ParentClientesRomaneioRelation(this.GetParentData("ClientesRomaneio"));
                }
            }
        }

        /// <summary>
        /// Typed source for the company rows. Its query text comes from GetEmpresa_SqlCommand,
        /// which reads only CODLOJA and FANTASIA.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("DbBeldelinConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            /// <summary>
            /// CODLOJA is read as a string, so the code keeps its text form.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
    }
}
