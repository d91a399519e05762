/*
 * Holds one order's header data in memory as plain fields behind pass-through properties, with no
 * validation and no derived values. Assign overwrites every field of this instance with the
 * matching value from another instance. Amounts, percentages and dates are only stored. Nothing
 * here keeps PERDESC in step with VLRDESC, or VLRPAGO with TROCO, so a caller that changes one
 * must update the other itself.
 */
using System;

namespace SOLNOREN
{
    /// <summary>
    /// There is no constructor of its own, so a new instance starts from the field initializers:
    /// zeros, empty strings, false, CODTEMPLATE at -1 and every DateTime at DateTime.MinValue.
    /// </summary>
    public class PEDIDO
    {
        #region "Atributos"
        private int _CODPEDIDO = 0;
        /// <summary>
        /// Left unset, like the other DateTime fields, this holds DateTime.MinValue, so code that
        /// checks whether a date was filled in must compare against that value rather than null.
        /// </summary>
        private DateTime _DTEMISSAO;
        private int _CODCLI = 0;
        private int _CODCOND = 0;
        /// <summary>
        /// Stored as given; the class does not recompute it from the items, the discount or the
        /// surcharge.
        /// </summary>
        private decimal _VLRTOTAL = 0;
        /// <summary>
        /// The discount percentage and the discount amount (VLRDESC) are separate fields, and
        /// setting one leaves the other unchanged; the same holds for the surcharge pair.
        /// </summary>
        private decimal _PERDESC = 0;
        private decimal _PERACRES = 0;
        private decimal _VLRDESC = 0;
        private decimal _VLRACRES = 0;
        /// <summary>
        /// The string fields start as empty strings rather than null, but the setters accept null,
        /// so a null can still arrive through a property or through Assign.
        /// </summary>
        private string _OBS = "";
        private string _STATUS = "";
        private int _CODUSUARIO = 0;
        private bool _IMPORTACAO = false;
        private string _NOMECOMPT = "";
        private int _CODFORMA = 0;
        private int _IDPEDPROPORIGEM = 0;
        private decimal _VLRPAGO = 0;
        private decimal _TROCO = 0;
        private decimal _DESC_COMISSAO = 0;
        private string _IDLANCTELAS = "";
        /// <summary>
        /// A DateTime of its own, separate from DTEMISSAO; nothing here merges the two, so each
        /// must be set.
        /// </summary>
        private DateTime _HREMISSAO;
        private int _CODTPENTR = 0;
        private int _CODTABPRECO = 0;
        private int _CODPEDIDOWEB = 0;
        private DateTime _DTENTREGA;
        private Boolean _MODELO = false;
        private String _DESCRICAO_MODELO = "";
        /// <summary>
        /// new DateTime() is the same value as the DateTime.MinValue that the other date fields get
        /// by default.
        /// </summary>
        private DateTime _HRENTREGA = new DateTime();
        private int _IDENTREGADOR;
        private int _CODZONA;
        private int _CODTEMPLATE = -1;
        /// <summary>
        /// Has no initializer, so it holds the enum's zero value until it is set.
        /// </summary>
        private Draberix.Solus.Data.enmTipoDesconto _TIPODESCONTO;
        private bool _CLIENTEPRODRURAL;
        private bool _CONJUNTODIFEREICMS;
        private int _BAIXAR_ESTOQUE_BAIXA_PEDIDO;
        private string _VERSAO_MODULO = "";
        private decimal _VLRPGTOTXENTREGA;
        private DateTime _DTBAIXA;
        private DateTime _DTMOVTO;
        #endregion

        #region "Propriedades"
        public int CODPEDIDO { get { return _CODPEDIDO; } set { _CODPEDIDO = value; } }
        public DateTime DTEMISSAO { get { return _DTEMISSAO; } set { _DTEMISSAO = value; } }
        public int CODCLI { get { return _CODCLI; } set { _CODCLI = value; } }
        public int CODCOND { get { return _CODCOND; } set { _CODCOND = value; } }
        public decimal VLRTOTAL { get { return _VLRTOTAL; } set { _VLRTOTAL = value; } }
        public decimal PERDESC { get { return _PERDESC; } set { _PERDESC = value; } }
        public decimal PERACRES { get { return _PERACRES; } set { _PERACRES = value; } }
        public decimal VLRDESC { get { return _VLRDESC; } set { _VLRDESC = value; } }
        public decimal VLRACRES { get { return _VLRACRES; } set { _VLRACRES = value; } }
        public string OBS { get { return _OBS; } set { _OBS = value; } }
        public string STATUS { get { return _STATUS; } set { _STATUS = value; } }
        public int CODUSUARIO { get { return _CODUSUARIO; } set { _CODUSUARIO = value; } }
        public bool IMPORTACAO { get { return _IMPORTACAO; } set { _IMPORTACAO = value; } }
        public string NOMECOMPT { get { return _NOMECOMPT; } set { _NOMECOMPT = value; } }
        public int CODFORMA { get { return _CODFORMA; } set { _CODFORMA = value; } }
        public int IDPEDPROPORIGEM { get { return _IDPEDPROPORIGEM; } set { _IDPEDPROPORIGEM = value; } }
        public decimal VLRPAGO { get { return _VLRPAGO; } set { _VLRPAGO = value; } }
        public decimal TROCO { get { return _TROCO; } set { _TROCO = value; } }
        public decimal DESC_COMISSAO { get { return _DESC_COMISSAO; } set { _DESC_COMISSAO = value; } }
        public string IDLANCTELAS { get { return _IDLANCTELAS; } set { _IDLANCTELAS = value; } }
        public DateTime HREMISSAO { get { return _HREMISSAO; } set { _HREMISSAO = value; } }
        public int CODTPENTR { get { return _CODTPENTR; } set { _CODTPENTR = value; } }
        public int CODTABPRECO { get { return _CODTABPRECO; } set { _CODTABPRECO = value; } }
        public int CODPEDIDOWEB { get { return _CODPEDIDOWEB; } set { _CODPEDIDOWEB = value; } }
        public DateTime DTENTREGA { get { return _DTENTREGA; } set { _DTENTREGA = value; } }
        public Boolean MODELO { get { return _MODELO; } set { _MODELO = value; } }
        public DateTime HRENTREGA { get { return _HRENTREGA; } set { _HRENTREGA = value; } }
        public int IDENTREGADOR { get { return _IDENTREGADOR; } set { _IDENTREGADOR = value; } }
        public int CODZONA { get { return _CODZONA; } set { _CODZONA = value; } }
        public String DESCRICAO_MODELO { get { return _DESCRICAO_MODELO; } set { _DESCRICAO_MODELO = value; } }
        /// <summary>The order type (CDTEMPLATEPEDIDO) chosen on the screen; -1 when none.</summary>
        public int CODTEMPLATE { get { return _CODTEMPLATE; } set { _CODTEMPLATE = value; } }
        public Draberix.Solus.Data.enmTipoDesconto TIPODESCONTO { get { return _TIPODESCONTO; } set { _TIPODESCONTO = value; } }
        public bool CLIENTEPRODRURAL { get { return _CLIENTEPRODRURAL; } set { _CLIENTEPRODRURAL = value; } }
        public bool CONJUNTODIFEREICMS { get { return _CONJUNTODIFEREICMS; } set { _CONJUNTODIFEREICMS = value; } }
        /// <summary>1 when a batch settlement of the order moves its stock.</summary>
        public int BAIXAR_ESTOQUE_BAIXA_PEDIDO { get { return _BAIXAR_ESTOQUE_BAIXA_PEDIDO; } set { _BAIXAR_ESTOQUE_BAIXA_PEDIDO = value; } }
        public string VERSAO_MODULO { get { return _VERSAO_MODULO; } set { _VERSAO_MODULO = value; } }
        public decimal VLRPGTOTXENTREGA { get { return _VLRPGTOTXENTREGA; } set { _VLRPGTOTXENTREGA = value; } }
        public DateTime DTBAIXA { get { return _DTBAIXA; } set { _DTBAIXA = value; } }
        public DateTime DTMOVTO { get { return _DTMOVTO; } set { _DTMOVTO = value; } }
        #endregion

        #region "Métodos"
        /// <summary>
        /// Copies all 39 fields of tb into this instance. A null tb throws NullReferenceException
        /// on the first read, before anything is changed. Strings are copied as references, and
        /// because strings are immutable, later changes to tb do not reach this instance. Passing
        /// this instance itself leaves it unchanged.
        /// </summary>
        public void Assign(PEDIDO tb)
        {
            this.CODPEDIDO = tb.CODPEDIDO;
            this.DTEMISSAO = tb.DTEMISSAO;
            this.CODCLI = tb.CODCLI;
            this.CODCOND = tb.CODCOND;
            this.VLRTOTAL = tb.VLRTOTAL;
            this.PERDESC = tb.PERDESC;
            this.PERACRES = tb.PERACRES;
            this.VLRDESC = tb.VLRDESC;
            this.VLRACRES = tb.VLRACRES;
            this.OBS = tb.OBS;
            this.STATUS = tb.STATUS;
            this.CODUSUARIO = tb.CODUSUARIO;
            this.IMPORTACAO = tb.IMPORTACAO;
            this.NOMECOMPT = tb.NOMECOMPT;
            this.CODFORMA = tb.CODFORMA;
            this.IDPEDPROPORIGEM = tb.IDPEDPROPORIGEM;
            this.VLRPAGO = tb.VLRPAGO;
            this.TROCO = tb.TROCO;
            this.DESC_COMISSAO = tb.DESC_COMISSAO;
            this.IDLANCTELAS = tb.IDLANCTELAS;
            this.HREMISSAO = tb.HREMISSAO;
            this.CODTPENTR = tb.CODTPENTR;
            this.CODTABPRECO = tb.CODTABPRECO;
            this.CODPEDIDOWEB = tb.CODPEDIDOWEB;
            this.DTENTREGA = tb.DTENTREGA;
            this.MODELO = tb.MODELO;
            this.HRENTREGA = tb.HRENTREGA;
            this.IDENTREGADOR = tb.IDENTREGADOR;
            this.CODZONA = tb.CODZONA;
            // Writes the backing field directly; since the DESCRICAO_MODELO setter only stores the
            // value, the result is the same as going through the property.
            this._DESCRICAO_MODELO = tb.DESCRICAO_MODELO;
            this.CODTEMPLATE = tb.CODTEMPLATE;
            this.TIPODESCONTO = tb.TIPODESCONTO;
            this.CLIENTEPRODRURAL = tb.CLIENTEPRODRURAL;
            this.CONJUNTODIFEREICMS = tb.CONJUNTODIFEREICMS;
            this.BAIXAR_ESTOQUE_BAIXA_PEDIDO = tb.BAIXAR_ESTOQUE_BAIXA_PEDIDO;
            this.VERSAO_MODULO = tb.VERSAO_MODULO;
            this.VLRPGTOTXENTREGA = tb.VLRPGTOTXENTREGA;
            this.DTBAIXA = tb.DTBAIXA;
            this.DTMOVTO = tb.DTMOVTO;
        }
        #endregion
    }
}
