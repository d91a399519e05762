/*
 * Prints a delivery or corporate order on up to three outputs at once: a local dual printer, a
 * remote printer and a named report. Check boxes pick the outputs, and their state is remembered
 * in Config.xml. ImprimirPedido opens the dialog modally, optionally prefilled with the order
 * code, the order type, and products and seller taken from the caller's item list. The constructor
 * opens the sales parameters and the identification for the point of sale whose number is stored
 * in Config.xml. Confirming checks that a code is entered and the order is not cancelled, prints,
 * then closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Params;
using Draberix.Solus;
using Draberix.Solus.Param;
using SOLNOREN.EnmUtils;
using SOLNOREN.VDA;

namespace SOLNOREN.Printer
{
    public partial class frmImprimirDelivery : frmBaseImpressao
    {
        /// <summary>
        /// Static, so every instance shares one settings object; it is ready before the instance
        /// field identificadorPV is initialised, and that field reads it.
        /// </summary>
        private static Param Config = new Param(Application.StartupPath + "\\Config.xml");
        DatabaseConnection db = null;
        dbUtils dbu = null;
        Parametros par = null;

        /// <summary>
        /// Public so ImprimirPedido can set them before the dialog is shown; Imprimir reads
        /// aTipoPedido to pick the report, and the remote print uses the product and seller fields.
        /// </summary>
        public enmTipoPedido aTipoPedido = enmTipoPedido.PedidoDelivery;
        public int aCodigoPedido = 0;
        public int aCodVendedor = 0;
        public string aNomeVendedor = string.Empty;
        public List<Prod> Produtos = new List<Prod>();

        /// <summary>
        /// Read once per instance from the IdentificadorPV key; the constructor uses it to open the
        /// point-of-sale identification.
        /// </summary>
        int identificadorPV = iniciaIdentificador();

        private frmImprimirDelivery()
        {
            InitializeComponent();
        }

        public frmImprimirDelivery(DatabaseConnection aDatabase, dbUtils aDbUtils, Parametros aParametros)
        {
            InitializeComponent();
            db = aDatabase;
            dbu = aDbUtils;
            par = aParametros;
            
            // Both parameter groups are opened before the dialog is shown; Imprimir later reads
            // the origin id, the remote printer settings and the report names from them.
            par.Vendas.Open();

            par.Identificacao.Open(identificadorPV, "SOLNOREN");
        }

        private void frmImprimirDelivery_Load(object sender, EventArgs e)
        {
            btnConfirmar.Text = "Imprimir  F11";
            // Restores the three independent output choices saved at the last close.
            cbDual.Checked = Config.Key("PedidoDeliveryUsaDual").ToBool();
            cbDualRemota.Checked = Config.Key("PedidoDeliveryUsaDualRemota").ToBool();
            cbReport.Checked = Config.Key("PedidoDeliveryUsaReport").ToBool();
            
            txtCodPedido.Select();
        }

        private void frmImprimirDelivery_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, including cancel, so the choices carry over to the next order.
            Config.EditKey("PedidoDeliveryUsaDual", cbDual.Checked);
            Config.EditKey("PedidoDeliveryUsaDualRemota", cbDualRemota.Checked);
            Config.EditKey("PedidoDeliveryUsaReport", cbReport.Checked);
            Config.Save();
        }

        private bool PedidoCancelado(int aCodPedido)
        {
            // Only an exact status of CA counts as cancelled; any other status lets the print go
            // ahead.
            string status = db.SQL("SELECT STATUS FROM PEDIDO WHERE CODPEDIDO = " + aCodPedido.ToString()).ToString();
            return status == "CA";
        }

        private void Imprimir(int aCodPedido)
        {               
            // One printer helper serves all outputs. Unlike the credit dialog the checks are not
            // exclusive, so with all three boxes checked the order is printed three ways.
            clsImprimirDelivery aImprimirDelivery = new clsImprimirDelivery(aCodPedido, db, dbu, par.Identificacao.idOrigem);

            if (cbDual.Checked)
            {
                aImprimirDelivery.ImprimirDual();
            }

            if (cbDualRemota.Checked)
            {
                // The remote print is skipped without any message when no remote printer path is
                // configured.
                if (!string.IsNullOrEmpty(par.Geral.PathImpRemota))
                {
                    DateTime? vDtEntrega = null;
                    DateTime? vHrEntrega = null;
                    string strTipoEntrega = db.SQL("SELECT TE.DESCRICAO FROM CDPEDIDOTPENTR TE INNER JOIN PEDIDO P ON (P.CODTPENTR = TE.CODTPENTR) WHERE P.CODPEDIDO = " + aCodPedido.ToString()).ToString();
                    DataSet dsPedidoItem = db.AsDataset("SELECT I.*, P.DTENTREGA, P.HRENTREGA FROM PEDIDOITEM I INNER JOIN PEDIDO P ON I.CODPEDIDO = P.CODPEDIDO WHERE I.CODPEDIDO = " + aCodPedido.ToString());
                    if (dsPedidoItem != null && dsPedidoItem.Tables.Count > 0 && dsPedidoItem.Tables[0].Rows.Count > 0)
                    {
                        // When the order has stored items they replace the products passed in by
                        // ImprimirPedido. With no items, the caller's list and seller are sent
                        // unchanged and both delivery values stay null.
                        Produtos.Clear();
                        for (int i = 0; i <= (dsPedidoItem.Tables[0].Rows.Count - 1); i++)
                        {
                            // Each item is looked up by barcode through FindProd using the remote
                            // printer type; the stored observation, quantity, assembly flag and
                            // seller are then set from the row.
                            FindProd finder = new FindProd(db, dbu, par.Identificacao.idOrigem, par.Geral.TipoImpRemota);

                            Prod p = new Prod();
                            finder.QtdeBusca = ConvertValue.ToDecimal("QTDE", i, dsPedidoItem);
                            finder.BuscaProduto(ref p, ConvertValue.ToString("CODBARRA", i, dsPedidoItem));
                            p.Obs = ConvertValue.ToString("OBS", i, dsPedidoItem);
                            p.Qtde = ConvertValue.ToDecimal("QTDE", i, dsPedidoItem);
                            p.Flags.Montado = ConvertValue.ToBool("MONTAGEM", i, dsPedidoItem);
                            p.CodVendedor = ConvertValue.ToInt("CODVENDEDOR", i, dsPedidoItem);
                            // Seller code and name are overwritten on every row, so the last
                            // item's seller is the one printed; the name query runs once per item.
                            aCodVendedor = ConvertValue.ToInt("CODVENDEDOR", i, dsPedidoItem);
                            aNomeVendedor = db.SQL("SELECT C.NOME FROM CDCOLABORADORES C INNER JOIN CDVENDEDORES V ON (V.IDCDCOLABORADORES = C.IDCDCOLABORADORES) WHERE V.CODVENDEDOR = "+ aCodVendedor.ToString()).ToString();
                            Produtos.Add(p);
                        }
                        // Delivery date and hour come from the joined PEDIDO columns, which carry
                        // the same order's values on every row.
                        vDtEntrega = ConvertValue.ToDateTime("DTENTREGA", dsPedidoItem);
                        vHrEntrega = ConvertValue.ToDateTime("HRENTREGA", dsPedidoItem);
                    }
                    aImprimirDelivery.ImprimirRemota(aCodVendedor, aCodPedido, Produtos, aNomeVendedor, strTipoEntrega, vDtEntrega, vHrEntrega, strTipoEntrega);
                }
            }

            if (cbReport.Checked)
            {
                // Any order type other than PedidoDelivery uses the corporate order report.
                if (aTipoPedido == enmTipoPedido.PedidoDelivery)
                {
                    if (!string.IsNullOrEmpty(par.Vendas.ReportPedDelivery))
                    {
                        aImprimirDelivery.ImprimirReport(par.Vendas.ReportPedDelivery);
                    }
                    else
                    {
                        Msg.Warning("O relatório do pedido delivery não está configurado. Favor verificar!");
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(par.Vendas.ReportPedCorp))
                    {
                        aImprimirDelivery.ImprimirReport(par.Vendas.ReportPedCorp);
                    }
                    else
                    {
                        Msg.Warning("O relatório do pedido corporativo não está configurado. Favor verificar!");
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the credit dialog this override does not call the base handler. Enabled is
        /// checked first so that F11 after the button was disabled below does nothing.
        /// </summary>
        protected override void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (btnConfirmar.Enabled)
            {
                if (txtCodPedido.Text.Trim() == string.Empty)
                {
                    Msg.Warning("O código do pedido é de preenchimento obrigatório. Favor verificar!");
                }
                else if (PedidoCancelado(ConvertValue.ToInt(txtCodPedido.Text.Trim())))
                {
                    // The code is cleared and focus returned so another order can be typed without
                    // leaving the dialog.
                    Msg.Warning("O pedido selecionado está cancelado. Só é permitido a impressão de pedidos em aberto. Favor verificar!");
                    txtCodPedido.Text = "";
                    txtCodPedido.Select();
                }
                else
                {
                    // The code typed in the box, not the one passed to ImprimirPedido, decides
                    // what is printed.
                    aCodigoPedido = ConvertValue.ToInt(txtCodPedido.Text.Trim());
                    btnConfirmar.Enabled = false;
                    Imprimir(aCodigoPedido);
                    Close();
                }
            }
        }

        public override void ToConfirm()
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F11 is the key shown on the confirm caption.
            if (msg.WParam.ToInt32() == (int)Keys.F11)
            {
                // Goes through the same checks as a click, including the Enabled guard.
                btnConfirmar_Click(this, new EventArgs());
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cbDual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirmar.Select();
            }
        }

        /// <summary>
        /// Opens the local printer setup only after an administrator login succeeds; the setup form
        /// is shown modelessly and this dialog stays open.
        /// </summary>
        private void configuraImpressoraLocal()
        {
            LoginAdm login = new LoginAdm(db, dbu);
            if (login.Show())
            {
                frmConfiguraImpLocal f = new frmConfiguraImpLocal();
                f.Show();                
            }
        }

        public static void ImprimirPedido(DatabaseConnection aDatabase, dbUtils aDbUtils, Parametros par, int aCodPedido, List<cls_PedidoPropostaItem> arrPrint)
        {
            // Defaults the order type to delivery.
            ImprimirPedido(aDatabase, aDbUtils, par, aCodPedido, arrPrint, enmTipoPedido.PedidoDelivery);
        }

        public static void ImprimirPedido(DatabaseConnection aDatabase, dbUtils aDbUtils, Parametros par, int aCodPedido, List<cls_PedidoPropostaItem> arrPrint, enmTipoPedido tp)
        {
            frmImprimirDelivery frm = new frmImprimirDelivery(aDatabase, aDbUtils, par);

            try
            {
                // A code of zero leaves the box empty for the operator to fill in.
                if (aCodPedido != 0)
                    frm.txtCodPedido.Text = aCodPedido.ToString();                

                frm.aTipoPedido = tp;
                int CodVendedor = 0;
                string NomeVendedor = "";

                if (arrPrint != null)
                {
                    for (int i = 0; i <= arrPrint.Count - 1; i++)
                    {
                        frm.Produtos.Add(arrPrint[i].Produto);

                        // The first nonzero seller code and the first non-empty seller name are
                        // kept, and the two may come from different items.
                        if (CodVendedor == 0)
                            CodVendedor = arrPrint[i].CodVendedor;

                        if (NomeVendedor == "")
                            NomeVendedor = arrPrint[i].DescVendedor;
                    }
                }

                frm.aCodigoPedido = aCodPedido;
                frm.aCodVendedor = CodVendedor;
                frm.aNomeVendedor = NomeVendedor;

                frm.ShowDialog();
            }
            finally
            {
                frm.Dispose();
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            configuraImpressoraLocal();
        }
        
        /// <summary>
        /// When the key has no value it is set to 0 first, then read back as an integer.
        /// </summary>
        private static int iniciaIdentificador()
        {
            if (Config.Key("IdentificadorPV").Value == null)
                Config.Key("IdentificadorPV", 0);

            int identificador = Config.Key("IdentificadorPV").ToInt();
            return identificador;
        }
    }
}
