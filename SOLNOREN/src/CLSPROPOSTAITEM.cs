/*
 * Holds one proposal item as a plain mutable record: product identifiers, description, quantities,
 * cost and sale prices, discount and surcharge amounts, status flags and the seller code. No
 * property checks or derives anything. Each getter and setter only reads or writes its backing
 * field. Assign copies every property from another instance into this one, so a caller can fill an
 * existing object from a loaded or edited copy without replacing the reference.
 */
namespace SOLNOREN
{
    public class CLSPROPOSTAITEM
    {
        /// <summary>
        /// Every numeric field starts at 0 and every string at "", so a new instance has no null
        /// strings until a caller assigns null through a setter.
        /// </summary>
        private int _CODPROPOSTAITEM = 0;
        private int _CODPROPOSTA = 0;
        private string _CODBARRA = "";
        private int _CODPROD = 0;
        private int _CODGENERO = 0;
        private int _CODGRUPO = 0;
        private int _CODSUBGRUPO = 0;
        private string _DESCRICAO = "";
        private decimal _QTDE = 0;
        private decimal _PRECOCUST = 0;
        private decimal _PRECOVEND = 0;
        /// <summary>
        /// TOTALITEM is stored exactly as it is set. Nothing in this class computes it from QTDE,
        /// PRECOVEND, VLRDESC or VLRACRES, so whoever changes those must also update this total.
        /// </summary>
        private decimal _TOTALITEM = 0;
        private string _OBS = "";
        private string _STATUS = "";
        /// <summary>
        /// The percent fields (PERDESC, PERACRES) and the value fields (VLRDESC, VLRACRES) are
        /// independent. Setting one never recalculates its partner.
        /// </summary>
        private decimal _PERDESC = 0;
        private decimal _VLRDESC = 0;
        private decimal _PERACRES = 0;
        private decimal _VLRACRES = 0;
        private string _UNIDADE = "";
        private int _CODVENDEDOR = 0;
        /// <summary>
        /// QTDERECEBIDA sits beside QTDE with no link between them. No rule here keeps it at or
        /// below QTDE.
        /// </summary>
        private decimal _QTDERECEBIDA = 0;
        private string _BAIXADO = "";
        /// <summary>
        /// PRECOVENDORIG is kept separate from PRECOVEND, and no code here syncs the two. A later
        /// change to PRECOVEND leaves this value as it was.
        /// </summary>
        private decimal _PRECOVENDORIG = 0;

        public int CODPROPOSTAITEM
        {
            get { return _CODPROPOSTAITEM; }
            set { _CODPROPOSTAITEM = value; }
        }

        public int CODPROPOSTA
        {
            get { return _CODPROPOSTA; }
            set { _CODPROPOSTA = value; }
        }

        public string CODBARRA
        {
            get { return _CODBARRA; }
            set { _CODBARRA = value; }
        }

        public int CODPROD
        {
            get { return _CODPROD; }
            set { _CODPROD = value; }
        }

        public int CODGENERO
        {
            get { return _CODGENERO; }
            set { _CODGENERO = value; }
        }

        public int CODGRUPO
        {
            get { return _CODGRUPO; }
            set { _CODGRUPO = value; }
        }

        public int CODSUBGRUPO
        {
            get { return _CODSUBGRUPO; }
            set { _CODSUBGRUPO = value; }
        }

        public string DESCRICAO
        {
            get { return _DESCRICAO; }
            set { _DESCRICAO = value; }
        }

        public decimal QTDE
        {
            get { return _QTDE; }
            set { _QTDE = value; }
        }

        public decimal PRECOCUST
        {
            get { return _PRECOCUST; }
            set { _PRECOCUST = value; }
        }

        public decimal PRECOVEND
        {
            get { return _PRECOVEND; }
            set { _PRECOVEND = value; }
        }

        public decimal TOTALITEM
        {
            get { return _TOTALITEM; }
            set { _TOTALITEM = value; }
        }

        public string OBS
        {
            get { return _OBS; }
            set { _OBS = value; }
        }

        public string STATUS
        {
            get { return _STATUS; }
            set { _STATUS = value; }
        }

        public decimal PERDESC
        {
            get { return _PERDESC; }
            set { _PERDESC = value; }
        }

        public decimal VLRDESC
        {
            get { return _VLRDESC; }
            set { _VLRDESC = value; }
        }

        public decimal PERACRES
        {
            get { return _PERACRES; }
            set { _PERACRES = value; }
        }

        public decimal VLRACRES
        {
            get { return _VLRACRES; }
            set { _VLRACRES = value; }
        }

        public string UNIDADE
        {
            get { return _UNIDADE; }
            set { _UNIDADE = value; }
        }

        public int CODVENDEDOR
        {
            get { return _CODVENDEDOR; }
            set { _CODVENDEDOR = value; }
        }

        public decimal QTDERECEBIDA
        {
            get { return _QTDERECEBIDA; }
            set { _QTDERECEBIDA = value; }
        }

        public string BAIXADO
        {
            get { return _BAIXADO; }
            set { _BAIXADO = value; }
        }

        public decimal PRECOVENDORIG
        {
            get { return _PRECOVENDORIG; }
            set { _PRECOVENDORIG = value; }
        }
        /// <summary>
        /// Copies all 23 properties in field order, including the key CODPROPOSTAITEM, so the
        /// target takes on the source's identity as well as its data. String properties end up
        /// pointing at the same string objects as the source. A null tb throws
        /// NullReferenceException at the first read, before anything is copied.
        /// </summary>
        public void Assign(CLSPROPOSTAITEM tb) {
		this.CODPROPOSTAITEM = tb.CODPROPOSTAITEM;
		this.CODPROPOSTA = tb.CODPROPOSTA;
		this.CODBARRA = tb.CODBARRA;
		this.CODPROD = tb.CODPROD;
		this.CODGENERO = tb.CODGENERO;
		this.CODGRUPO = tb.CODGRUPO;
		this.CODSUBGRUPO = tb.CODSUBGRUPO;
		this.DESCRICAO = tb.DESCRICAO;
		this.QTDE = tb.QTDE;
		this.PRECOCUST = tb.PRECOCUST;
		this.PRECOVEND = tb.PRECOVEND;
		this.TOTALITEM = tb.TOTALITEM;
		this.OBS = tb.OBS;
		this.STATUS = tb.STATUS;
		this.PERDESC = tb.PERDESC;
		this.VLRDESC = tb.VLRDESC;
		this.PERACRES = tb.PERACRES;
		this.VLRACRES = tb.VLRACRES;
		this.UNIDADE = tb.UNIDADE;
		this.CODVENDEDOR = tb.CODVENDEDOR;
		this.QTDERECEBIDA = tb.QTDERECEBIDA;
		this.BAIXADO = tb.BAIXADO;
		this.PRECOVENDORIG = tb.PRECOVENDORIG;
        }
    }
}
