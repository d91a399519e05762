namespace Reports
{
    using System;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;

    public partial class Relação_de_Pedidos_e_Vendas : Stimulsoft.Report.StiReport
    {
        public void InitializeComponent4()
        {
            // Each container is cleared before it is filled, so running this setup again does not
            // add its components twice.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text26,
			this.Text2,
			this.Text16,
			this.Text28,
			this.Text42,
			this.Text43,
			this.Text44,
			this.Text50,
			this.Text51,
			this.Text52,
			this.Text53,
			this.Text54,
			this.Text56,
			this.Text95,
			this.Text96,
			this.Text97,
			this.Text98,
			this.Text99,
			this.Text104,
			this.Text105,
			this.Text106,
			this.Text107,
			this.Text108,
			this.Text109,
			this.Text110,
			this.Text111,
			this.Text112,
			this.Text113,
			this.Text114,
			this.Text115,
			this.Text116,
			this.Text117,
			this.Text118,
			this.Text45,
			this.Text46,
			this.Text48,
			this.Text49,
			this.Text100,
			this.Text101,
			this.Text102,
			this.Text103});
            this.Page1.Components.Clear();
            // The band order here sets how they are laid out on the page: page footer, title,
            // group header, detail rows, group footer, then the final footer.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.PageFooterBand1,
			this.ReportTitleBand1,
			this.GroupHeader1,
			this.DataBand1,
			this.GroupFooter1,
			this.FooterBand1});
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.DataInicial,
			this.DataFinal,
			this.LabelControl1,
			this.LabelControl2,
			this.LabelControl6,
			this.LabelControl7,
			this.txtCodPedidoDe,
			this.txtCodPedidoAte});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.GroupBoxControl1,
			this.LabelControl5,
			this.ButtonControl1,
			this.ButtonControl2});
            // Page1 holds the printed report and Form1 is the dialog with the date and
            // order-number filters.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
			this.Page1,
			this.Form1});
            // ParentOperador links Vendas rows to Operadores; VendasDataSource.Operador looks it
            // up by the name "OperadoresRelation", so the two names must match.
            this.Dictionary.Relations.Add(this.ParentOperador);
            // These column names and types must match the columns the select commands return.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // The column order follows the select list, except that CODOPER comes last here.
            this.Vendas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDIDO", "CODPEDIDO", "CODPEDIDO", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("STATUS", "STATUS", "STATUS", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES", "VLRACRES", "VLRACRES", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("COO", "COO", "COO", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("DHEMISSAO", "DHEMISSAO", "DHEMISSAO", typeof(System.Nullable<System.DateTime>)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CANCELADO", "CANCELADO", "CANCELADO", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC1", "VLRDESC1", "VLRDESC1", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRES1", "VLRACRES1", "VLRACRES1", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRCOMPRA", "VLRCOMPRA", "VLRCOMPRA", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRPAGO", "VLRPAGO", "VLRPAGO", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTROCO", "VLRTROCO", "VLRTROCO", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int))});
            this.DataSources.Add(this.Vendas);
            this.Operadores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string))});
            this.DataSources.Add(this.Operadores);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DbSolusConnection", "DbSolusConnection", "Data Source=192.168.1.213;Initial Catalog=DbSolus;User ID=<db-user>;Password=<db-password>", false));
            // These handlers set each command when the source connects, so Vendas picks up the
            // dialog's dates and order numbers as they stand at that moment.
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.Vendas.Connecting += new System.EventHandler(this.GetVendas_SqlCommand);
            this.Operadores.Connecting += new System.EventHandler(this.GetOperadores_SqlCommand);
        }

        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Reads every store with no filter; only CODLOJA and FANTASIA are fetched.
            this.Empresa.SqlCommand = "select CODLOJA, FANTASIA from empresa";
        }

        public void GetVendas_SqlCommand(object sender, System.EventArgs e)
        {
            // Order number bounds are also quoted, so the database converts the typed text for the
            // comparison with PED.CODPEDIDO. Both date bounds go out as dd/MM/yyyy text literals,
            // so the day-first order must be one the database reads correctly. BETWEEN includes
            // both end dates, and >= and <= include both order numbers. LEFT OUTER JOIN keeps
            // orders that have no linked sale, leaving the PDV columns null. PDV.VLRDESC and
            // PDV.VLRACRES repeat the order's column names; the Vendas source declares them as
            // VLRDESC1 and VLRACRES1.
            this.Vendas.SqlCommand = "SELECT \r\n\tPED.CODPEDIDO, PED.STATUS, PED.DTEMISSAO, PED.CODCLI, PED.VLRDESC, \r\n\tPED.VLRACRES, PED.VLRTOTAL, CLI.RAZAOSOCIAL,  PDV.CODPDV, PDV.CODOPER, PDV.COO, PDV.DHEMISSAO,\r\n\tPDV.CANCELADO, PDV.VLRDESC, PDV.VLRACRES,PDV.VLRCOMPRA, PDV.VLRPAGO,\r\n\tPDV.VLRTROCO FROM PEDIDO PED\r\nLEFT OUTER JOIN VDAIMPORTACAO \r\nON PED.CODPEDIDO = VDAIMPORTACAO.IDREF \r\nLEFT OUTER JOIN VDAPDV PDV \r\nON VDAIMPORTACAO.IDVDAPDV = PDV.IDVDAPDV \r\nLEFT OUTER JOIN CDCLIENTES CLI\r\nON PED.CODCLI = CLI.CODCLI\r\nWHERE \r\nPED.DTEMISSAO BETWEEN '" + this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy")) + "'\r\nAND '" + this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy")) + "' \r\nAND PED.CODPEDIDO >= '" + EscapeSql(this.ToString(this.txtCodPedidoDe.Text)) + "'\r\nAND PED.CODPEDIDO <= '" + EscapeSql(this.ToString(this.txtCodPedidoAte.Text)) + "'\r\nORDER BY PED.CODPEDIDO ASC";
        }

        /// <summary>
        /// Doubles each single quote so text typed in the order-number boxes stays inside its
        /// quoted literal, e.g. 12'3 becomes 12''3. A null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public void GetOperadores_SqlCommand(object sender, System.EventArgs e)
        {
            // Loads all operators, so the relation can find a name for any CODOPER in Vendas.
            this.Operadores.SqlCommand = "SELECT CODOPER,NOME FROM CDOPERADORES";
        }

        #region StiReport Script - reference
        /// <summary>
        /// Typed view of an Operadores row reached through the operator relation.
        /// </summary>
        public class ParentOperadorRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentOperadorRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow)
                : base(dataRow)
            {
            }
            public virtual int CODOPER
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            public virtual string NOME
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(String), true);
                }
            }
        }
        /// <summary>
        /// Typed access to the store columns of the Empresa query.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource()
                : base("DbSolusConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            public virtual string CODLOJA
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(String), true);
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(String), true);
                }
            }
        }
        /// <summary>
        /// Typed access to each order row together with its linked sale, customer and operator.
        /// </summary>
        public class VendasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The command text starts empty and GetVendas_SqlCommand sets it. Unlike Empresa and
            /// Operadores, this source passes false as the second-to-last flag.
            /// </summary>
            public VendasDataSource()
                : base("DbSolusConnection", "Vendas", "Vendas", "", false, false, 30)
            {
            }
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            public virtual string STATUS
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["STATUS"], typeof(String), true);
                }
            }
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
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
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(String), true);
                }
            }
            public virtual int CODPDV
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true);
                }
            }
            public virtual int COO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["COO"], typeof(int), true);
                }
            }
            public virtual System.Nullable<System.DateTime> DHEMISSAO
            {
                get
                {
                    // DHEMISSAO is nullable because of the LEFT OUTER JOIN: orders with no linked
                    // sale have no sale date.
                    return (System.Nullable<System.DateTime>)Stimulsoft.Report.StiReport.ChangeType(this["DHEMISSAO"], typeof(System.Nullable<System.DateTime>), true);
                }
            }
            public virtual string CANCELADO
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["CANCELADO"], typeof(String), true);
                }
            }
            public virtual decimal VLRDESC1
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRDESC1"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRACRES1
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRACRES1"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRCOMPRA
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRCOMPRA"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRPAGO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRPAGO"], typeof(decimal), true);
                }
            }
            public virtual decimal VLRTROCO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTROCO"], typeof(decimal), true);
                }
            }
            public virtual int CODOPER
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            public virtual Relação_de_Pedidos_e_Vendas.ParentOperadorRelation Operador
            {
                get
                {
                    // Wraps the matching Operadores row, giving access to the operator's NOME for
                    // the sale's CODOPER.
                    return new Relação_de_Pedidos_e_Vendas.ParentOperadorRelation(this.GetParentData("OperadoresRelation"));
                }
            }
        }
        /// <summary>
        /// Typed access to the operator rows used by the ParentOperador relation.
        /// </summary>
        public class OperadoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public OperadoresDataSource()
                : base("DbSolusConnection", "Operadores", "Operadores", "", true, false, 30)
            {
            }
            public virtual int CODOPER
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true);
                }
            }
            public virtual string NOME
            {
                get
                {
                    return (String)Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(String), true);
                }
            }
        }
        #endregion
    }
}
