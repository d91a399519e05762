/*
 * Holds one customer credit record: customer and user codes, credit amount, issue and expiry
 * dates, status text and a credit barcode string. The properties are plain field wrappers with no
 * checks. Assign copies all eight properties from another instance so an existing object can be
 * refreshed in place.
 */
using System;

namespace SOLNOREN
{
    public class CreditoCli
    {
        private int _IDCREDITOCLI = 0;
        private int _CODCLI = 0;
        private int _CODUSUARIO = 0;
        private decimal _VLRCREDITO = 0;
        /// <summary>
        /// Each DateTime field initializer calls DateTime.Now on its own when an instance is built.
        /// Both dates start at local creation time and may differ by a few ticks.
        /// </summary>
        private DateTime _DTEMISSAO = DateTime.Now;
        private DateTime _DTVALIDADE = DateTime.Now;
        private string _STATUS = "";
        private string _BARRACREDITO = "";
        public int IDCREDITOCLI
        {
            get { return _IDCREDITOCLI; }
            set { _IDCREDITOCLI = value; }
        }

        public int CODCLI
        {
            get { return _CODCLI; }
            set { _CODCLI = value; }
        }

        public int CODUSUARIO
        {
            get { return _CODUSUARIO; }
            set { _CODUSUARIO = value; }
        }

        public decimal VLRCREDITO
        {
            get { return _VLRCREDITO; }
            set { _VLRCREDITO = value; }
        }

        public DateTime DTEMISSAO
        {
            get { return _DTEMISSAO; }
            set { _DTEMISSAO = value; }
        }

        public DateTime DTVALIDADE
        {
            get { return _DTVALIDADE; }
            set { _DTVALIDADE = value; }
        }

        public string STATUS
        {
            get { return _STATUS; }
            set { _STATUS = value; }
        }

        public string BARRACREDITO
        {
            get { return _BARRACREDITO; }
            set { _BARRACREDITO = value; }
        }
        /// <summary>
        /// Copies all eight properties. Because DateTime is a value type, later changes to the
        /// source's dates do not affect this copy. A null tb throws on the first read.
        /// </summary>
        public void Assign(CreditoCli tb) {
		this.IDCREDITOCLI = tb.IDCREDITOCLI;
		this.CODCLI = tb.CODCLI;
		this.CODUSUARIO = tb.CODUSUARIO;
		this.VLRCREDITO = tb.VLRCREDITO;
		this.DTEMISSAO = tb.DTEMISSAO;
		this.DTVALIDADE = tb.DTVALIDADE;
		this.STATUS = tb.STATUS;
		this.BARRACREDITO = tb.BARRACREDITO;
        }
    }
}
