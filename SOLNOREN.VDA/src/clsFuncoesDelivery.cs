/*
 * Defines the in-memory shapes of a delivery order: a header record (cls_PedidoProposta) and an
 * item (cls_PedidoPropostaItem), plus an exception type with no members of its own. The header is
 * a plain bag of public fields. The item keeps a database connection from its constructor, and
 * several of its property setters run SQL at once. Setting a barcode looks up the product code,
 * and setting a seller, genus, group or subgroup code looks up its description. Description
 * getters query again lazily when their cached text is empty. Assign copies another item through
 * those same setters, so the lookups run again against this item's own connection.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Class;
using Draberix.Models;
using Draberix.Security;
using Draberix.Controls;
using Draberix.Forms;
using SOLNOREN;
using Draberix.Solus;
using Draberix.Solus.Param;

using Draberix.Sql_Assistant;

namespace SOLNOREN.VDA
{
    /// <summary>
    /// Carries no message, data or extra constructors of its own, so a thrown instance has only
    /// what the base Exception supplies.
    /// </summary>
    public class LancamentoFinanceiroException : Exception
    {
        public LancamentoFinanceiroException()
        {

        }
    }

    /// <summary>
    /// Only holds data, with defaults on every field. The financial posting class reads CodCli,
    /// CodCond, CodForma, DtEmissao and VlrTotal to build instalments. It reads CodUsuario and
    /// NomeCompt only for its failure log, and rounds VlrTotal in place before posting.
    /// </summary>
    public class cls_PedidoProposta
    {

        public int CodPedidoProposta = 0;
        public int CodTipoEntrega = 0;
        public DateTime DtEmissao = DateTime.MinValue;
        public DateTime DtValidade = DateTime.MinValue;
        public int CodCli = 0;
        public int CodForma = 0;
        public int CodCond = 0;
        public decimal VlrTotal = 0;
        public decimal PercDesconto = 0;
        public decimal PercAcrescimo = 0;
        public decimal VlrDesconto = 0;
        public decimal VlrAcrescimo = 0;
        public string Obs = "";
        public string Status = "";
        public int CodUsuario = 0;
        public string Importacao = "";
        public string NomeCompt = "";
        /// <summary>
        /// Starts at 1, unlike the other numeric fields here, which start at 0.
        /// </summary>
        public int IdPedPropOrigem = 1;
        public int CodPedidoWeb = 0;
        public decimal VlrPago = 0;
        public decimal Troco = 0;
        public bool UsaDataEntrega = false;
        public bool PedidoModelo = false;
        public int IDEntregador = 0;
        public int CodZona = 0;
        public decimal VlrPgtoTxEntrega = 0;
        /// <summary>
        /// DataEntrega and HoraEntrega have no initializer, so they hold DateTime's default
        /// (DateTime.MinValue) until assigned; UsaDataEntrega is kept separately and is not derived
        /// from them.
        /// </summary>
        public DateTime DataEntrega;
        public DateTime HoraEntrega;
        public Draberix.Solus.Structs.stcTabPreco TabPreco = new Draberix.Solus.Structs.stcTabPreco();


    }

    /// <summary>
    /// Classe que contem todos os dados utilizados no PedPropostaItens
    /// </summary>
    public class cls_PedidoPropostaItem
    {

        #region VARIÁVEIS & PROPRIEDADES
        public int idOrigem = 0;

        #region Variáveis

        /// <summary>
        /// Both are set only by the constructor and are used by every Pesquisa* lookup, so any
        /// property setter that triggers a lookup needs a live connection.
        /// </summary>
        private DatabaseConnection db = null;
        private dbUtils dbu = null;

        // Dados do Item do PedPropostaItem  
        public int idInterno = 0;
        public int CodPedidoPropostaItem = 0;
        public int CodPedidoProposta = 0;
        public bool blnAlterado = false;
        public bool blnCelular = false;

        // Campos Agrupadores
        private string _CodBarra = "";
        private string _DescGenero = "";
        private string _DescGrupo = "";
        private string _DescSubGrupo = "";
        private string _DescVendedor = "";
        private int _CodProd = 0;
        private int _CodGenero = 0;
        private int _CodGrupo = 0;
        private int _CodSubGrupo = 0;
        private int _CodVendedor = 0;
        private decimal _PrecoVend = 0;
        private decimal _Qtde = 0;

        // Demais campos dos PedPropostaItens
        public string Descricao = "";
        public decimal QtdeAnterior = 0;
        public decimal Custo = 0;
        public decimal PrecoVendOrig = 0;
        public decimal TotalItem = 0;
        public decimal EstoqueAtual = 0;
        public decimal Comissao = 0;
        public string Obs = "";
        public string Status = "";
        public SOLNOREN.Desconto.clsDesconto Desconto = new SOLNOREN.Desconto.clsDesconto(0, 0);
        public decimal PercAcrescimo = 0;
        public decimal VlrAcrescimo = 0;
        public string Unidade = "";
        public string TipoAcrescimo = "N";
        
        public clsDadosCelular DadosCelular = new clsDadosCelular();

        /// <summary>
        /// Atributo que recebe o produto que foi selecionado.
        /// </summary>
        public Draberix.Solus.Prod Produto = null;

        #endregion

        #region Propriedades
        /// <summary>
        /// Both PrecoVend and Qtde also push the new value into Desconto, so the discount object
        /// always works on the item's current unit price and quantity. Writing _PrecoVend or _Qtde
        /// directly would leave Desconto out of step.
        /// </summary>
        public decimal PrecoVend
        {
            get { return _PrecoVend; }
            set
            {
                _PrecoVend = value;
                this.Desconto.VlrUnitario = value;
            }
        }
        public decimal Qtde
        {
            get { return _Qtde; }
            set
            {
                _Qtde = value;
                this.Desconto.Qtde = value;

            }

        }
        /// <summary>
        /// Assigning a barcode runs a query at once and replaces _CodProd. CodProd has no setter,
        /// so the barcode is the only outside route to the product code.
        /// </summary>
        public string CodBarra
        {
            get { return _CodBarra; }
            set
            {
                _CodBarra = value;
                PesquisaCodProd();
            }
        }

        public int CodProd
        {
            get { return _CodProd; }
        }

        public int CodVendedor
        {
            get { return _CodVendedor; }
            set
            {
                _CodVendedor = value;
                PesquisaVendedor(value);
            }
        }

        /// <summary>
        /// If the cached name is empty, the lookup runs again. Unlike the other description
        /// getters, it compares without Trim, so a name made only of spaces counts as already
        /// loaded.
        /// </summary>
        public string DescVendedor
        {
            get
            {
                if (_DescVendedor != "")
                {
                    return _DescVendedor;
                }
                else
                {
                    PesquisaVendedor(_CodVendedor);
                    return _DescVendedor;
                }
            }
        }

        /// <summary>
        /// Each code setter stores the code before its lookup, because the lookups read the stored
        /// fields. Group and subgroup lookups also need the parent codes to be non-zero. Setting
        /// CodSubGrupo before CodGenero or CodGrupo leaves its description unset until the getter
        /// tries again.
        /// </summary>
        public int CodGenero
        {
            get { return _CodGenero; }
            set
            {
                _CodGenero = value;
                PesquisaGenero(value);
            }
        }

        public int CodGrupo
        {
            get { return _CodGrupo; }
            set
            {
                _CodGrupo = value;
                PesquisaGrupo(value);
            }
        }

        public int CodSubGrupo
        {
            get { return _CodSubGrupo; }
            set
            {
                _CodSubGrupo = value;
                PesquisaSubGrupo(value);
            }
        }

        /// <summary>
        /// These getters treat blank (after Trim) as not yet loaded and query on read. If the guard
        /// in the lookup still fails, for example because a code is 0, they return whatever empty
        /// text is cached.
        /// </summary>
        public string DescGenero
        {
            get
            {
                if (_DescGenero.Trim() != "")
                {
                    return _DescGenero;
                }
                else
                {
                    PesquisaGenero(_CodGenero);
                    return _DescGenero;
                }
            }
        }
        public string DescGrupo
        {
            get
            {
                if (_DescGrupo.Trim() != "")
                {
                    return _DescGrupo;
                }
                else
                {
                    PesquisaGrupo(_CodGrupo);
                    return _DescGrupo;
                }

            }
        }

        public string DescSubGrupo
        {
            get
            {
                if (_DescSubGrupo.Trim() != "")
                {
                    return _DescSubGrupo;
                }
                else
                {
                    PesquisaSubGrupo(_CodSubGrupo);
                    return _DescSubGrupo;
                }

            }
        }

        #endregion

        #endregion

        /// <summary>
        /// No query runs here; lookups only happen once a triggering property is set or read.
        /// </summary>
        public cls_PedidoPropostaItem(DatabaseConnection aDatabase, dbUtils aDbUtils)
        {
            db = aDatabase;
            dbu = aDbUtils;
        }

        #region Funções

        /// <summary>
        /// A blank barcode skips the query entirely, so _CodProd keeps its previous value. A
        /// failing query or conversion sets it to 0 through the catch.
        /// </summary>
        private void PesquisaCodProd()
        {
            if (_CodBarra.Trim() != "")
            {
                try
                {
                    _CodProd = db.SQL("SELECT CODPROD FROM CDPRODUTOS WHERE CODBARRA = " + dbu.QuotedStr(_CodBarra)).ToInt();
                }
                catch
                {
                    _CodProd = 0;
                }
            }
        }


        private void PesquisaSubGrupo(int Valor)
        {
            // Requires genus, group and subgroup all non-zero, because the subgroup key in
            // CDSUBGRUPOS is the three codes together. When the guard fails, _DescSubGrupo keeps
            // whatever it held.
            if (_CodGenero != 0 && _CodGrupo != 0 && _CodSubGrupo != 0)
            {
                try
                {
                    _DescSubGrupo = db.SQL("SELECT DESCRICAO FROM CDSUBGRUPOS "
                                   + "WHERE CODGENERO = " + _CodGenero
                                   + " AND CODGRUPO =  " + _CodGrupo
                                   + " AND CODSUBGRUPO = " + Valor).ToString();
                }
                catch
                {
                    _DescSubGrupo = "";
                }
            }
        }

        /// <summary>
        /// The guard reads the stored field while the query uses Valor; every caller here passes
        /// the same code just stored, so the two agree.
        /// </summary>
        private void PesquisaGenero(int Valor)
        {
            if (_CodGenero != 0)
            {
                try
                {
                    _DescGenero = db.SQL("SELECT DESCRICAO FROM CDGENEROS "
                                   + "WHERE CODGENERO = " + Valor).ToString();
                }
                catch
                {
                    _DescGenero = "";
                }
            }
        }

        private void PesquisaVendedor(int Valor)
        {
            if (_CodVendedor != 0)
            {
                try
                {
                    // The seller's display name lives on the collaborator row, reached through
                    // CDVENDEDORES by its IDCDCOLABORADORES link.
                    _DescVendedor = db.SQL("SELECT C.NOME FROM CDCOLABORADORES C INNER JOIN CDVENDEDORES V ON (V.IDCDCOLABORADORES = C.IDCDCOLABORADORES) "
                                        + "WHERE V.CODVENDEDOR = " + Valor).ToString();
                }
                catch
                {
                    _DescVendedor = "";
                }
            }
        }

        private void PesquisaGrupo(int Valor)
        {
            // Group rows are keyed by genus and group together, so both must be non-zero before
            // querying.
            if (_CodGenero != 0 && _CodGrupo != 0)
            {
                try
                {
                    _DescGrupo = db.SQL("SELECT GRUPO FROM CDGRUPOS "
                                       + "WHERE CODGENERO = " + _CodGenero
                                       + " AND CODGRUPO =  " + Valor).ToString();
                }
                catch
                {
                    _DescGrupo = "";
                }
            }
        }

        /// <summary>
        /// A null source is ignored. Fields not listed here are left as they are on this item,
        /// including idOrigem, idInterno, Produto and the private description caches.
        /// </summary>
        public void Assign(cls_PedidoPropostaItem Origem)
        {
            if (Origem != null)
            {
                //  Demais Campos
                this.blnAlterado = Origem.blnAlterado;
                // Copying through the property setters makes this item run its own queries.
                // CodProd comes from the barcode lookup, and descriptions are fetched fresh rather
                // than copied. The genus, group, subgroup order lets each lookup see its parent
                // code.
                this.CodBarra = Origem.CodBarra;
                this.CodGenero = Origem.CodGenero;
                this.CodGrupo = Origem.CodGrupo;
                this.CodSubGrupo = Origem.CodSubGrupo;
                this.CodVendedor = Origem.CodVendedor;
                this.CodPedidoProposta = Origem.CodPedidoProposta;
                this.CodPedidoPropostaItem = Origem.CodPedidoPropostaItem;
                this.Descricao = Origem.Descricao;
                // Qtde and PrecoVend go through their setters and so also refresh Desconto's
                // quantity and unit price; of the discount itself only VlrDescUnitario is copied
                // directly.
                this.Qtde = Origem.Qtde;
                this.QtdeAnterior = Origem.QtdeAnterior;
                this.Custo = Origem.Custo;
                this.PrecoVend = Origem.PrecoVend;
                this.PrecoVendOrig = Origem.PrecoVendOrig;
                this.TotalItem = Origem.TotalItem;
                this.EstoqueAtual = Origem.EstoqueAtual;
                this.Obs = Origem.Obs;
                this.Status = Origem.Status;
                this.Desconto.VlrDescUnitario = Origem.Desconto.VlrDescUnitario;
                this.PercAcrescimo = Origem.PercAcrescimo;
                this.VlrAcrescimo = Origem.VlrAcrescimo;
                this.Unidade = Origem.Unidade;
                this.TipoAcrescimo = Origem.TipoAcrescimo;
                this.blnCelular = Origem.blnCelular;
                this.DadosCelular = Origem.DadosCelular;
                this.Comissao = Origem.Comissao;

                // Produto is not copied; only the newly copied Obs is pushed into this item's own
                // product when it already has one.
                if (this.Produto != null) {
                    this.Produto.Obs = Obs;
                }
            }
        }
        #endregion
    }
}
