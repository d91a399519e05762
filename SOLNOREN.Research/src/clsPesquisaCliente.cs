/*
 * Looks up one active customer and keeps its name, address and phone fields for reading through
 * properties. Each PesquisaCodigo overload sets the customer code in its own way (by phone prefix,
 * by a given code, or by a picker dialog) and then calls PesquisaDadosCliente, which loads that
 * customer's row into the fields. The code and the loaded fields are instance state shared by
 * every lookup. A failed load does not clear the fields, so values from an earlier customer stay
 * readable.
 */
using Draberix.Database;
using Draberix.Class;
using Draberix.Forms;
using Draberix.Dialog;
using System.Data;

namespace SOLNOREN.Research
{
    public class clsPesquisaCliente : System.ComponentModel.Component
    {
        DatabaseConnection db = null;
        dbUtils dbu = null;
        int _CodigoCliente = 0;
        string _RazaoSocial = "";
        string _Endereco = "";
        string _Complemento = "";
        string _Bairro = "";
        string _Cidade = "";
        string _Estado = "";
        string _Fone1 = "";
        string _Fone2 = "";
        string _Celular = "";
        /// <summary>
        /// When true, a failed load also shows a warning box. When false, failure is reported only
        /// through the return value.
        /// </summary>
        bool _blnMostrarMensagens = false;

        public clsPesquisaCliente(DatabaseConnection aDatabase, dbUtils aDbUtils, bool MostrarMensagens)
        {
            this.db = aDatabase;
            this.dbu = aDbUtils;
            this._blnMostrarMensagens = MostrarMensagens;
        }

        public bool PesquisaCodigo(string strTelefone)
        {
            // The phone is matched as a prefix: "3333" becomes LIKE '3333%', which also matches
            // "33334444". Only the CODCLI value the query yields is kept.
            string sSQL = "SELECT CODCLI FROM VW_FONESCLIENTES WHERE FONE LIKE {0} ";
            _CodigoCliente = this.db.SQL(string.Format(sSQL, dbu.QuotedStr(strTelefone + "%"))).ToInt();
            return this.PesquisaDadosCliente();
        }

        public bool PesquisaCodigo(int intCodCli)
        {
            _CodigoCliente = intCodCli;
            return this.PesquisaDadosCliente();
        }

        public bool PesquisaCodigo()
        {
            // The picker lists only clients with INATIVO = 'N', showing their code, company name,
            // trade name and card number.
            AdvancedQuery AQ = new AdvancedQuery(this.db, "SOLNOREN", "ConsultaCliente");
            AQ.Sql = "SELECT C.CODCLI, C.RAZAOSOCIAL, C.FANTASIA, C.NRCARTAO FROM CDCLIENTES C ";
            AQ.AditionalFilter = "INATIVO = 'N' ";
            AQ.Table = "CDCLIENTES";
            AQ.AddColumn("Código", "C.CODCLI", 60, System.Windows.Forms.HorizontalAlignment.Right);
            AQ.AddColumn("Razão Social", "C.RAZAOSOCIAL", 400);
            AQ.AddColumn("Fantasia", "C.FANTASIA", 343);
            AQ.AddColumn("Núm. Cartão", "C.NRCARTAO", 90);


            // If the dialog is not confirmed, _CodigoCliente keeps its earlier value, and that
            // earlier code is loaded again below.
            if (AQ.Confirmed())
            {
                _CodigoCliente = AQ.ID.ToInt();
            }

            // The result of the load is ignored here. The method reports success whenever a
            // nonzero code is held, even if that client's row is missing or inactive.
            PesquisaDadosCliente();

            return (_CodigoCliente != 0);
        }

        public bool PesquisaDadosCliente()
        {
            bool blnRetorno = false;

            string sSQL = "SELECT CODCLI, RAZAOSOCIAL, ENDERECO, COMPLEMENTO, BAIRRO, CIDADE, "
                        + "ESTADO, FONE, FONE2, CELULAR "
                        + "FROM CDCLIENTES "
                        + "WHERE CODCLI = {0} "
                        + "AND INATIVO = 'N' ";

            // A zero code skips the query and goes straight to the failure path.
            if (_CodigoCliente != 0)
            {
                // The integer code is formatted directly into the SQL text.
                DataSet dsRetorno = db.AsDataset(string.Format(sSQL, _CodigoCliente));

                // Success needs at least one table holding at least one row. An inactive client
                // yields no row, so it fails like a missing one.
                if ((dsRetorno.Tables.Count > 0) && (dsRetorno.Tables[0].Rows.Count > 0))
                {
                    blnRetorno = true;

                    _RazaoSocial = ConvertValue.ToString("RAZAOSOCIAL", dsRetorno);
                    _Endereco = ConvertValue.ToString("ENDERECO", dsRetorno);
                    _Complemento = ConvertValue.ToString("COMPLEMENTO", dsRetorno);
                    _Bairro = ConvertValue.ToString("BAIRRO", dsRetorno);
                    _Cidade = ConvertValue.ToString("CIDADE", dsRetorno);
                    _Estado = ConvertValue.ToString("ESTADO", dsRetorno);
                    _Fone1 = ConvertValue.ToString("FONE", dsRetorno);
                    _Fone2 = ConvertValue.ToString("FONE2", dsRetorno);
                    _Celular = ConvertValue.ToString("CELULAR", dsRetorno);
                }
            }

            if (!blnRetorno)
            {
                if (_blnMostrarMensagens)
                {
                    Msg.Warning("Cliente inexistente!");
                }
                return false;
            }

            return true;
        }

        public int CodigoCliente
        {
            get
            {
                return _CodigoCliente;
            }
        }

        public string RazaoSocial
        {
            get
            {
                return _RazaoSocial;
            }
        }

        public string Endereco
        {
            get
            {
                // Joins the address and its complement with one space. An empty complement leaves
                // a trailing space, so "Rua A" and "" give "Rua A ".
                return _Endereco + " " + _Complemento;
            }
        }

        public string Bairro
        {
            get
            {
                return _Bairro;
            }
        }

        public string Cidade
        {
            get
            {
                return _Cidade;
            }
        }

        public string Estado
        {
            get
            {
                return _Estado;
            }
        }

        public string Fone1
        {
            get
            {
                return _Fone1;
            }
        }

        public string Fone2
        {
            get
            {
                return _Fone2;
            }
        }

        public string Celular
        {
            get
            {
                return _Celular;
            }
        }
    }
}
