/*
 * Static helpers for the sales-order screens. They check a client's card, card expiry and balance
 * before a sale, and resolve payment forms, payment conditions, price tables, sellers and item
 * notes through queries and dialogs. They turn a typed barcode into order items, asking for a
 * price or reading a scale when needed and expanding a package into its component items, and they
 * record stock movements, phone line data and customer credits. Most methods run one SQL statement
 * through the DatabaseConnection they receive and convert its result, and several let a warning or
 * an admin login decide what they return. The one piece of shared state is the stock updater that
 * Alterar_Estoque builds on first use and then reuses.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using Draberix.Class;
using Draberix.Models;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Controls;
using Draberix.Solus;
using Draberix.Solus.Param;
using Draberix.Solus.Structs;
using Draberix.Solus.MovEstoque;
using Draberix.Solus.Financeiro;
using Draberix.Solus.Financeiro.BLL;
using Draberix.Log_Events;
using SOLNOREN.InfoBarCode;
using SOLNOREN.Research;
using SOLNOREN.Desconto;
using Balancas;

namespace SOLNOREN.VDA
{
    /// <summary>
    /// All members are static, and callers pass in the connection and utilities for each call; only
    /// the cached stock updater outlives a call.
    /// </summary>
    public class fnc
    {
        /// <summary>
        /// Created lazily by the first Alterar_Estoque call with that call's connection, utilities
        /// and stock type, then reused by every later call, including calls made with another
        /// connection.
        /// </summary>
        static AlterarEstoque ae;

        /// <summary>
        /// Opens the administrator login dialog and returns whether it succeeded; LoginAdm further
        /// down does the same.
        /// </summary>
        public static bool AdmLiberou(DatabaseConnection db, dbUtils dbu)
        {
            return new Draberix.Solus.LoginAdm(db, dbu).Show();
        }
        public static bool VerificaDadosCliente( DatabaseConnection db,  dbUtils dbu, Parametros aPar, cls_PedidoProposta aPedidoProposta)
        {
            // Verifica se o cartão está bloqueado
            if (CartaoBloqueado(db, aPedidoProposta.CodCli))
            {
                // Each failing check clears the shared LancamentoOk flag of clsGravacaoDelivery
                // before returning false, while a run where every check passes leaves the flag as
                // it was.
                clsGravacaoDelivery.LancamentoOk = false;
                return false;
            }


            // Se a forma de pagamento verifica saldo, verifica a validade do cartão
            string Strsql = "SELECT VERIFICASALDO FROM CDFORMAPGTO WHERE CODFORMA = " + aPedidoProposta.CodForma.ToString();
            // The card expiry check runs only for payment forms whose VERIFICASALDO column
            // converts to true.
            if (db.SQL(Strsql).ToBool())
            {
                if (!ValidadeCartaoOk(db, dbu, aPedidoProposta.CodCli))
                {
                    clsGravacaoDelivery.LancamentoOk = false;
                    return false;
                }
            }

            // Payment in the form configured as cash skips the balance check, so a cash sale needs
            // only an unblocked card, plus a valid one if the cash form is flagged to verify.
            if (aPedidoProposta.CodForma != aPar.Geral.CodFormaPgtoDinheiro)
            {
                // "P" is passed through as the screen marker that VerificaSaldoCliente receives.
                if (!LiberaVendaSaldoCliente(db, dbu, aPedidoProposta, "P"))
                {
                    clsGravacaoDelivery.LancamentoOk = false;
                    return false;
                }
                
            }

            return true;
        }


        /// <summary>
        /// Verifica se o cliente esta com cartão bloqueado
        /// </summary>
        public static bool CartaoBloqueado(DatabaseConnection db, int aCodCliente)
        {
            // A true BLOQCARTAO shows the warning with code 03 here, so callers only need the
            // bool.
            if (db.SQL("SELECT BLOQCARTAO FROM CDCLIENTES WHERE CODCLI = " + aCodCliente.ToString()).ToBool())
            {
                Msg.Warning("Consulte a gerência: Código n. 03");
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Expiry is compared by month alone, so a card remains accepted through its whole expiry
        /// month.
        /// </summary>
        public static bool ValidadeCartaoOk(DatabaseConnection db, dbUtils dbu, int aCodCliente)
        {
            // Compara a validade do cartão do cliente com o mês atual do servidor
            // Caso o cartão esteja vencido, a venda só é liberada com o login do administrador
            string DataValCard = "01/" + (db.SQL("SELECT DATAVALCARD FROM CDCLIENTES WHERE CODCLI = " + aCodCliente.ToString())).ToString();
            // DATAVALCARD holds only month and year, and prefixing "01/" turns it into the first
            // day of that month before parsing.
            DateTime dataCliente = ConvertValue.ToDateTime(DataValCard);
            DateTime dtNow = db.DateTimeServer();
            // The server date is cut to the first of its month in the same format, with PadLeft
            // giving the month two digits, so both sides compare as month starts.
            string strDataServer = "01/" + dtNow.Month.ToString().PadLeft(2, '0') + "/" + dtNow.Year.ToString();
            DateTime dataServer = ConvertValue.ToDateTime(strDataServer);
            // With >=, a card expiring in the current server month passes, and one that expired
            // the month before fails.
            bool strValidade = dataCliente >= dataServer;
            if (strValidade)
            {
                return true;
            }
            else
            {            
                // An expired card is not a hard stop: after the warning with code 04, the result
                // is whether an administrator logs in.
                Msg.Warning("Consulte a gerência: Código n. 04");
                LoginAdm o = new LoginAdm(db, dbu);
               return o.Show();
            }
        }

        public static bool LiberaVendaSaldoCliente(DatabaseConnection db, dbUtils dbu, cls_PedidoProposta aPedidoProposta, string aLancTelas)
        {
            // Builds the balance check from the order's client, total value and order code;
            // VendaLiberada gives the final yes or no.
            return new Draberix.Solus.Financeiro.BLL.VerificaSaldoCliente(
                db,
                dbu,
                aPedidoProposta.CodCli,
                aPedidoProposta.VlrTotal,
                aPedidoProposta.CodPedidoProposta,
                aLancTelas).VendaLiberada( );
        }
        
        public static bool ExisteCondicaoForma(DatabaseConnection db, int aCodForma, out int aQtdeCondicao)
        {
            try
            {
                // Counts the payment conditions linked to the form in CDCONDFORMA; any exception
                // while querying or converting makes the count zero, so the out value is set on
                // every path.
                aQtdeCondicao = db.SQL("SELECT COUNT(*) AS QTDE FROM CDCONDFORMA WHERE CODFORMA = " + aCodForma.ToString()).ToInt();
            }
            catch
            {
                aQtdeCondicao = 0;
            }
            return aQtdeCondicao > 0;
        }
        public static int PesquisaCodigoCondicaoUnica(DatabaseConnection db, int aCodForma)
        {
            // Reads the condition linked to the form; PesquisaCondicao calls this when the form
            // has at most one linked condition.
            string aSql = "SELECT C.CODCOND " +
                          "FROM CDCONDPGTO C " +
                          "INNER JOIN CDCONDFORMA CF ON (CF.CODCOND = C.CODCOND) " +
                          "WHERE CF.CODFORMA = " + aCodForma.ToString();

            int result = db.SQL(aSql).ToInt();

            return result;
        }
        public static bool PesquisaCondicao(DatabaseConnection db, dbUtils dbu, DadosCondicaoForma dcf, ref int aQtdeCondicoes, ref int aCodigo, ref string aDescricao)
        {
            clsPesquisaCondicao Pesquisa = null;
            bool Pesquisou = false;
            bool ExisteCondForma = false;

            // The count is read first because it decides both whether the wizard is worth opening
            // and which code the direct path uses.
            ExisteCondForma = ExisteCondicaoForma(db, dcf.CodForma, out aQtdeCondicoes);
            if (dcf.MostrarAssistente)
            {
                // The wizard opens only with more than one condition to choose from, filtered by
                // the payment form.
                if (aQtdeCondicoes > 1)
                {
                    Pesquisa = new clsPesquisaCondicao(db, dbu, false);
                    Pesquisa.CodigoForma = dcf.CodForma;
                    Pesquisou = Pesquisa.PesquisaCodigo();
                }
                else
                {
                    // With at most one condition the wizard flag is cleared so the non-wizard
                    // branch below resolves the condition instead.
                    dcf.MostrarAssistente = false;
                }
            }

            if (!dcf.MostrarAssistente)
            {
                if (!dcf.Direto)
                {
                    // Not direct: with linked conditions the description of dcf.CodCond is looked
                    // up within the form; with none, condition code 1 is used as the fallback.
                    if (ExisteCondForma)
                    {
                        Pesquisa = new clsPesquisaCondicao(db, dbu, dcf.MostrarAssistente);
                        Pesquisa.CodigoForma = dcf.CodForma;
                        Pesquisa.Codigo = dcf.CodCond;
                        Pesquisou = Pesquisa.PesquisaDescricao();
                    }
                    else
                    {
                        Pesquisa = new clsPesquisaCondicao(db, dbu, false);
                        Pesquisa.CodigoForma = dcf.CodForma;
                        Pesquisa.Codigo = 1;
                        Pesquisa.PesquisaDescricaoCond();
                        Pesquisou = Pesquisa.Descricao() != string.Empty;
                    }
                }
                else
                {
                    Pesquisa = new clsPesquisaCondicao(db, dbu, false);
                    // Direct mode trusts dcf.CodCond only when the form has several conditions;
                    // otherwise it takes the single linked code from the database. Example: a form
                    // with 3 conditions and CodCond 5 looks up code 5.
                    if (aQtdeCondicoes > 1)
                    {
                        Pesquisa.Codigo = dcf.CodCond;
                    }
                    else
                    {
                        Pesquisa.Codigo =  PesquisaCodigoCondicaoUnica(db, dcf.CodForma);
                    }
                    if (aDescricao != "")
                    {
                        Pesquisa.PesquisaDescricaoCond();
                    }
                    else
                    {
                         Pesquisa.PesquisaDescricaoCond();
                    }

                    // Success here is judged only by a non-empty description after the lookup.
                    Pesquisou = Pesquisa.Descricao() != string.Empty;
                }
            }

            // The ref outputs change only on success, or below when they must be cleared.
            if (Pesquisou)
            {
                aCodigo = Pesquisa.Codigo;
                aDescricao = Pesquisa.Descricao();
            }
            else
            {
                // A failed search keeps the caller's previous code and description unless a
                // condition code was given and the search ended on a different code; then both are
                // cleared.
                if (dcf.CodCond != 0)
                {
                    if (dcf.CodCond != Pesquisa.Codigo)
                    {
                        aCodigo = 0;
                        aDescricao = "";
                    }
                }
            }
            return Pesquisou;
        }

        public static bool PesquisaForma(DatabaseConnection db, int Codigo, out int intCodigo, out string strDescricao, out bool blnPermiteTroco)
        {
            stcResultadoPesquisa pesq;
            // A non-zero code is looked up directly, while code zero calls FormaPgto with its two
            // flags the other way round.
            if (Codigo != 0)
            {
                pesq = Pesquisa.FormaPgto(db, Codigo, true, false);
            }
            else
            {
                pesq = Pesquisa.FormaPgto(db, Codigo, false, true);
            }

            // A non-empty description means the form was found; only then is its PERMITE_TROCO
            // flag read, and otherwise every output is zeroed or emptied.
            if (pesq.Descricao != string.Empty)
            {
                intCodigo = pesq.Codigo;
                strDescricao = pesq.Descricao;
                string Strsql = "SELECT PERMITE_TROCO FROM CDFORMAPGTO WHERE CODFORMA = " + pesq.Codigo.ToString();
                blnPermiteTroco = db.SQL(Strsql).ToBool();
            }
            else
            {
                intCodigo = 0;
                strDescricao = "";
                blnPermiteTroco = false;
            }
            return pesq.Descricao != string.Empty;
        }


        public static bool ClienteBloqueado(DatabaseConnection db, int aCodCliente)
        {
            // Client code zero counts as blocked, so a sale without a client is refused by callers
            // that use this check.
            if (aCodCliente != 0)
            {
                // The query returns a row only when BLOQCLI is 'S' for that client.
                return db.SQL("SELECT BLOQCLI FROM CDCLIENTES WHERE BLOQCLI IS NOT NULL AND BLOQCLI = 'S' AND CODCLI = " + aCodCliente.ToString()).ToBool();
            }
            else
            {
                return true;
            }
        }
        public static decimal SaldoCliente(DatabaseConnection db, int aCodCliente)
        {
            var s = "SELECT SALDO FROM CDCLIENTES WHERE CODCLI = " + aCodCliente.ToString();
            // Reads the stored SALDO column of the client record as a decimal.
            return db.SQL(s).ToDecimal();
        }
        

        /// <summary>
        /// Remove caracteres não númericos e converte o resto para inteiro
        /// </summary>
        public static int TrataPorta(string aPedidoPortaBalanca)
        {
            // Keeps only the digits of the configured port name. Example: "COM3" becomes "3" and
            // then 3, and "COM12" becomes 12.
            string lstrValores = "0123456789", lstrRetorno = "";

            foreach (char item in aPedidoPortaBalanca)
            {
                if (lstrValores.IndexOf(item) >= 0)
                {
                    lstrRetorno += item.ToString();
                }
            }

            return ConvertValue.ToInt(lstrRetorno);
        }



        public static decimal PegarPeso(int aPedidoTipoBalanca, string aPedidoPortaBalanca)
        {
            // Reading the scale is attempted only when P05.dll sits in the application folder;
            // without it the weight is zero.
            if (File.Exists(Application.StartupPath + "\\P05.dll"))
            {

                decimal peso;
                try
                {
                    // The configured scale type number is cast straight to the _ModeloBalanca
                    // enum.
                    _ModeloBalanca modelo = (_ModeloBalanca)aPedidoTipoBalanca;

                    Balancas.PegarPeso.AbrirPorta(TrataPorta(aPedidoPortaBalanca), 5, modelo);

                    Balancas.PegarPeso.Capturar(out peso);

                    Balancas.PegarPeso.FecharPorta();
                }
                catch
                {
                    // Any error while opening, capturing or closing gives zero, and callers such
                    // as _PesquisaProduto read a zero weight as a failed capture.
                    peso = 0;
                }

                return peso;
            }
            else
            {
                return decimal.Zero;
            }
        }
        /// <summary>
        /// Pede o preço do produto ao usuário até que seja informado um valor maior que zero
        /// </summary>
        /// <returns>Retorna o valor digitado, ou zero caso o usuário cancele</returns>
        public static decimal PedePrecoProd()
        {
            decimal vlrValor;
            vlrValor = 0;

            // Each pass shows a new price dialog, disposed by the using block. Cancel returns zero
            // at once, and a confirmed zero or negative value shows the dialog again. Example:
            // typing 0 asks again, and typing 2.50 returns 2.50.
            do
            {
                using (frmPedePreco oPedePreco = new frmPedePreco())
                {
                    if (oPedePreco.Confirmed())
                    {
                        vlrValor = oPedePreco.dcmValor;
                    }
                    else
                    {
                        return decimal.Zero;
                    }
                }

            } while (vlrValor <= decimal.Zero);

            return vlrValor;
        }

        /// <summary>
        /// Traz as informações de um produto pelo código de barras ou pelo assistente de pesquisa
        /// </summary>
        static clsPesquisaProduto _PesquisaProduto(DatabaseConnection db, dbUtils dbu, BarCodeInfo dc, bool UsaAssistente, string strFormName, ref kcmTextBox txtCodBarra,
                                                   out bool blnPesquisou, bool blnSomentePesavel, stcTabPreco tp, int idCdTipoEstoque, bool MostrarCustoMargem,
                                                   int aPedidoTipoBalanca, string aPedidoPortaBalanca, int idOrigem)
        {
            // Loads the product for the barcode, or for the one picked in the wizard when
            // UsaAssistente is set. It then asks for a price when the stored price is zero and
            // reads the scale for products flagged to weigh. It returns null only when either of
            // those fails, after clearing and focusing the barcode box.
            blnPesquisou = false;
            clsPesquisaProduto PesquisaProduto = new clsPesquisaProduto(db, dbu, true,idOrigem);
            // The quantity decoded from the barcode is copied before any weighing, so a weight
            // captured below reaches callers only through dc.Count.
            PesquisaProduto.Produto.Qtde = dc.Count;
            PesquisaProduto.CodigoDeBarra = UsaAssistente ? frmAdvancedQueryProdExt.Run(db, blnSomentePesavel, strFormName, false, MostrarCustoMargem, tp, idCdTipoEstoque) : dc.BarCode;

            blnPesquisou = PesquisaProduto.PesquisaDadosProduto(blnSomentePesavel);
            //-----Se o preço for igual a zero, pede o preço ---
            if ((blnPesquisou) && (PesquisaProduto.PrecoVenda == decimal.Zero))
            {
                // The typed price is stored into PrecoVenda and tested in the same expression; a
                // cancelled dialog gives zero and aborts the search.
                if ((PesquisaProduto.PrecoVenda = PedePrecoProd()) == decimal.Zero)
                {
                    blnPesquisou = false;
                    txtCodBarra.Text = ""; txtCodBarra.Select(); return null;
                }
            }

            if (PesquisaProduto.PegarPeso)
            {
                // For weighed products the scale reading replaces the count decoded from the
                // barcode.
                dc.Count = PegarPeso(aPedidoTipoBalanca, aPedidoPortaBalanca);

                if (dc.Count == decimal.Zero)
                {
                    Msg.Warning("Não foi possível capturar o peso da balança!");
                    txtCodBarra.Text = "";
                    txtCodBarra.Select();
                    return null;
                }
            }

            PesquisaProduto.Produto.Obs = dc.Obs;

            // A product that was not found still returns the search object, with the box cleared;
            // callers must check blnPesquisou rather than null.
            if (!blnPesquisou)
            {
                txtCodBarra.Text = "";
            }

            return PesquisaProduto;

        }
        /// <summary>
        /// Faz uma pesquisa do produto digitado e tras as informações sobre o produto
        /// </summary>
        /// <param name="db">Conexão</param>
        /// <param name="dbu">DbUtils</param>
        /// <param name="txtCodBarra">Código digitado pelo usuario</param>
        /// <param name="aNameForm">Nome do form onde a pesquisa está sendo realizada</param>
        /// <param name="IncluirProduto">Função para incluir o produto no grid</param>
        /// <param name="tp">Tabela de preços</param>
        /// <param name="IdCdTipoEstoque">Tipo de estoque</param>
        /// <param name="MostraCustoMargem">Mostra custo e margem no assistente</param>
        /// <param name="PedidoTipoBalanca">Parametro PedidoTipoBalanca de tela de conf</param>
        /// <param name="PedidoPortaBalanca">Parametro PedidoPortaBalanca de tela de conf</param>
        public static void PesquisaProduto(DatabaseConnection db, dbUtils dbu, ref kcmTextBox txtCodBarra, string aNameForm, PesquisaProdutoEventHandler IncluirProduto,
                                            stcTabPreco tp, int IdCdTipoEstoque, bool MostraCustoMargem, int PedidoTipoBalanca, string PedidoPortaBalanca, int idOrigem)
        {
            // Same search with blnSomentePesavel false, so all products are searched, not only
            // weighable ones.
            PesquisaProduto(db, dbu, ref txtCodBarra, false, aNameForm, IncluirProduto, tp, IdCdTipoEstoque, MostraCustoMargem, PedidoTipoBalanca, PedidoPortaBalanca, idOrigem);
        }
        /// <summary>
        /// Faz uma pesquisa do produto digitado e tras as informações sobre o produto
        /// </summary>
        /// <param name="db">Conexão</param>
        /// <param name="dbu">DbUtils</param>
        /// <param name="txtCodBarra">Código digitado pelo usuario</param>
        /// <param name="blnSomentePesavel">Pesquisa somente produtos pesáveis</param>
        /// <param name="aNameForm">Nome do form onde a pesquisa está sendo realizada</param>
        /// <param name="IncluirProduto">Função para incluir o produto no grid</param>
        /// <param name="tp">Tabela de preços</param>
        /// <param name="IdCdTipoEstoque">Tipo de estoque</param>
        /// <param name="MostraCustoMargem">Mostra custo e margem no assistente</param>
        /// <param name="PedidoTipoBalanca">Parametro PedidoTipoBalanca de tela de conf</param>
        /// <param name="PedidoPortaBalanca">Parametro PedidoPortaBalanca de tela de conf</param>
        public static void PesquisaProduto(DatabaseConnection db, dbUtils dbu, ref kcmTextBox txtCodBarra, bool blnSomentePesavel, string aNameForm,
                                           PesquisaProdutoEventHandler IncluirProduto, stcTabPreco tp, int IdCdTipoEstoque, bool MostraCustoMargem, int PedidoTipoBalanca, 
                                           string PedidoPortaBalanca, int idOrigem)
        {
            //Dissolve o código de barras digitado, verificando se é tem sufixo e o quantitativo
            BarCodeInfo dc = new BarCodeInfo(db, txtCodBarra.Text);

            #region Pesquisa produto

            // BarCodeInfo splits the typed text into barcode, count and note. An empty barcode
            // opens the search wizard instead of a direct lookup.
            bool blnPesquisou = false; //Se achou produto
            // Pesquisa o código de barras, e traz os dados do produto
            clsPesquisaProduto PesquisaProduto = _PesquisaProduto(db, dbu, dc, (dc.BarCode == ""), aNameForm, ref txtCodBarra, out blnPesquisou,
                                                    blnSomentePesavel, tp, IdCdTipoEstoque, MostraCustoMargem, PedidoTipoBalanca, PedidoPortaBalanca, idOrigem);
            

            if (blnPesquisou)
            {
                // Both checks are needed: a failed scale capture returns null while blnPesquisou
                // is still true.
                if (PesquisaProduto != null)
                {
                    // The decoded barcode info is attached so IncluirProdutovda can take the
                    // quantity from dc.Count, which holds the scale weight for weighed products.
                    PesquisaProduto.dc = dc;
                    if (IncluirProduto != null)
                    {
                        IncluirProduto(PesquisaProduto);
                    } // Inclui o item na Grid
                }
            }

            #endregion
        }

        public static bool isCelular( DatabaseConnection db, dbUtils dbu, string codbarra)
        {
            // Reads the CELULAR flag of the product by barcode; IncluirItemVda uses it to decide
            // whether phone line data must be captured.
            string aSql = "SELECT CELULAR" +
                          " FROM CDPRODUTOS " +
                          " WHERE CODBARRA = " + dbu.QuotedStr( codbarra );
            bool isCel = db.SQL(aSql).ToBool();
            return isCel;

             
        }
        public static decimal TruncarValor(decimal Valor)
        {
            try
            {
                // Cuts the value to two decimals by text, assuming a comma separator. Example:
                // 12,3456 splits into "12" and "3456", keeps "34", and gives 12,34; -1,239 gives
                // -1,23, so the cut is toward zero.
                String s = Valor.ToString();
                String[] ar = s.Split(new Char[] { ',' });
                ar[1] = ar[1].Substring(0, 2);
                return ConvertValue.ToDecimal(ar[0] + "," + ar[1]);
            }
            catch
            {
                // Any value whose split or Substring throws comes back unchanged, such as 12,5
                // (one decimal digit) or a whole number with no comma.
                return Valor;
            }
        }


        /// <summary>
        /// Retorna uma máscara com determinada quantidade de casas decimais. Padrão "#,##0.00"
        /// </summary>
        /// <param name="value">Quantidade de casas decimais</param>
        /// <returns>Retorna a máscara com a quantidade de decimais solicitada</returns>
        public static string RetMascara(int value)
        {
            // Appends one zero per requested decimal place. Example: 3 gives "#,##0.000", while 0
            // or a negative value leaves "#,##0." with a bare dot.
            string mask = "#,##0.";
            for (int i = 0; i <= value - 1; i++)
            {
                mask += "0"; // "mask" retornará, por exemplo, "#,##0.00"
            }
            return mask;
        }

        /// <summary>
        /// Inseri um item no pedido com todos os tratamentos pertinentes, após sendo inserido em ObjPedidoProp.ItensPedido
        /// </summary>
        /// <returns>cls_PedidoPropostaItem</returns>
        public static cls_PedidoPropostaItem IncluirItemVda(DatabaseConnection db, dbUtils dbu, string aCodBarra, string aObs, bool blnVerificaFracionamento, decimal aQtde,
                                                            bool blnCalculaSubTotal, out bool blnProdPreenchido, stcTabPreco tp, Parametros par, decimal aPrecoVenda)
        {
            // Builds one order item from a barcode. It runs the stock, fraction, scale-limit and
            // phone-data checks in that order, and the first one that rejects sets
            // blnProdPreenchido false and returns null.
            clsDadosCelular dadoscel = null;

            //insere o produto pesquisado no grid do pedido
            FindProd oFindProd = null;
            Prod oProd = null;
            bool blnCelular=false;

            blnProdPreenchido = true;

            oFindProd = new FindProd(db, dbu, par.Identificacao.idOrigem, par.Geral.TipoImpRemota);
            oProd = new Prod();
            // The requested quantity goes to FindProd before the lookup, and the checks below use
            // oProd.Qtde as BuscaProduto fills it.
            oFindProd.QtdeBusca = aQtde;
            oFindProd.BuscaProduto(ref oProd, aCodBarra);

            blnCelular = isCelular(db, dbu, oProd.CodBarra);

            // Zero or negative stock triggers two independent settings: Checar_Estoque only warns,
            // and Ped_BloqItem_SemEstoq demands an administrator login, whose failure rejects the
            // item.
            if (oProd.Estoque <= decimal.Zero)
            {
                if (par.Vendas.Checar_Estoque)
                {
                    Msg.Warning("Produto com estoque menor ou igual a zero. Favor verificar!");
                }

                if (par.Vendas.Ped_BloqItem_SemEstoq)
                {
                    if (!new LoginAdm(db, dbu).Show())
                    {
                        blnProdPreenchido = false;
                        return null;
                    }
                }
            }


            if (blnVerificaFracionamento)
            {
                if (!oProd.Flags.PermiteFracionar)
                {
                    // A unit that cannot be split rejects any fractional part. Example: 1.5 minus
                    // its truncation 1 leaves 0.5, so it is rejected, while 2.0 leaves zero and
                    // passes.
                    if ((oProd.Qtde - decimal.Truncate(oProd.Qtde)) != decimal.Zero)
                    {
                        Msg.Warning("A unidade do produto não permite fracionamento!");
                        blnProdPreenchido = false;
                        return null;
                    }
                }
            }

            // Weighable products above the configured maximum scale weight are rejected.
            if ((oProd.Flags.Pesavel) && (oProd.Qtde > (decimal)par.PdvGeral.PesoMaximoBalanca))
            {
                Msg.Warning("O produto ultrapassou o peso máximo da balança!");
                blnProdPreenchido = false;
                return null;
            }
            if (blnCelular)
            {
                // Phone products need their line data entered through DadosCelular.Inserir; if
                // that fails, the item is not created.
                if (!DadosCelular.Inserir(db, dbu, oProd.CodBarra, oProd.DescricaoPDV, out dadoscel))
                {
                    blnProdPreenchido = false;
                    return null;
                }
            }

            // A zero stored price is replaced by the price passed in, which is the one typed
            // through PedePrecoProd when the product had none.
            if (oProd.VlrVenda == decimal.Zero)
            {
                oProd.VlrVenda = aPrecoVenda;
            }

            cls_PedidoPropostaItem oItem = new cls_PedidoPropostaItem(db, dbu);
            oItem.Produto = oProd;
            oItem.CodBarra = oProd.CodBarra;
            oItem.CodGenero = oProd.CodGenero;
            oItem.CodGrupo = oProd.CodGrupo;
            oItem.CodSubGrupo = oProd.CodSubGrupo;
            oItem.Custo = oProd.Custo;
            oItem.Descricao = oProd.DescricaoPDV;
            oItem.Obs = aObs;
            oItem.PrecoVend = oProd.VlrVenda;
            // The original price is kept next to the selling price, and the discount object starts
            // from the same price and quantity.
            oItem.PrecoVendOrig = oProd.VlrVenda;
            oItem.Qtde = oProd.Qtde;
            oItem.PercAcrescimo = 0;
            oItem.Desconto = new clsDesconto(oItem.PrecoVend, oItem.Qtde);
            oItem.VlrAcrescimo = 0;
            // New items get status "N", the same status that IncluirProdutovdaImportado sets on
            // copied items.
            oItem.Status = "N";
            oItem.Unidade = oProd.Unidade;   
            oItem.EstoqueAtual = oProd.Estoque;
            oItem.Comissao = oProd.Comissao.Percent;
            // The subtotal comes from cls_Calcular only when requested; otherwise TotalItem stays
            // zero, and the truncation below leaves it at zero.
            oItem.TotalItem = blnCalculaSubTotal ? cls_Calcular.CalculaSubTotal(db, dbu, oItem.Qtde, oItem.PrecoVend, oItem.CodBarra, par.Vendas.Truncar_Vlr_Prod) : decimal.Zero;
            oItem.blnCelular = blnCelular;
            if (blnCelular)
            {
                if (dadoscel != null)
                {
                    oItem.DadosCelular = dadoscel;
                }
            }
            if (par.Vendas.Truncar_Vlr_Prod)
            {
                // Truncation runs after the subtotal so the stored total keeps at most two
                // decimals when the setting is on.
                oItem.TotalItem = TruncarValor(oItem.TotalItem);
            }


            return oItem;
        } // Fim do método IncluirItem

        public static List<cls_PedidoPropostaItem> IncluirProdutovda(DatabaseConnection aDatabase, dbUtils aDbUtils, clsPesquisaProduto aProduto, bool blnVerificaFracionamento,
                                                                     bool blnCalculaSubTotal, out bool blnProdPreenchido, stcTabPreco tp, Parametros par)
        {
            // A null search result (cancelled price or failed weighing) gives no list and
            // blnProdPreenchido false.
            blnProdPreenchido = aProduto != null;

            if (blnProdPreenchido)
            {
                List<cls_PedidoPropostaItem> NovosItens = new List<cls_PedidoPropostaItem>();

                // A package becomes one item per component in CDEMBALAGEM. Each component's
                // quantity is its QTDE times the package quantity; for example, 6 per pack times 2
                // packs gives 12. Components share the package's PrecoVenda as the fallback price.
                if (aProduto.Produto.Flags.Embalagem)
                {
                    string aSql = "SELECT CODBARRA_PROD, QTDE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = " + aDbUtils.QuotedStr(aProduto.Produto.CodBarra);
                    DataSet dsItensEmb = aDatabase.AsDataset(aSql);

                    if (dsItensEmb != null && dsItensEmb.Tables.Count > 0 && dsItensEmb.Tables[0].Rows.Count > 0)
                    {
                        for (int y = 0; y < dsItensEmb.Tables[0].Rows.Count; y++)
                        {
                            // blnProdPreenchido ends as the result of the last component, and a
                            // component that IncluirItemVda rejects is added as null. A package
                            // with no component rows yields an empty list with blnProdPreenchido
                            // still true.
                            NovosItens.Add(IncluirItemVda(aDatabase, aDbUtils, ConvertValue.ToString("CODBARRA_PROD", y, dsItensEmb), aProduto.Produto.Obs,
                                                       blnVerificaFracionamento, ConvertValue.ToDecimal("QTDE", y, dsItensEmb) * aProduto.Produto.Qtde, blnCalculaSubTotal, out blnProdPreenchido, tp, par, aProduto.PrecoVenda));
                        }
                    }
                }
                else
                {
                    // A single product uses dc.Count, which carries the scale weight when the
                    // product was weighed.
                    NovosItens.Add(IncluirItemVda(aDatabase, aDbUtils, aProduto.CodigoDeBarra, aProduto.Produto.Obs, blnVerificaFracionamento, aProduto.dc.Count,
                                                            blnCalculaSubTotal, out blnProdPreenchido, tp, par, aProduto.PrecoVenda));
                }

                return NovosItens;
            }
            else return null;
        } // Inclui um produto no pedido

        public static cls_PedidoPropostaItem IncluirProdutovdaImportado(DatabaseConnection aDatabase, dbUtils aDbUtils, cls_PedidoPropostaItem Origem, Parametros par)
        {
            // The copy takes all fields through Assign and resets the status to "N"; the new item
            // ends up sharing the origin's Prod object.
            cls_PedidoPropostaItem oItem = new cls_PedidoPropostaItem(aDatabase, aDbUtils);
            oItem.Assign(Origem);
            oItem.Status = "N";
            oItem.Produto = new Prod();
            oItem.Produto = Origem.Produto;
            return oItem;
        }


        public static decimal QtdeMontagem(int aQtde)
        {
            try
            {
                // Gives each unit's share of one assembly. Example: 4 gives 0.25. Zero throws
                // DivideByZeroException, which the catch turns into 1.
                return decimal.One / aQtde;
            }
            catch
            {
                return decimal.One;
            }
        }

        public static clsDadosCelular getDadosCelular(DatabaseConnection aDatabase, int codpedido, int codpedidoitem)
        {
            clsDadosCelular dadoscelular = new clsDadosCelular();
            // NUMERO is read into Celular and CODPACOTESVENDAS into Plano. With no matching row,
            // an empty clsDadosCelular is returned rather than null.
            string aSql = "SELECT * FROM DADOS_CELULAR WHERE CODPEDIDO = " + codpedido.ToString() + " AND CODPEDIDOITEM = " + codpedidoitem.ToString();
            DataSet aDataSet = aDatabase.AsDataset(aSql);

            if (aDataSet != null && aDataSet.Tables.Count > 0 && aDataSet.Tables[0].Rows.Count > 0)
            {
                dadoscelular.Celular = ConvertValue.ToString("NUMERO", aDataSet);
                dadoscelular.CodBarra = ConvertValue.ToString("CODBARRA", aDataSet);
                dadoscelular.CodPedido = ConvertValue.ToInt("CODPEDIDO", aDataSet);
                dadoscelular.CodPedidoItem = ConvertValue.ToInt("CODPEDIDOITEM", aDataSet);
                dadoscelular.Iccid = ConvertValue.ToString("ICCID", aDataSet);
                dadoscelular.Imei = ConvertValue.ToString("IMEI", aDataSet);
                dadoscelular.Plano = ConvertValue.ToInt("CODPACOTESVENDAS", aDataSet);
            }
            return dadoscelular;
        }
        /// <summary>
        /// Traz os dados da tabela de preço informada pelo parametro codigo. Caso não encontre nenhum registro, retorna tp com codigo zerado OBS: USADO
        /// PRINCIPALMENTE NO ASSISTENTE PARA PESQUISAR E DEVOLVER O CODIGO LOCALIZADO ARTIR DE UM CODIGO ESPECIFICO
        /// </summary>
        public static stcTabPreco SelectTabPreco(DatabaseConnection aDatabase, int codigo)
        {
            // PERCDESC and PERCACRES become the table's discount and markup percentages in the
            // returned struct.
            string aSql = "SELECT * FROM CDTABPRECOS WHERE CODTABPRECO = " + codigo.ToString();
            DataSet aDataSet = aDatabase.AsDataset(aSql);

            if (aDataSet != null && aDataSet.Tables.Count > 0 && aDataSet.Tables[0].Rows.Count > 0)
            {
                int codigoRet = ConvertValue.ToInt("CODTABPRECO", aDataSet);
                string descricaoRet = ConvertValue.ToString("DESCRICAO", aDataSet);
                decimal Desc = ConvertValue.ToDecimal("PERCDESC", aDataSet);
                decimal Acres = ConvertValue.ToDecimal("PERCACRES", aDataSet);

                return new stcTabPreco(codigoRet, descricaoRet, Desc, Acres);
            }
            else
                return new stcTabPreco();
        }
        /// <summary>
        /// Exibe o form frmSelectTabPreco que pesquisa todas as tabs de preço existentes no banco
        /// </summary>
        /// <param name="aDatabase">Conexão DatabaseConnection</param>
        public static stcTabPreco SelectTabPreco(DatabaseConnection aDatabase)
        {
            // Lets the user pick from every price table in the database.
            return frmSelectTabPreco.Show(aDatabase);
        }
        /// <summary>
        /// Traz os dados da tabela de preço pelo código informado, exibindo ou não o assistente de seleção
        /// </summary>
        /// <param name="aDatabase">Conexão</param>
        /// <param name="codigo">Código de pesquisa</param>
        /// <param name="blnExibirAssistente">Um valor bool onde true= mostrar assistente e false= não exibir assistente</param>
        public static stcTabPreco SelectTabPreco(DatabaseConnection aDatabase, int codigo, bool blnExibirAssistente)
        {
            if (blnExibirAssistente)
            {
                // With the wizard, the code is handed to the selection form; without it, the table
                // is read directly by code.
                return frmSelectTabPreco.Show(aDatabase, codigo);
            }
            else
            {
                return SelectTabPreco(aDatabase, codigo);
            }
        }
        /// <summary>
        /// Traz a quantidade de tab de preços cadastrada na mesma
        /// </summary>
        public static int QtdeTabPrecos(DatabaseConnection aDatabase)
        {
            // Counts every row of CDTABPRECOS.
            return aDatabase.SQL("SELECT COUNT(*) AS QTDE FROM CDTABPRECOS").ToInt();
        }
        /// <summary>
        /// Esta função escolhe o melhor caminho para retornar as informações da tabela de preço(deve ser usado para pedidos). Caso somente exista 1,
        /// tras os dados da tabela de preços de código 1; caso não exista nenhuma, exibe um aviso. Caso existam mais de 1, um assistente é exibido
        /// para que o usuario escolha.
        /// USADO PRINCIPALMENTE NO MODULO VENDAS
        /// </summary>
        public static void ConfiguraTabPreco(DatabaseConnection aDatabase, bool blnUsaTabPrecos, ref stcTabPreco tp)
        {
            if (blnUsaTabPrecos)
            {
                // With more than one table, the wizard opens seeded with the current code. With
                // exactly one, table code 1 is loaded directly, so a single table stored under
                // another code yields the empty struct. With none, a warning is shown and tp is
                // left as it was.
                int Qtde = QtdeTabPrecos(aDatabase);
                
                if (Qtde > 1)
                {
                    tp = SelectTabPreco(aDatabase, tp.codigo, true);
                }
                else
                {
                    if (Qtde > 0)
                    {
                        tp = SelectTabPreco(aDatabase, 1);
                    }
                    else
                    {
                        Msg.Warning("Para utilizar todos os recursos atualmente configurados, é necessário o cadastramento de uma tabela de preços!");
                    }
                }
            }
        }
        /// <summary>
        /// Verifica se o valor da tabela de preço do pedido esta igual a tabela de preço dos itens, caso contrario pergunta se deseja alterar a tabela de preço do pedido,
        /// caso afirmatico, altera a tabela se não para a venda e retorna para tela do pedido
        /// </summary>
        /// <returns>True se o usuario escolheu verificar/alterar e false se o usuario escolheu nao continuar com a operacao</returns>
        public static bool verificaTabPreco(DatabaseConnection aDatabase, int oCodPedido, ref stcTabPreco aTabPrecoAtual)
        {
            try
            {
                bool blnResult = true;
                int CodTabPreco = 0;

                // Reads the price table stored on the order row and compares it with the table
                // held by the caller.
                string s = "SELECT CODTABPRECO FROM PEDIDO WHERE CODPEDIDO = " + oCodPedido.ToString();
                CodTabPreco = aDatabase.SQL(s).ToInt();

                if (CodTabPreco != aTabPrecoAtual.codigo)
                {
                    stcTabPreco tpAtual = SelectTabPreco(aDatabase, CodTabPreco);

                    // Codes of zero or below are shown as "<NENHUM>". Example: if the order row
                    // stores 0, the lookup returns the empty struct and that side of the message
                    // reads "<NENHUM>".
                    string descricaoTabPrecoPedido = aTabPrecoAtual.codigo <= 0 ? "<NENHUM>" : aTabPrecoAtual.descricao;
                    string descricaoTabPrecoItem = tpAtual.codigo <= 0 ? "<NENHUM>" : tpAtual.descricao;
                    string msg = "O pedido está utilizando a tabela de preços \"" + descricaoTabPrecoPedido + "\" e os produtos que estão sendo importados"
                               + " estão utilizando a tabela de preços \"" + descricaoTabPrecoItem + "\". Confirma alterar a tabela de preços do pedido"
                               + " para \"" + descricaoTabPrecoItem + "\"?";
                    if (Msg.Question(msg))
                    {
                        // Accepting replaces the caller's table with the one stored on the order
                        // and returns true; declining warns and returns false, and any exception
                        // also returns false.
                        aTabPrecoAtual = tpAtual;
                    }
                    else
                    {
                        msg = "Todos os itens de um pedido devem utilizar a mesma tabela de preços. Importação dos itens cancelada!";
                        Msg.Warning(msg);
                        return false;
                    }
                }
                return blnResult;
            }
            catch
            {
                return false;
            }
        }

        public static bool LoginAdm(DatabaseConnection aDatabase, dbUtils aDbUtils)
        {
            // Same administrator login as AdmLiberou.
            return new LoginAdm(aDatabase, aDbUtils).Show();
        }

        public static int getVendedor(DatabaseConnection aDatabase, Parametros aPar)
        {
            // Calls the full overload with seller code 0.
            return getVendedor(aDatabase, aPar, 0);
        }

        public static int getVendedor(DatabaseConnection aDatabase, Parametros aPar, int oCodVendedor)
        {
            // When the seller password setting is off, the seller is picked without a password and
            // oCodVendedor is not used; when it is on, the password form receives that code.
            if (!aPar.Vendas.PedidoPedeSenhaVendedor)
            {
                return frmPedeVendedor.Run(aDatabase);
            }
            else
            {
                return frmPedSenhaVendedor.Run(aDatabase, oCodVendedor);
            }
        }
        /// <summary>
        /// Exibe as observações de produtos cadastradas e retorna as escolhidas separadas por " / "
        /// </summary>
        public static string getObservacaoItem(DatabaseConnection aDatabase)
        {
            // Observations are listed by description, each row showing its code and text.
            DataSet aDataSet = aDatabase.AsDataset("SELECT CODOBSPROD, DESCRICAO FROM CDOBSERVACAOPROD ORDER BY DESCRICAO", "CDOBSERVACAOPROD");

            if (aDataSet != null && aDataSet.Tables.Count > 0 && aDataSet.Tables[0].Rows.Count > 0)
            {
                using (frmPedObservacaoItem frmObs = new frmPedObservacaoItem())
                {
                    frmObs.lstObservacoes.AddColumn("Código", 53, "", HorizontalAlignment.Right);
                    frmObs.lstObservacoes.AddColumn("Descrição", 300, "", HorizontalAlignment.Left);

                    foreach (DataRow dr in aDataSet.Tables[0].Rows)
                    {
                        frmObs.lstObservacoes.AddItems(new string[] {
                        dr["CODOBSPROD"].ToString(),
                        dr["DESCRICAO"].ToString()
                    });
                    }

                    if (frmObs.lstObservacoes.Items.Count > 0)
                    {
                        // The return value of Confirmed is not checked; the result depends only on
                        // what lstObs holds afterwards.
                        frmObs.Confirmed();

                        if (frmObs.lstObs.Count > 0)
                        {
                            string strObsResult = string.Empty;
                            // The chosen observations are joined with " / ". Example: "A" and "B"
                            // give "A / B", and a single choice has no separator. No choice
                            // returns an empty string with no warning.
                            for (int i = 0; i <= frmObs.lstObs.Count - 1; i++)
                            {
                                if (i == 0)
                                {
                                    strObsResult += frmObs.lstObs[i].ToString();
                                }
                                else
                                {
                                    strObsResult += " / " + frmObs.lstObs[i].ToString();
                                }
                            }
                            return strObsResult;
                        }
                    }
                }
            }
            else
            {
                Msg.Warning("Não existem observações de produtos cadastradas. Favor verificar!");
            }

            return "";
        }

        /// <summary>
        /// Grava os dados do celular de determinado pedido/item
        /// </summary>
        public static void GravarDadosCelular(DatabaseConnection aDatabase, dbUtils aDbUtils, clsDadosCelular dadoscelular, enmStatusForm sf)
        {
            string sSql = string.Empty;
            // The insert leaves {0} for the generated ID. The update has no placeholder, so
            // string.Format leaves it unchanged and the generated ID is unused.
            if (sf == enmStatusForm.FormInsert)
            {
                sSql = "INSERT INTO DADOS_CELULAR(IDDADOS_CELULAR, CODPACOTESVENDAS, NUMERO, IMEI, ICCID, CODBARRA, CODPEDIDO, CODPEDIDOITEM)"
                     + " VALUES({0}," + dadoscelular.Plano.ToString() + ", " + aDbUtils.QuotedStr(dadoscelular.Celular) + ", " + aDbUtils.QuotedStr(dadoscelular.Imei)
                     + ", " + aDbUtils.QuotedStr(dadoscelular.Iccid) + ", " + aDbUtils.QuotedStr(dadoscelular.CodBarra) + ", "
                     + dadoscelular.CodPedido.ToString() + ", " + dadoscelular.CodPedidoItem.ToString() + ");";
            }
            else if (sf == enmStatusForm.FormModify)
            {
                sSql = "UPDATE DADOS_CELULAR SET CODPACOTESVENDAS = " + dadoscelular.Plano.ToString() + ", NUMERO = " + aDbUtils.QuotedStr(dadoscelular.Celular)
                     + ", IMEI = " + aDbUtils.QuotedStr(dadoscelular.Imei) + ", ICCID = " + aDbUtils.QuotedStr(dadoscelular.Iccid) + ", CODBARRA = "
                     + aDbUtils.QuotedStr(dadoscelular.CodBarra) + " WHERE CODPEDIDO = " + dadoscelular.CodPedido.ToString() + " AND CODPEDIDOITEM = "
                     + dadoscelular.CodPedidoItem.ToString();
            }

            int _tentativa = 0;
            // Tries at most 101 times, drawing a new sequence ID on each try and stopping at the
            // first ToModify that succeeds. If every try fails, _tentativa ends at 102 and the
            // last SQL is logged.
            while (_tentativa++ <= 100)
            {
                int _iddadoscel = aDbUtils.GeneratorID("DADOS_CELULAR", "IDDADOS_CELULAR", enmTypeGenerator.Sequence);
                if (aDatabase.ToModify(string.Format(sSql, _iddadoscel)))
                {
                    break;
                }
            }
            if (_tentativa > 100)
            {
                new LogEvents().Save("Erro ao gravar os dados do celular. Sql: " + aDatabase.LastSql);
            }
        }
        /// <summary>
        /// Retorna o idtelas (CDTELAS) da tabela PEDIDOITEM
        /// </summary>
        public static int RetornaIdTelas(DatabaseConnection aDatabase, dbUtils aDbUtils)
        {
            // Looks up the screen registered for table PEDIDOITEM; this ID is attached to each
            // stock movement below.
            return aDatabase.SQL("SELECT IDTELAS FROM CDTELAS WHERE NOME_TABELA = " + aDbUtils.QuotedStr("PEDIDOITEM")).ToInt();
        }
        /// <summary>
        /// Pesquisa o ID da Tabela de estoque destino
        /// </summary>
        public static int PesquisaTipoEstoque(DatabaseConnection aDatabase)
        {
            // Reads the stock type from PARAM_VENDAS, used only when the cached stock updater is
            // first built.
            return aDatabase.SQL("SELECT IDCDTIPOESTOQUE FROM PARAM_VENDAS").ToInt();
        }

        public static void Alterar_Estoque(DatabaseConnection aDatabase, dbUtils aDbUtils, string aCodBarra, decimal aQtde, TipoMovimentacao aTipoMovimentacao)
        {
            // The updater is built once with the current user; the user code and login are set
            // again before each Start because the cached instance outlives the user who created
            // it.
            if (ae == null)
            {
                ae = new AlterarEstoque(aDatabase, aDbUtils, PesquisaTipoEstoque(aDatabase), Usr.Codigo, Usr.LoginUsuario, false);
            }
            DataSet ds = aDatabase.AsDataset("SELECT COMPOSICAO, EMBALAGEM FROM CDPRODUTOS WHERE CODBARRA = " + aDbUtils.QuotedStr(aCodBarra));
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (ConvertValue.ToBool("COMPOSICAO", ds) || ConvertValue.ToBool("EMBALAGEM", ds))
                {
                    string sql = string.Empty;
                    // When a product is flagged as both, its composition is used rather than its
                    // packaging.
                    if (ConvertValue.ToBool("COMPOSICAO", ds))
                    {
                        sql = "SELECT CODBARRA_PROD, QTDE FROM CDCOMPOSICAO WHERE CODBARRA_COMP = " + aDbUtils.QuotedStr(aCodBarra);
                    }
                    else
                    {
                        sql = "SELECT CODBARRA_PROD, QTDE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = " + aDbUtils.QuotedStr(aCodBarra);
                    }

                    DataSet ds2 = aDatabase.AsDataset(sql);
                    if (ds2 != null && ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                    {
                        // Moves the component quantities once per whole unit of the kit; a
                        // fractional quantity runs one extra pass. Example: 2 of A and 1 of B with
                        // quantity 3 gives three passes, 6 of A and 3 of B; quantity 2.5 also
                        // gives three passes.
                        for (int i = 0; i < aQtde; i++)
                        {
                            for (int j = 0; j <= ds2.Tables[0].Rows.Count - 1; j++)
                            {
                                ae.CodigoUsuario = Usr.Codigo;
                                ae.LoginUsuario = Usr.LoginUsuario;
                                ae.Start(ConvertValue.ToString("CODBARRA_PROD", j, ds2), ConvertValue.ToDecimal("QTDE", j, ds2), "", aTipoMovimentacao, RetornaIdTelas(aDatabase, aDbUtils), 0);
                            }
                        }
                    }
                    else
                    {
                        // A kit with no components is only logged; no stock moves.
                        new LogEvents().Save("O produto composto (embalagem / composição) não possui itens");
                    }
                }
                else
                {
                    // A plain product, or a barcode with no CDPRODUTOS row, moves the given
                    // quantity of the barcode itself.
                    ae.CodigoUsuario = Usr.Codigo;
                    ae.LoginUsuario = Usr.LoginUsuario;
                    ae.Start(aCodBarra, aQtde, "", aTipoMovimentacao, RetornaIdTelas(aDatabase, aDbUtils), 0);
                }
            }
            else
            {
                ae.CodigoUsuario = Usr.Codigo;
                ae.LoginUsuario = Usr.LoginUsuario;
                ae.Start(aCodBarra, aQtde, "", aTipoMovimentacao, RetornaIdTelas(aDatabase, aDbUtils), 0);
            }
        }

        /// <summary>
        /// Retorna o saldo credito nao utilizado do cliente nos pedidos ativos
        /// </summary>
        /// <param name="db"></param>
        /// <param name="aCodCli"></param>
        public static decimal getVlrTotCredito(DatabaseConnection db, int aCodCli)
        {
            try
            {
                // Counts only open ('AB') credits of the client whose validity date is not before
                // the server date. The date is formatted by getDbDateValue and quoted by hand, and
                // any error returns zero.
                DateTime aValor = db.DateTimeServer();
                string dt = "'" + db.getDbDateValue(enmTypeDateField.Date, aValor) + "'";

                return db.SQL("SELECT SUM(VLRCREDITO) AS VLRCREDITO FROM CREDITO_CLI WHERE STATUS = 'AB' AND DTVALIDADE >= " + dt + " AND CODCLI = " + aCodCli.ToString()).ToDecimal();
                   
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Retorna o valor de determinado credito
        /// </summary>
        public static decimal getVlrCredito(DatabaseConnection db, dbUtils dbu, string BarraCredito)
        {
            try
            {
                // Same open and still-valid filter as the total above, but for the single credit
                // identified by its barcode; any error returns zero.
                DateTime aValor = db.DateTimeServer();
                string dt = "'" + db.getDbDateValue(enmTypeDateField.Date, aValor) + "'";

                return db.SQL("SELECT VLRCREDITO FROM CREDITO_CLI WHERE STATUS = 'AB' AND DTVALIDADE >= " + dt + " AND BARRACREDITO = " + dbu.QuotedStr(BarraCredito)).ToDecimal();

            }
            catch
            {
                return decimal.Zero;
            }
        }
        /// <summary>
        /// Baixa o credito associado a determinada Devolucao
        /// </summary>
        public static bool BaixarCreditoDevolucao(DatabaseConnection db, dbUtils dbu, string BarraCredito)
        {
            // Sets the credit to 'BT' whatever its current status or validity, which takes it out
            // of the 'AB' sums above.
            return db.ToModify("UPDATE CREDITO_CLI SET STATUS = 'BT' WHERE BARRACREDITO = " + dbu.QuotedStr(BarraCredito));     
        }
        /// <summary>
        /// Baixa todos os creditos associado a um determinado cliente
        /// </summary>
        public static bool BaixarCreditoDevolucao(DatabaseConnection db, dbUtils dbu, int CodCliente)
        {
            // Sets every credit of the client to 'BT' in one statement, whatever its status or
            // validity.
            return db.ToModify("UPDATE CREDITO_CLI SET STATUS = 'BT' WHERE CODCLI = " + CodCliente.ToString());
        }
    }
}
