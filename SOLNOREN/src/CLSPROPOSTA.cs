/*
 * Holds one quote header as it is read from and written to the PROPOSTA table, together with the
 * quote's items. bsPROPOSTA fills these properties from database rows and reads them back in Save,
 * while its preencheItens appends items to listaPropostaItens. Assign copies only the seventeen
 * header values, so the target object keeps its own item list and item references.
 */
using System;
using System.Collections.Generic;

namespace SOLNOREN
{
    public class CLSPROPOSTA
    {

        int _CODPROPOSTA = 0;
        /// <summary>
        /// Both dates default to the time the object is created, not to an empty or minimum date.
        /// </summary>
        DateTime _DTEMISSAO = DateTime.Now;
        DateTime _DTVALIDADE = DateTime.Now;
        int _CODCLI = 0;
        int _CODCOND = 0;
        decimal _VLRTOTAL = 0;
        decimal _PERDESC = 0;
        decimal _VLRDESC = 0;
        decimal _PERACRES = 0;
        decimal _VLRACRES = 0;
        string _OBS = "";
        string _STATUS = "";
        int _CODUSUARIO = 0;
        int _CODFORMA = 0;
        string _NOMECOMPT = "";
        int _IDPEDPROPORIGEM = 0;
        int _CODTABPRECO = 0;

        /// <summary>
        /// Not initialized here and not set by Assign, so it stays null unless a caller assigns it.
        /// </summary>
        public bsPROPOSTAITEM bsPropostaItem;

        /// <summary>
        /// preencheItens replaces this with a new object for each row it reads, so after loading it
        /// points at the last item added to listaPropostaItens.
        /// </summary>
        public CLSPROPOSTAITEM propostaItens = new CLSPROPOSTAITEM();

        /// <summary>
        /// preencheItens appends to this list without clearing it, so loading the same quote twice
        /// duplicates its items.
        /// </summary>
        public List<CLSPROPOSTAITEM> listaPropostaItens = new List<CLSPROPOSTAITEM>();

        public int CODPROPOSTA
        {
            get { return _CODPROPOSTA; }
            set { _CODPROPOSTA = value; }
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

        public int CODCLI
        {
            get { return _CODCLI; }
            set { _CODCLI = value; }
        }

        public int CODCOND
        {
            get { return _CODCOND; }
            set { _CODCOND = value; }
        }

        public decimal VLRTOTAL
        {
            get { return _VLRTOTAL; }
            set { _VLRTOTAL = value; }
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

        public int CODUSUARIO
        {
            get { return _CODUSUARIO; }
            set { _CODUSUARIO = value; }
        }

        public int CODFORMA
        {
            get { return _CODFORMA; }
            set { _CODFORMA = value; }
        }

        public string NOMECOMPT
        {
            get { return _NOMECOMPT; }
            set { _NOMECOMPT = value; }
        }

        public int IDPEDPROPORIGEM
        {
            get { return _IDPEDPROPORIGEM; }
            set { _IDPEDPROPORIGEM = value; }
        }

        public int CODTABPRECO
        {
            get { return _CODTABPRECO; }
            set { _CODTABPRECO = value; }
        }

        /// <summary>
        /// Copies header values only; propostaItens, listaPropostaItens and bsPropostaItem keep
        /// this object's own references. A null tb throws on the first property read.
        /// </summary>
        public void Assign(CLSPROPOSTA tb)
        {
            this.CODPROPOSTA = tb.CODPROPOSTA;
            this.DTEMISSAO = tb.DTEMISSAO;
            this.DTVALIDADE = tb.DTVALIDADE;
            this.CODCLI = tb.CODCLI;
            this.CODCOND = tb.CODCOND;
            this.VLRTOTAL = tb.VLRTOTAL;
            this.PERDESC = tb.PERDESC;
            this.VLRDESC = tb.VLRDESC;
            this.PERACRES = tb.PERACRES;
            this.VLRACRES = tb.VLRACRES;
            this.OBS = tb.OBS;
            this.STATUS = tb.STATUS;
            this.CODUSUARIO = tb.CODUSUARIO;
            this.CODFORMA = tb.CODFORMA;
            this.NOMECOMPT = tb.NOMECOMPT;
            this.IDPEDPROPORIGEM = tb.IDPEDPROPORIGEM;
            this.CODTABPRECO = tb.CODTABPRECO;
        }
      
    }
}
