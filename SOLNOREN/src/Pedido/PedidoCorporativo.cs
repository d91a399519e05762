/*
 * Opens a searchable grid of sales orders and their clients, and wires its insert, update, consult
 * and print actions to order-form handlers. Cadastrar must run first, because it stores the origin
 * code in a static field that each form handler passes to mdfCadPedido. Update checks the order's
 * status, its financial entries and its client before opening the form. Consult checks only the
 * client, and skips that check for status MD.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Notify;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Sql_Assistant;
using SOLNOREN.Printer;
using SOLNOREN.VDA;
using SOLNOREN.Impressao;
using System.Windows;
using Draberix.Solus.Param;
using SOLNOREN.Pedido;
using SOLNOREN.EnmUtils;

namespace SOLNOREN.Pedido
{
    public static class PedidoCorporativo
    {
        /// <summary>
        /// Form built by the latest handler call. It is disposed as soon as the form call returns
        /// but is not cleared, so between actions it holds a disposed form.
        /// </summary>
        static mdfCadPedido cad = null;
        /// <summary>
        /// Set by Cadastrar and read by every form handler. Because it is static, a later Cadastrar
        /// call changes it for grids that are already open.
        /// </summary>
        static int idOrigem;

        /// <summary>
        /// Opens the edit form only after three guards pass. Each failed guard sets the ref code to
        /// 0 and warns before returning.
        /// </summary>
        private static void Rg_OnUpdate(ref int Code)
        {
            string aStatus = Global.db.SQL("SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = " + Code.ToString()).ToString();
            if (aStatus != "AB")
            {
                Code = 0;
                Msg.Warning("Só é permitido a alteração de pedidos abertos.");
                return;
            }

            // A nonzero IDLANCFIN means some 'P' financial entry for this order has status BT and
            // an entry date before today, which blocks editing.
            if (Global.db.SQL("SELECT IDLANCFIN FROM LANC_FIN WHERE IDREF = " + Code.ToString() + " AND IDLANCTELAS = 'P' "
                            + "AND DTENTRADA < CURRENT_DATE AND STATUS = 'BT' ").ToInt() != 0)
            {
                Code = 0;
                Msg.Warning("Pedido com títulos já movimentados!");
                return;
            }

            // The inner join with INATIVO = 'N' returns an empty string both when the client row
            // is missing and when the client is inactive.
            string sCodCli = Global.db.SQL("SELECT P.CODCLI FROM PEDIDO P INNER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI) WHERE C.INATIVO = 'N' AND CODPEDIDO = " + Code.ToString()).ToString();
            if (string.IsNullOrEmpty(sCodCli))
            {
                Code = 0;
                Msg.Warning("O cliente vinculado a este pedido não pode ser encontrado. Favor verificar!");
                return;
            }

            cad = new mdfCadPedido(idOrigem);
            Cadastro.TelaDados(ref Code, "Primeiro selecione um pedido para alterar", cad);
            cad.Dispose();
        }

        /// <summary>
        /// Unlike update, a failed client check here only warns and returns, and leaves the code
        /// unchanged.
        /// </summary>
        private static void Rg_OnConsult(ref int Code)
        {
            string aStatus = Global.db.SQL("SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = " + Code.ToString()).ToString();
            if (aStatus != "MD")
            { 
                string sCodCli = Global.db.SQL("SELECT P.CODCLI FROM PEDIDO P INNER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI) WHERE C.INATIVO = 'N' AND CODPEDIDO = " + Code.ToString()).ToString();
                if (string.IsNullOrEmpty(sCodCli))
                {
                    Msg.Warning("O cliente vinculado a este pedido não pode ser encontrado. Favor verificar!");
                    return;
                }
            }
                
            cad = new mdfCadPedido(idOrigem);
            Cadastro.TelaDados(ref Code, "Primeiro selecione um pedido para consultar", cad, Draberix.Models.enmStatusForm.Consult);
            cad.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            cad = new mdfCadPedido(idOrigem);
            Code = Cadastro.Run(cad);
            cad.Dispose();
        }

        private static void Rg_OnToPrint(ref int Code)
        {
            // Prints the selected order with an empty proposal item list and the INI order type.
            frmImprimirDelivery.ImprimirPedido(Global.db, Global.dbu, Global.par, Code, new System.Collections.Generic.List<cls_PedidoPropostaItem>(), enmTipoPedido.INI);
        }

        public static void Cadastrar(int idOrig)
        {
            idOrigem = idOrig;

            // The listing uses a left outer join, so orders without a client row still appear,
            // with blank client columns.
            Draberix.Forms.Register Rg = new Draberix.Forms.Register(Global.db);
            Rg.AddColumn("Codigo", "P.CODPEDIDO", 60, HorizontalAlignment.Right);
            Rg.AddColumn("Status", "P.STATUS", 40, HorizontalAlignment.Center);
            Rg.AddColumn("Cod. Cli.", "C.CODCLI", 60, HorizontalAlignment.Right);
            Rg.AddColumn("Cliente", "C.RAZAOSOCIAL", 200, HorizontalAlignment.Left);
            Rg.AddColumn("Fantasia", "C.FANTASIA", 200, HorizontalAlignment.Left);
            Rg.AddColumn("Emissão", "P.DTEMISSAO", 80, HorizontalAlignment.Center);
            Rg.AddColumn("Desconto", "P.PERDESC", 90, HorizontalAlignment.Right);
            // Total uses the sale-price digit count rather than the value digit count.
            Rg.AddColumn("Total", "P.VLRTOTAL", 120, HorizontalAlignment.Right, fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda));
            Rg.AddColumn("Núm. Cartão", "C.NRCARTAO", 90, HorizontalAlignment.Right);

            Rg.SQL = "SELECT P.CODPEDIDO, P.STATUS, C.CODCLI, C.RAZAOSOCIAL, C.FANTASIA, P.DTEMISSAO, P.PERDESC, P.VLRTOTAL, C.NRCARTAO FROM PEDIDO P LEFT OUTER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI) ";
            Rg.PrimaryKey = "CODPEDIDO";
            Rg.Text = "Pedido de venda";
            Rg.OnInsert += new Draberix.Forms.InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new Draberix.Forms.UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.OnToConsult += new Draberix.Forms.UpdateConsultEventHandler(Rg_OnConsult);
            Rg.OnToPrint += new Draberix.Forms.UpdateConsultEventHandler(Rg_OnToPrint);
            Rg.Show();
        }

    }
}
