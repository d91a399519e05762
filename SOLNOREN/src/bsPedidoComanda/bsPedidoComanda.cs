/*
 * Transfers the items of a stored order (PEDIDO) onto a comanda in CMTCOMANDAVDA after the user
 * confirms. transferirPedidoParaComanda loads the order, rejects cancelled or already transferred
 * ones, checks the comanda through validaComanda, asks for confirmation, then calls
 * transferirItensPedidoParaComanda. That method expands each order item with tratarItem, which
 * replaces package products by their components. It then writes every resulting row through
 * gravarItensComanda and can mark the order 'BT'. The idEmbalagem field is shared state: it is
 * reset per transfer, incremented by tratarItem for each package and read by gravarItemComanda, so
 * all items are expanded before any is written.
 */
using System;
using System.Collections.Generic;

using Draberix.Database;
using Draberix.Log_Events;
using Draberix.Sql_Assistant;
using Draberix.Solus;
using System.Data;
using Draberix.Class;

namespace SOLNOREN.bsPedidoComanda
{
    public class bsPedidoComanda
    {
        #region Variáveis
        /// <summary>
        /// Loaded by Open at the start of each transfer; its Tab and PedidoItens are read
        /// afterwards.
        /// </summary>
        private bsPEDIDO bsPedido;
        LogEvents log;
        DatabaseConnection db;
        SqlAssistant sa;
        Draberix.Solus.Param.Parametros parametros;
        /// <summary>
        /// Package counter for the current transfer: reset to 0 in
        /// transferirItensPedidoParaComanda, incremented per package in tratarItem, and checked in
        /// gravarItemComanda to decide whether package columns are written.
        /// </summary>
        int idEmbalagem = 0;
        #endregion

        #region Construtor
        public bsPedidoComanda(DatabaseConnection adb, SqlAssistant asa, Draberix.Solus.Param.Parametros par)
        {
            db = adb;
            sa = asa;
            parametros = par;
            // The order loader shares this instance's connection and SQL assistant.
            bsPedido = new bsPEDIDO(adb, asa);
            log = new LogEvents();

        }
        #endregion

        #region Métodos
        /// <summary>
        /// Etapas: executar uma transferencia de um pedido para uma comanda
        /// Primeiro: abrir o pedido
        /// Segundo: validar se a comanda é válida
        /// Terceiro: verificar se o pedido possui itens
        /// Quarto: exibir mensagem para confirmar a transferencia
        /// Quinto: executar a transferencia se aceito pelo usuário na caixa de mensagem
        /// </summary>
        /// <param name="codPedido"></param>
        /// <param name="codComanda"></param>
        /// <returns></returns>
        public bool transferirPedidoParaComanda(int codPedido, int codComanda, out bool exibirMsg, bool baixarPedido = true)
        {
            // Stays true on the exception path and whenever the item transfer itself runs, so the
            // caller can report that outcome; every other return sets it to false, after a
            // warning, a declined confirmation or a failed comanda check.
            exibirMsg = true;
            try
            {
                bsPedido.Open(codPedido);

                // The "CA" and "BT" statuses are rejected here. setStatusPedido later changes only rows
                // still marked 'AB'.
                if (bsPedido.Tab.STATUS == "CA")
                {
                    Draberix.Dialog.Msg.Warning("Este pedido está cancelado e não pode ser transferido para a comanda " + codComanda.ToString() + "!");
                    exibirMsg = false;
                    return false;
                }
                if (bsPedido.Tab.STATUS == "BT")
                {
                    Draberix.Dialog.Msg.Warning("Este pedido já foi transferido e não pode ser transferido para a comanda " + codComanda.ToString() + "!");
                    exibirMsg = false;
                    return false;
                }
                StatusComanda statusComanda;

                if (validaComanda(codComanda, out statusComanda))
                {
                    if (bsPedido.PedidoItens.Count > 0)
                    {
                        string msg = "Confirma a transferência do pedido " + codPedido.ToString() + " para a comanda " + codComanda.ToString() + " ?\n";

                        // The client lookup only adds to the confirmation text; with no matching
                        // row the client and phone lines are left out.
                        DataSet ds = db.AsDataset("SELECT * FROM CDCLIENTES WHERE CODCLI = " + bsPedido.Tab.CODCLI.ToString());

                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            string cliente = ConvertValue.ToString("RAZAOSOCIAL", ds);
                            string fone = ConvertValue.ToString("FONE", ds) + " " + ConvertValue.ToString("CELULAR", ds);
                            msg += "\nCliente: " + cliente;
                            msg += "\nFone: " + fone;
                        }
                        
                        // Example: a VLRTOTAL of 1234.5 is shown as 1,234.50, with separators from
                        // the current culture.
                        msg += "\nValor do Pedido: R$ " + bsPedido.Tab.VLRTOTAL.ToString("#,##0.00");

                        if (Draberix.Dialog.Msg.Question(msg))
                        {
                            // Only the confirmed path transfers; baixarPedido decides whether the
                            // order is then marked 'BT'.
                            return transferirItensPedidoParaComanda(codPedido, codComanda, statusComanda, bsPedido.PedidoItens, baixarPedido);
                        }
                        else
                        {
                            exibirMsg = false;
                            return false;
                        }
                    }
                    else
                    {
                        string msg = "Não foram localizados itens do pedido " + codPedido.ToString() + " para transferir para a comanda " + codComanda.ToString();
                        Draberix.Dialog.Msg.Warning(msg);
                        log.Save(msg);

                        exibirMsg = false;
                        return false;
                    }
                }
                else
                {
                    exibirMsg = false;
                    return false;
                }

            }
            catch (Exception e)
            {
                log.Save("Erro ao transferir os itens do pedido " + codPedido.ToString() + " para a comanda " + codComanda.ToString(), e);
                return false;
            }
        }

        /// <summary>
        /// verifica o status da comanda
        /// </summary>
        /// <param name="codComanda"></param>
        private bool validaComanda(int codComanda, out StatusComanda statusComanda)
        {
            // Starts as Inexistente so the out value is defined even when an exception is caught.
            statusComanda = StatusComanda.Inexistente;
            try
            {
                // Any value other than "S" or "N", including the empty string returned when the
                // query fails, ends as Inexistente.
                string habilitado = ComandaHabilitada(codComanda);

                if (habilitado == "S")
                {
                    bool emCobranca = verificaItensEmCobranca(ConvertValue.ToInt(codComanda));
                    // Item statuses in CMTCOMANDAVDA are queried as raw codes: 3 for items in
                    // billing and 1 for open items, the code gravarItemComanda writes.
                    int status = emCobranca ? (int)StatusComanda.Cobranca : 1; // aberto
                    DataSet ds = GetItensComandaByStatus(codComanda, status);

                    // When items of that status exist, the comanda is Cobranca if billing items
                    // were found, otherwise Aberta.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        statusComanda = emCobranca ? StatusComanda.Cobranca : StatusComanda.Aberta;
                    }
                    else
                    {
                        // With no items of that status, the comanda's own STATUS decides: 1 is
                        // Aberta, anything else, including -1 from getStatusComanda, is Fechada.
                        int statusComandaSql = getStatusComanda(codComanda);
                        if (statusComandaSql == 1) statusComanda = StatusComanda.Aberta; // aberto
                        else
                        {
                            statusComanda = StatusComanda.Fechada;// fechar a comanda
                        }
                    }
                }
                else if (habilitado == "N")
                {
                    statusComanda = StatusComanda.Bloqueada; // bloqueada
                }
                else
                {
                    statusComanda = StatusComanda.Inexistente;// não existe
                }
                // Aberta and Fechada are accepted, and a Fechada comanda is set back to status 1
                // before items are written; Inexistente, Bloqueada and Cobranca show a warning and
                // reject.
                switch (statusComanda)
                {
                    case StatusComanda.Inexistente:
                        Draberix.Dialog.Msg.Warning("Comanda " + codComanda.ToString() + " inexistente");
                        return false;
                    case StatusComanda.Bloqueada:
                        Draberix.Dialog.Msg.Warning("Comanda " + codComanda.ToString() + " bloqueada");
                        return false;
                    case StatusComanda.Aberta:
                        return true;
                    case StatusComanda.Cobranca:
                        Draberix.Dialog.Msg.Warning("Comanda " + codComanda.ToString() + " em cobrança.");
                        return false;
                    case StatusComanda.Fechada:
                        return true;
                    default: return true;
                }
            }
            catch (Exception e)
            {
                log.Save("Erro ao validar o status da comanda " + codComanda.ToString(), e);
                return false;
            }
        }
        /// <summary>
        /// Modificar o status do pedido
        /// </summary>
        /// <param name="codPedido"></param>
        /// <param name="Status"></param>
        /// <returns></returns>
        private bool setStatusPedido(int codPedido, string Status)
        {
            try
            {
                // Quotes are doubled so the text can sit inside the SQL literal.
                string statusSql = (Status ?? "").Replace("'", "''");
                // Only rows still 'AB' change, so an order already in another status is left as it
                // is.
                bool retorno = db.ToModify("UPDATE PEDIDO SET STATUS = '" + statusSql + "' WHERE STATUS = 'AB' AND CODPEDIDO = " + codPedido.ToString());
                if (retorno)
                {
                    // Item rows are updated only when the header update reports success, and the
                    // result combines both updates.
                    retorno &= db.ToModify("UPDATE PEDIDOITEM SET STATUS = '" + statusSql + "' WHERE STATUS = 'AB' AND CODPEDIDO = " + codPedido.ToString());
                }
                return retorno;
            }
            catch (Exception e)
            {
                log.Save("Erro ao alterar o status do pedido " + codPedido.ToString(), e);
                return false;
            }
        }
        /// <summary>
        /// verifica se a comanda está habilitada
        /// </summary>
        /// <param name="codComanda"></param>
        /// <returns></returns>
        private string ComandaHabilitada(int codComanda)
        {
            string retorno;

            try
            {
                // The result is converted to text, which validaComanda compares with "S" and "N".
                retorno = db.SQL("SELECT HABILITADO FROM CMTCOMANDAS WHERE CODCOMANDA = " + codComanda.ToString()).ToString();

            }
            catch (Exception e)
            {
                log.Save("Erro ao verificar se a comanda " + codComanda.ToString() + " está habilitada!", e);
                retorno = "";
            }
            return retorno;
        }
        /// <summary>
        /// verifica se a comanda possui itens na tabela itens em cobrança.
        /// </summary>
        /// <param name="codComanda"></param>
        /// <returns></returns>
		private bool verificaItensEmCobranca(int codComanda)
		{
			try
			{
				// A code of 0 returns false without querying.
				if (codComanda != 0)
				{
					// STATUS 3 matches the value of StatusComanda.Cobranca.
					DataSet ds = db.AsDataset("SELECT * FROM CMTCOMANDAVDA WHERE CODCOMANDA = '" + codComanda.ToString() + "' AND STATUS = '3'");

					if (ds.Tables[0].Rows.Count > 0)
					{
						return true;
					}
				}

				return false;
			}
			catch (Exception e)
			{
				log.Save("Falha ao verificar os itens em cobrança da comanda " + codComanda.ToString() + "!\nSrc:" + e.Source, e);
				return false;
			}
		}
        /// <summary>
        /// busca os itens da comanda com o status informado
        /// </summary>
        /// <param name="codComanda"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        private DataSet GetItensComandaByStatus(int codComanda, int status)
        {
            // No catch here: a failure propagates to validaComanda, which logs it and rejects the
            // comanda.
            return db.AsDataset("SELECT * FROM CMTCOMANDAVDA WHERE STATUS = '" + status.ToString() + "'  AND CODCOMANDA = " + codComanda.ToString() + " ORDER BY ID", "CODCOMANDA");
        }
        /// <summary>
        /// obter o status da comanda
        /// </summary>
        /// <returns></returns>
        private int getStatusComanda(int codComanda)
        {
            try
            {
                if (db != null)
                {
                    // -1 signals no connection or a failed query; validaComanda then treats the
                    // comanda as Fechada.
                    return db.SQL(" SELECT STATUS FROM CMTCOMANDAS WHERE CODCOMANDA = '" + codComanda.ToString() + "'").ToInt();
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception e)
            {
                log.Save("Erro ao recuperar o status da comanda " + codComanda.ToString(), e);
                return -1;
            }
        }
        /// <summary>
        /// Modificar o status da comanda
        /// </summary>
        /// <param name="codComanda"></param>
        /// <param name="Status"></param>
        /// <returns></returns>
        private bool setStatusComanda(int codComanda, string Status)
        {
            try
            {
                bool retorno = db.ToModify("UPDATE CMTCOMANDAS SET STATUS = '" + (Status ?? "").Replace("'", "''") + "' WHERE CODCOMANDA = " + codComanda.ToString());
                return retorno;
            }
            catch (Exception e)
            {
                log.Save("Erro ao alterar o status da comanda " + codComanda.ToString() + " para " + Status, e);
                return false;
            }
        }
        /// <summary>
        /// transfere os itens do pedido para a comanda
        /// Observação:
        ///     Adiona a unidade de embalagem
        /// </summary>
        /// <param name="codPedido"></param>
        /// <param name="codComanda"></param>
        /// <returns></returns>
        private bool  transferirItensPedidoParaComanda(int codPedido, int codComanda, StatusComanda statusComanda, List<bsPEDIDOITEM> itens, bool baixarPedido = true)
        {
            try
            {
                // The comanda is reopened before items are expanded, so it stays reopened even
                // when tratarItem later throws.
                if(statusComanda == StatusComanda.Fechada)
                {
                    setStatusComanda(codComanda, "1");
                }

                List<Prod> itensGravar = new List<Prod>();
                // Reset so package ids restart at 1 for each transfer.
                idEmbalagem = 0;

                foreach (bsPEDIDOITEM item in itens)
                {
                    Prod prod = new Prod();
                    prod.CodBarra = item.Tab.CODBARRA;
                    prod.VlrVenda = item.Tab.PRECOVEND;
                    prod.Qtde = item.Tab.QTDE;
                    prod.VlrTotal = item.Tab.TOTALITEM;
                    prod.IdMontagem = item.Tab.IDMONTAGEM;
                    // -1 and null mark the item as outside any package; tratarItem sets real
                    // values only for components.
                    prod.IdEmbalagem = -1;
                    prod.CodBarraEmbalagem = null;
                    prod.CodVendedor = item.Tab.CODVENDEDOR;

                    // A package item may expand into several rows, or into none when CDEMBALAGEM
                    // lists no components.
                    itensGravar.AddRange(tratarItem(prod, codPedido));
                }

                // Writing starts only after every item has been expanded, since gravarItemComanda
                // depends on the final idEmbalagem value.
                bool retorno = gravarItensComanda(codComanda, itensGravar);

                // The order is marked 'BT' only when every row was written.
                if (retorno && baixarPedido)
                {
                    retorno &= setStatusPedido(codPedido, "BT");
                }

                return retorno;
            }
            catch (Exception e)
            {
                log.Save("Erro ao transferir os itens do pedido " + codPedido.ToString() + " para a comanda " + codComanda.ToString(), e);
                return false;
            }
        }
        /// <summary>
        /// Tratar item
        /// Observação: 
        ///     Verifica se o item é formado por embalagem
        ///     Adiciona a unidade de embalagem
        /// </summary>
        /// <param name="itemPedido"></param>
        /// <returns></returns>
        private List<Prod> tratarItem(Prod itemPedido, int codPedido)
        {
            // Truncar_Vlr_Prod chooses truncation over rounding for the price and total of each
            // row.
            enmCalcType ctArred = parametros.Vendas.Truncar_Vlr_Prod ? enmCalcType.Truncate : enmCalcType.Round;
            List<Prod> itensGravar = new List<Prod>();

            FindProd find = new FindProd(db, new dbUtils(db), false);
            Prod prodEmbalagem = new Prod();

            // The lookup receives the order quantity as its search quantity.
            find.QtdeBusca = itemPedido.Qtde;
            find.BuscaProduto(ref prodEmbalagem, itemPedido.CodBarra);

            // When the barcode is not found, an exception aborts the transfer before any item is
            // written.
            if (!string.IsNullOrEmpty(prodEmbalagem.CodBarra))
            {
                // The looked-up product keeps its own barcode and flags but takes the price,
                // quantity, total, assembly id and seller from the order item.
                prodEmbalagem.VlrVenda = itemPedido.VlrVenda;
                prodEmbalagem.Qtde = itemPedido.Qtde;
                prodEmbalagem.VlrTotal = itemPedido.VlrTotal;
                prodEmbalagem.IdMontagem = itemPedido.IdMontagem;
                prodEmbalagem.CodVendedor = itemPedido.CodVendedor;

                if (prodEmbalagem.Flags.Embalagem) //Verificar se é embalagem
                {
                    // Each package gets the next id within this transfer so its components can be
                    // grouped: the first package gets 1, the second 2.
                    idEmbalagem++;
                    List<Prod> listaProd = new List<Prod>();

                    // Only the component rows are added; the package row itself is not written to
                    // the comanda.
                    string sql = "SELECT CODBARRA_PROD AS CODBARRA, QTDE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = '" + (itemPedido.CodBarra ?? "").Replace("'", "''") + "'";
                    DataSet ds = db.AsDataset(sql);

                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        Prod prod = new Prod();

                        // A component's quantity is its per-package QTDE times the ordered
                        // packages, truncated to DigitsQtde; for example, QTDE 2 and 3 packages
                        // give 6.
                        decimal qtdeBusca = ConvertValue.ToDecimal(ConvertValue.ToDecimal(row[1]) * prodEmbalagem.Qtde, enmCalcType.Truncate, parametros.Geral.DigitsQtde);
                        find.QtdeBusca = qtdeBusca;
                        find.BuscaProduto(ref prod, row[0].ToString());
                        prod.CodBarraEmbalagem = prodEmbalagem.CodBarra;

                        prod.IdEmbalagem = idEmbalagem;
                        prod.CodVendedor = prodEmbalagem.CodVendedor;
                        prod.Qtde = qtdeBusca;
                        // Components are priced from their own lookup, not from the package's
                        // order price.
                        prod.VlrVenda = (ConvertValue.ToDecimal(prod.VlrVenda, ctArred, parametros.Geral.DigitsPrecoVenda));
                        // Example: a price of 4.50 and a quantity of 6 give a total of 27.00 at
                        // two value digits.
                        prod.VlrTotal = ConvertValue.ToDecimal((prod.VlrVenda * qtdeBusca), ctArred, parametros.Geral.DigitsValor);

                        listaProd.Add(prod);
                    }

                    itensGravar.AddRange(listaProd);
                }
                else
                {
                    // A plain item keeps the order's quantity and total; only its unit price is
                    // rounded or truncated.
                    prodEmbalagem.VlrVenda = (ConvertValue.ToDecimal(prodEmbalagem.VlrVenda, ctArred, parametros.Geral.DigitsPrecoVenda));
                    itensGravar.Add(prodEmbalagem);
                }
            }
            else
            {
                throw new Exception("Produto " + itemPedido.CodBarra + " do pedido " + codPedido.ToString() + " não localizado!");
            }
            return itensGravar;
        }
        /// <summary>
        /// Gravar os itens na comanda
        /// </summary>
        /// <param name="itensGravar"></param>
        /// <returns></returns>
        private bool gravarItensComanda(int codComanda, List<Prod> itensGravar)
        {
            try
            {
                bool retorno = true;
                // One server timestamp is used for every row, so all items of the transfer share
                // DATA and HORA.
                DateTime dtAgora = db.DateTimeServer();

                foreach (Prod item in itensGravar)
                {
                    // &= keeps writing the remaining rows after a failure; rows already inserted
                    // stay, and the result is false if any insert failed.
                    retorno &= gravarItemComanda(codComanda, item, dtAgora);
                }

                return retorno;
            }
            catch(Exception e)
            {
                log.Save("Erro ao gravar os itens na comanda " + codComanda.ToString(), e);
                return false;
            }

        }
        /// <summary>
        /// grava o item selecionado na comanda.
        /// </summary>
        /// <param name="CodComanda"></param>
        /// <returns></returns>
        private bool gravarItemComanda(int CodComanda, Prod item, DateTime dtAgora)
        {
            try
            {
                // The SQL assistant is shared, so it is cleared before each row is built.
                sa.Clear();
                sa.Table = "CMTCOMANDAVDA";

                sa.AddField("CODCOMANDA", CodComanda);
                sa.AddField("CODBARRA", item.CodBarra);
                sa.AddField("CODVENDEDOR", null); // Removido o vendedor comissao daqui, agora é na mesa CODVENDEDOR
                sa.AddField("DATA", enmTypeDateField.DateNow, dtAgora);
                sa.AddField("HORA", enmTypeDateField.TimeNow, dtAgora);
                sa.AddField("TERMINAL", null);
                // Status 1 is the open-item code that validaComanda queries.
                sa.AddField("STATUS", 1);
                sa.AddField("PRECOVENDA", item.VlrVenda);
                sa.AddField("QTDE", item.Qtde);
                sa.AddField("VLRTOTAL", item.VlrTotal);
                // DTMOVTO comes from the configured sales movement date, while DATA and HORA come
                // from the server time.
                sa.AddField("DTMOVTO", enmTypeDateField.DateNow, parametros.Vendas.DataMovimento);
                sa.AddField("LUGARMESA", 0);
                sa.AddField("NRPESSOAS", null);
                sa.AddField("IDMONTAGEM", item.IdMontagem);

                // Package columns are written for every row once the transfer contains a package;
                // rows outside any package then carry -1 and null.
                if (idEmbalagem > 0)
                {
                    sa.AddField("IDEMBALAGEM", item.IdEmbalagem);
                    sa.AddField("CODBARRA_EMBALAGEM", item.CodBarraEmbalagem);
                }

                // CODVENDEDOR is added again, with the item's seller, only when that value is
                // positive.
                if (item.CodVendedor > 0)
                {
                    sa.AddField("CODVENDEDOR", item.CodVendedor);
                }

                return sa.Insert("ID");
            }
            catch (Exception e)
            {
                log.Save("Erro ao salvar item " + item.CodBarra + " na comanda" + CodComanda.ToString() + "!", e);
                return false;
            }
        }

        #endregion
    }
}
