using Draberix.Class;
using System.Data;

using SOLNOREN.VDA;

namespace SOLNOREN.PedidoDelivery
{
    //Essa class cancela o pedido Delivery e devolve o estoque dos seus itens
    public class clsCancelarPedidoDelivery
    {
        /// <summary>
        /// 0 means no order, and IsPedidoExists treats it as not found without querying the
        /// database.
        /// </summary>
        private int CodigoPedido = 0;
        private string Status = "";

        private bool blnMostrarMensagens = false;

        public clsCancelarPedidoDelivery(int aCodPedido, bool aMostrarMensagens)
        {
            CodigoPedido = aCodPedido;
            blnMostrarMensagens = aMostrarMensagens;
        }

        #region Métodos Privados (IsPedidoExists, PodeBaixar, RemoveLancamentosAnteriores, ...

        //verifica se o pedido existe e carrega o seu status
        private bool IsPedidoExists()
        {
            if (CodigoPedido != 0)
            {
                string strSql = "SELECT CODPEDIDO, STATUS FROM PEDIDO WHERE CODPEDIDO = {0} ";
                DataSet ds = Global.db.AsDataset(string.Format(strSql, CodigoPedido), "PEDIDO");

                // A missing order leaves Status as "", which also makes CancelarPedido return
                // false.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Status = ConvertValue.ToString("STATUS", ds);
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// A parcel that is already paid blocks the whole cancellation. Only orders with nothing
        /// paid can be undone.
        /// </summary>
        private bool PodeBaixar()
        {
            //verifica se o pedido não tem títulos pagos no financeiro
            return !Draberix.Solus.Financeiro.BLL.VerificaTitulos.Pagos(Global.db, Global.dbu, "P", CodigoPedido.ToString());
        }

        private void RemoveLancamentosAnteriores()
        {
            Draberix.Solus.Financeiro.BLL.CancelarLancamento.Start(Global.db, Global.dbu, CodigoPedido, "P");
        }

        private bool MudaStatusPedido()
        {
            // ToModify returns false when the update fails. CancelarPedido stops at that point,
            // before the financial entries are removed.
            return Global.db.ToModify(("UPDATE PEDIDO SET STATUS = 'CA' WHERE CODPEDIDO = " + CodigoPedido.ToString()));
        }

        //Volta estoque do pedido
        private void VoltaEstoquePedido()
        {
            string strSql = " SELECT ITEM.CODBARRA, ITEM.QTDE, PED.CODCLI " +
                            " FROM PEDIDOITEM ITEM " +
                            " INNER JOIN PEDIDO PED ON ITEM.CODPEDIDO = PED.CODPEDIDO " +
                            " WHERE ITEM.CODPEDIDO = " + CodigoPedido.ToString();

            // The product table is read again for each row to check the ISS flag. Services (S) go
            // back into stock only when AlteraEstoqueServico is set, and any other ISS value is
            // skipped.
            DataSet ds = Global.db.AsDataset(strSql, "CDPRODUTOS");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string strData = Global.db.DateTimeServer().ToShortDateString();

                for (int cont = 0; cont <= ds.Tables[0].Rows.Count - 1; cont++)
                {
                    string strCodBarra = ConvertValue.ToString("CODBARRA", cont, ds);
                    string strIss = Global.db.SQL("SELECT ISS FROM CDPRODUTOS WHERE CODBARRA = " +
                                    Global.dbu.QuotedStr(strCodBarra)).ToString();

                    decimal Qtde = ConvertValue.ToDecimal("QTDE", cont, ds);

                    if ((strIss == "N") ||
                            (strIss == "S" && Global.par.Geral.AlteraEstoqueServico)
                        )
                    {
                        string strCodCli = ConvertValue.ToString("CODCLI", cont, ds);
                        string strObs = "Cancelamento Pedido: " + CodigoPedido.ToString() +
                            " - Cliente: " + strCodCli + " - Data: " + strData;

                        // Goes through Global.Alterar_Estoque, so kits and packages return stock
                        // to their components.
                        Global.Alterar_Estoque(strCodBarra, Qtde, Draberix.Solus.MovEstoque.TipoMovimentacao.Entrada, strObs);
                    }
                }
            }
        }

        #endregion

        #region Métodos Públicos (Cancelar)

        /// <summary>
        /// Only open (AB) or MD orders are cancelled. The steps run in a fixed order: the payment
        /// check, then admin release, then the status change to CA, then removing financial
        /// entries, and finally the stock return.
        /// </summary>
        public bool CancelarPedido()
        {
            if (IsPedidoExists())
            {
                if ((Status == "AB") || (Status == "MD"))
                {
                    // If the admin does not release the order, the method falls through and
                    // returns false with no message.
                    if (PodeBaixar())
                    {
                        //verifica se é necessário informar uma senha de autorização
                        if (fnc.AdmLiberou(Global.db, Global.dbu))
                        {
                            //Muda o status do pedido para cancelado
                            if (!MudaStatusPedido())
                            {
                                if (blnMostrarMensagens)
                                    Global.le.Save("Não foi possivel cancelar o pedido n. " + CodigoPedido.ToString());
                                return false;
                            }

                            //Removo os lançamentos anteriores
                            RemoveLancamentosAnteriores();

                            // Devolve ao estoque os itens do pedido
                            VoltaEstoquePedido();
                            // This success message is shown even when blnMostrarMensagens is
                            // false.
                            Draberix.Dialog.Msg.Warning("Operação concluída com sucesso!");
                            return true;
                        }
                    }
                    else
                    {
                        if (blnMostrarMensagens)
                            Draberix.Dialog.Msg.Warning("Este pedido não pode ser cancelado por ter parcelas pagas no financeiro. Favor verificar!");
                        return false;
                    }
                }
                else if ((Status == "BT") || (Status == "BP"))
                {
                    if (blnMostrarMensagens)
                        Draberix.Dialog.Msg.Warning("Pedido já baixado, permitido somente cancelar pedidos em aberto!");
                    return false;
                }
                else if (Status == "CA")
                {
                    if (blnMostrarMensagens)
                        Draberix.Dialog.Msg.Warning("O pedido selecionado já está cancelado. Favor verificar!");
                    return false;
                }
            }
            else
            {
                if (blnMostrarMensagens)
                    Draberix.Dialog.Msg.Warning("Pedido inexistente!");
                return false;
            }

            // Any status other than AB, MD, BT, BP or CA ends here, returning false with no
            // message.
            return false;
        }

        #endregion
    }
}
