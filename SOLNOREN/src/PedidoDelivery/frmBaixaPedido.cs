/*
 * Lets the user manually settle ("baixa") a delivery order by moving it and its open items from
 * status AB to BT. Typing a code and pressing Enter, leaving the code field, or clicking the
 * search button all go through PesquisaPedido. PesquisaPedido loads the order's status into
 * txtStatus and enables or disables confirm. Confirming runs MudaStatusPedido, which decides only
 * from that displayed status. An order passed in as being edited elsewhere is refused at every
 * lookup.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Draberix.Dialog;
using Draberix.Class;
using Draberix.Models;
using Draberix.Forms;

namespace SOLNOREN.PedidoDelivery
{
    public partial class frmBaixaPedido : mdlBaseEdit
    {
        /// <summary>
        /// When non-zero, the order is looked up as soon as the form loads.
        /// </summary>
        private int codPedidoBaixar = 0;
        /// <summary>
        /// Order currently open in another editor; PesquisaPedido refuses to load it.
        /// </summary>
        private int codPedEmUso = 0;

        public frmBaixaPedido()
        {
            InitializeComponent();
        }

        public frmBaixaPedido(int codPedido, int codPedidoEmUso)
        {
            InitializeComponent();
            codPedidoBaixar = codPedido;
            codPedEmUso = codPedidoEmUso;
        }

        #region Métodos Metodos

        private void MudaStatusPedido()
        {
            // Fetches only the order's items that are still AB, and this query runs before the
            // status test below.
            DataSet dsItem = Global.db.AsDataset(" SELECT I.CODPEDIDO, I.STATUS " +
                    " FROM PEDIDO P " +
                    " INNER JOIN PEDIDOITEM I ON(P.CODPEDIDO = I.CODPEDIDO) " +
                    " WHERE I.STATUS = 'AB' AND P.CODPEDIDO = " + this.txtCodPedido.AsInt.ToString());

            // The branch is chosen from txtStatus as filled by PesquisaPedido, not from a fresh
            // read of the order.
            if (txtStatus.Text == "AB")
            {
                // The order is settled only when at least one item is still AB; an order with no
                // open items is left unchanged.
                if (dsItem.Tables.Count != 0 && dsItem.Tables[0].Rows.Count != 0)
                {
                    // Both updates keep the STATUS = 'AB' filter, so items already in another
                    // state are not touched.
                    Global.db.ToModify("UPDATE PEDIDO SET STATUS = 'BT' WHERE STATUS = 'AB' AND CODPEDIDO = " 
                        + this.txtCodPedido.AsInt.ToString());
                    Global.db.ToModify("UPDATE PEDIDOITEM SET STATUS = 'BT' WHERE STATUS = 'AB' AND CODPEDIDO = " 
                        + this.txtCodPedido.AsInt.ToString());

                    // The bar is sized to the number of open items and stepped once per item after
                    // the updates. For example, 3 items give a maximum of 3 and three steps.
                    pbBaixaPedido.Minimum = 0;
                    pbBaixaPedido.Maximum = dsItem.Tables[0].Rows.Count;
                    pbBaixaPedido.Step = 1;

                    for (int x = 0; x < dsItem.Tables[0].Rows.Count; x++)
                    {
                        pbBaixaPedido.PerformStep();
                    }

                    Msg.Information("Pedido " + this.txtCodPedido.Text + " Baixado com Sucesso!");
                }
                else
                {
                    Msg.Information("O Pedido selecionado não possui itens!");
                }

            }
            else if (txtStatus.Text == "BT")
            {
                Msg.Information("Pedido já Baixado!");
            }
            else if (txtStatus.Text == "Pedido não Existente!")
            {
                Msg.Information("Pedido informado não existe!");
            }
            else
            {
                Msg.Information("O Status do pedido selecionado não permite Baixa Manual!");
            }
        }

        private void PesquisaPedido(int Cod)
        {
            // Blocks the order being edited elsewhere before any lookup, then clears both fields.
            if (Cod != 0 && Cod == codPedEmUso)
            {
                //Exceção adicionada para evitar que o usuário faça a baixa de um pedido
                //que esteja atualmente em edição.
                Msg.Warning("O pedido " + Cod.ToString() + " está em uso atualmente.\n" +
                    "  O pedido não pode ser baixado!");
                txtCodPedido.Clear();
                txtStatus.Clear();
                txtCodPedido.Select();
            }
            else
            {
                // Clearing first makes sure a failed lookup does not leave the previous order's
                // status on screen.
                txtCodPedido.Clear();
                txtStatus.Clear();

                string sqlStr = " SELECT P.CODPEDIDO, P.STATUS, P.CODCLI, C.FANTASIA, P.DTEMISSAO, " +
                                " P.VLRTOTAL, C.NRCARTAO " +
                                " FROM PEDIDO P " +
                                "   INNER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI)";

                // With no code, opens a search dialog over all orders joined to their clients. If
                // the dialog is cancelled, Cod stays 0 and nothing is loaded.
                if (Cod == 0)
                {
                    AdvancedQuery ViewPedido = new AdvancedQuery(Global.db, "Baixa Manual de Pedido", "Consulta");

                    ViewPedido.Sql = sqlStr;
                    ViewPedido.AddColumn("Cod Pedido", "CODPEDIDO", 90);
                    ViewPedido.AddColumn("Status", "STATUS", 90);
                    ViewPedido.AddColumn("Cod Cliente", "CODCLI", 90);
                    ViewPedido.AddColumn("Fantasia", "FANTASIA", 240);
                    ViewPedido.AddColumn("Dt Emissão", "DTEMISSAO", 120);
                    ViewPedido.AddColumn("Valor", "VLRTOTAL", 120);
                    ViewPedido.AddColumn("Núm. Cartão", "NRCARTAO", 90);
                    
                    if (ViewPedido.Confirmed())
                    {
                        Cod = ViewPedido.ID.ToInt();
                        // The chosen row goes through the same in-use check as a typed code.
                        if (Cod != 0 && Cod == codPedEmUso)
                        {
                            Msg.Warning("O pedido " + Cod.ToString() + " está em uso atualmente.\n" +
                                "  O pedido não pode ser baixado!");
                            txtCodPedido.Select();
                            return;
                        }
                        txtCodPedido.Text = Cod.ToString();
                    }
                }

                if (Cod != 0)
                {
                    // Appends the code filter to the same base query the search dialog used.
                    DataSet ds = Global.db.AsDataset(sqlStr + " WHERE CODPEDIDO = " + Cod.ToString());

                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        txtCodPedido.AsInt = ConvertValue.ToInt("CODPEDIDO", ds);
                        this.txtStatus.Text = ConvertValue.ToString("STATUS", ds);
                    }
                    else                    
                    {
                        // For an unknown code, the field is cleared and the status stays empty.
                        txtCodPedido.Text = "";
                        Msg.Information("Número de Pedido escolhido não existe!");
                        txtCodPedido.Select();
                    }
                }

                // Only BT disables confirm; any other status, including empty, enables it and
                // leaves the decision to MudaStatusPedido.
                if (this.txtStatus.Text == "BT")
                {
                    Msg.Information("Pedido Selecionado já está baixado!");
                    btnConfirmar.Enabled = false;
                    txtCodPedido.Select();
                }
                else
                {
                    btnConfirmar.Enabled = true;
                    btnConfirmar.Select();
                }
            }
        }

        #endregion

        #region Métodos sobreescritos

        private void frmBaixaPedido_Load(object sender, System.EventArgs e)
        {
            if (codPedidoBaixar != 0)
            {
                PesquisaPedido(codPedidoBaixar);
            }

            txtCodPedido.Select();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            PesquisaPedido(0);
        }

        private void txtCodPed_Leave(object sender, System.EventArgs e)
        {
            if (this.txtCodPedido.Text != "")
            {
                PesquisaPedido(txtCodPedido.AsInt);
            }
        }

        private void txtCodPed_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                PesquisaPedido(txtCodPedido.AsInt);
            }
        }

        /// <summary>
        /// The status change runs before the base class finishes the confirm.
        /// </summary>
        public override void ToConfirm()
        {
            MudaStatusPedido();

            base.ToConfirm();
        }

        public override void ToCancel()
        {
            base.ToCancel();
        }

        #endregion

        #region Classes Auxiliares

        class cls_PedidoItens
        {
            public int codPedido { get; set; }

            public string statusPedido { get; set; }
        }

        #endregion

    }
}
