/*
 * Looks up a product by barcode and keeps its main data for the caller. The constructor opens the
 * sales parameters. PesquisaDadosProduto runs the barcode through BarCodeInfo, asks the product
 * finder to fill P by reference, and then copies its fields into private values exposed by
 * read-only properties. By default only products that allow fractional quantities are accepted.
 * Set CodigoDeBarra, and optionally the quantity on Produto, before calling it.
 */
using System;

namespace SOLNOREN.Research {
    public class clsPesquisaProduto {

        #region Declaracoes de Propriedades Privadas da Classe
        /// <summary>
        /// Passed unchanged to the product finder on every search.
        /// </summary>
        private int idOrigem;
        //Database
        private Draberix.Database.DatabaseConnection db = null;
        private Draberix.Database.dbUtils dbu = null;

        //Parametros
        private Draberix.Solus.Param.Parametros par = null;

        //Informações do Código de Barras
        private SOLNOREN.InfoBarCode.BarCodeInfo _dc = null;

        private string _CodigoDeBarra = "";
        private int _CodigoGenero = 0;
        private int _CodigoGrupo = 0;
        private int _CodigoSubGrupo = 0;
        private Boolean _PegarPeso = false;

        private decimal _Custo = 0;
        private String _Descricao = "";
        private decimal _PrecoVenda = 0;
        private string _Unidade = "";
        private decimal _Estoque = 0;

        private Boolean _blnMostrarMensagem = false;

        /// <summary>
        /// The product record filled by the finder; its Qtde is also sent as the search quantity.
        /// </summary>
        private Draberix.Solus.Prod P = null;

        #endregion

        #region Construtor - Destruidor
        public clsPesquisaProduto(Draberix.Database.DatabaseConnection aDatabase, Draberix.Database.dbUtils aDbUtils, Boolean MostrarMensagem, int idOrigem) {
            db = aDatabase;
            dbu = aDbUtils;
            par = new Draberix.Solus.Param.Parametros(aDatabase);
            // The sales parameters must be open here because PegarPeso reads PedidoInstalaBalanca
            // from them.
            par.Vendas.Open();
            P = new Draberix.Solus.Prod();
            _blnMostrarMensagem = MostrarMensagem;
            this.idOrigem = idOrigem;
        }

        #endregion

        #region Propriedades
        public Draberix.Solus.Prod Produto {
            get {
                return P;
            }
            set {
                P = value;
            }
        }

        public SOLNOREN.InfoBarCode.BarCodeInfo dc {
            get { return _dc; }
            set { _dc = value; }
        }

        public string CodigoDeBarra {
            get { return _CodigoDeBarra; }
            set { _CodigoDeBarra = value; }
        }

        public decimal PrecoVenda {
            get { return _PrecoVenda; }
            set { _PrecoVenda = value; }
        }

        public int CodigoGenero {
            get { return _CodigoGenero; }
        }

        public int CodigoGrupo {
            get { return _CodigoGrupo; }
        }

        public int CodigoSubGrupo {
            get { return _CodigoSubGrupo; }
        }

        public decimal Custo {
            get { return _Custo; }
        }

        public String Descricao {
            get { return _Descricao; }
        }

        public String Unidade {
            get { return _Unidade; }
        }

        public decimal Estoque {
            get { return _Estoque; }
        }

        /// <summary>
        /// Reports the product's weigh flag only when the sales parameter for an installed scale is
        /// on; otherwise it is always false.
        /// </summary>
        public Boolean PegarPeso {
            get {
                if (par.Vendas.PedidoInstalaBalanca) {
                    return _PegarPeso;
                } else {
                    return false;
                }
            }
        }

        /// <summary>
        /// Builds a BarCodeInfo from the raw text and returns its BarCode, which is the code
        /// actually sent to the finder.
        /// </summary>
        private string RetornaCodBarraSemQtde(string strOrigem) {
            SOLNOREN.InfoBarCode.BarCodeInfo dcAux = new SOLNOREN.InfoBarCode.BarCodeInfo(db, strOrigem);
            return dcAux.BarCode;
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Uses SomentePesavel = true, so a product that does not allow fractioning is rejected.
        /// </summary>
        public Boolean PesquisaDadosProduto() {
            return PesquisaDadosProduto(true);
        }

        public Boolean PesquisaDadosProduto(Boolean SomentePesavel) {
            Boolean blnRetorno = false;

            // A null or blank barcode returns false without any message.
            if (_CodigoDeBarra != null && _CodigoDeBarra.Trim() != "") {
                string strCodBarra = RetornaCodBarraSemQtde(_CodigoDeBarra.Trim());
                // If BarCodeInfo yields an empty code, the method also returns false silently.
                if (strCodBarra != "") {
                    Draberix.Solus.FindProd fp = new Draberix.Solus.FindProd(db, dbu,idOrigem,par.Geral.TipoImpRemota);
                    fp.QtdeBusca = P.Qtde;
                    // P is passed by ref, so after this call it holds the found product even when
                    // the method later returns false.
                    if (fp.BuscaProduto(ref P, strCodBarra)) {
                        // dc is rebuilt from the product's stored barcode, not from the text that
                        // was typed.
                        _dc = new SOLNOREN.InfoBarCode.BarCodeInfo(db, P.CodBarra);
                        if (SomentePesavel) {
                            if (P.Flags.PermiteFracionar) {
                                blnRetorno = true;
                                // The typed barcode is replaced by the product's own barcode, so
                                // later reads of CodigoDeBarra return the stored code.
                                _CodigoDeBarra = P.CodBarra;
                                _CodigoGenero = P.CodGenero;
                                _CodigoGrupo = P.CodGrupo;
                                _CodigoSubGrupo = P.CodSubGrupo;
                                _Custo = P.Custo;
                                _Descricao = P.DescricaoPDV;
                                _Estoque = P.Estoque;
                                _PrecoVenda = P.VlrVenda;
                                _Unidade = P.Unidade;
                                _PegarPeso = P.Flags.PegarPeso;
                            } else {
                                if (_blnMostrarMensagem) 
                                    Draberix.Dialog.Msg.Warning("Somente são aceitos produtos que permitem fracionamento. Favor verificar!");
                            }
                        } else {
                            blnRetorno = true;
                            _CodigoDeBarra = P.CodBarra;
                            _CodigoGenero = P.CodGenero;
                            _CodigoGrupo = P.CodGrupo;
                            _CodigoSubGrupo = P.CodSubGrupo;
                            _Custo = P.Custo;
                            _Descricao = P.DescricaoPDV;
                            _Estoque = P.Estoque;
                            _PrecoVenda = P.VlrVenda;
                            _Unidade = P.Unidade;
                            _PegarPeso = P.Flags.PegarPeso;
                        }

                    } else {
                        // A product that cannot be found leaves every cached value untouched and
                        // returns false.
                        if (_blnMostrarMensagem) 
                            Draberix.Dialog.Msg.Warning("Código de Barras inexistente!");
                    }
                }
            }

            // The result is true only when a product was found and, if SomentePesavel is set, also
            // allows fractioning.
            if (blnRetorno) {
                return true;
            } else {
                return false;
            }

        }

        #endregion
    }
}
