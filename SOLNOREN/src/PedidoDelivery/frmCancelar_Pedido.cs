/*
 * Cancels an order by its code, which the user types or picks from a lookup grid. Confirming
 * checks the STATUS stored in PEDIDO, and only an order whose status is "AB" is changed. For such
 * an order, the order and its items are set to "CA", CancelarLancamento.Start is called with the
 * code, and the quantities of its items and their complements go back into stock. ToConfirm drives
 * the work and, on success, stores the code in PedidoCancelado before calling the base ToConfirm;
 * a caller can also set that field before the form loads to prefill the code box.
 */
namespace SOLNOREN.PedidoDelivery
{
    using Draberix.Class;
    using Draberix.Controls;
    using Draberix.Dialog;
    using Draberix.Forms;
    using Draberix.Models;
    using Draberix.Solus.Financeiro.BLL;
    using Draberix.Solus.MovEstoque;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmCancelar_Pedido : mdlBaseEdit
    {
        private IContainer components;
        private Label label1;
        /// <summary>
        /// Last status read from PEDIDO by either the lookup or CancelarPedido; it stays empty
        /// until one of them finds a row.
        /// </summary>
        private string StatusPedido;
        public kcmTextBox txtCodPedido;
        protected Button btnPesquisa;
        /// <summary>
        /// Zero means no order; nonzero values are copied into the code box on load and overwritten
        /// with the cancelled code on a successful confirm.
        /// </summary>
        public int PedidoCancelado;

        public frmCancelar_Pedido()
        {
            this.StatusPedido = "";
            this.PedidoCancelado = 0;
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns true when ToConfirm may go on, and false when it must keep the dialog open
        /// because the order is not cancellable.
        /// </summary>
        private bool CancelarPedido()
        {
            DataSet ds = Global.db.AsDataset(" SELECT CODPEDIDO, STATUS FROM PEDIDO WHERE CODPEDIDO = " + this.txtCodPedido.AsInt);
            // No matching order returns true without touching anything, so ToConfirm still accepts
            // the typed code.
            if ((ds.Tables.Count == 0) || (ds.Tables[0].Rows.Count <= 0))
            {
                return true;
            }
            this.StatusPedido = ConvertValue.ToString("STATUS", ds);
            if (this.StatusPedido == "AB")
            {
                // Status first, then the launch removal, then the stock return; all three use the
                // code still in the box.
                this.MudaStatusPedido(this.txtCodPedido.AsInt);
                this.RemoveLancamentosAnteriores(this.txtCodPedido.AsInt);
                this.VoltaEstoquePedido(this.txtCodPedido.AsInt);
                return true;
            }
            if (this.StatusPedido == "CA")
            {
                Msg.Warning("Pedido já cancelado, permitido somente cancelar pedidos em aberto!");
            }
            else if (this.StatusPedido == "BT")
            {
                Msg.Warning("Pedido já baixado, permitido somente cancelar pedidos em aberto!");
            }
            // Any status other than "AB" clears the box, including values with no warning of their
            // own.
            this.txtCodPedido.Clear();
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmCancelar_Pedido_Load(object sender, EventArgs e)
        {
            this.txtCodPedido.Select();
            // Runs after the focus call, so a prefilled code lands in an already focused box.
            if (this.PedidoCancelado != 0)
            {
                this.txtCodPedido.Text = this.PedidoCancelado.ToString();
            }
        }

        /// <summary>
        /// Builds the layout inside the base form's tab pages and wires the search button click,
        /// the code box Enter and the form Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.txtCodPedido = new kcmTextBox(this.components);
            this.btnPesquisa = new Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            base.SuspendLayout();
            this.tbGeneral.Controls.Add(this.btnPesquisa);
            this.tbGeneral.Controls.Add(this.txtCodPedido);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new Size(0xc5, 0x2b);
            this.tcEdit.Size = new Size(0xcd, 0x45);
            base.btnCancelar.Location = new Point(0x7b, 0x4e);
            base.btnConfirmar.Location = new Point(8, 0x4e);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x34, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Pedido n.";
            this.txtCodPedido.AsDateTime = new DateTime(0x7d9, 7, 0x11, 7, 0x2c, 3, 0x109);
            this.txtCodPedido.AsDecimal = 0;
            this.txtCodPedido.AutoFormat = false;
            this.txtCodPedido.AutoTypeValue = enmAutoTypeValue.TextNumeric;
            this.txtCodPedido.DestacaValorNegativo = false;
            this.txtCodPedido.Location = new Point(90, 11);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.SelectedColor = SystemColors.Info;
            this.txtCodPedido.Size = new Size(100, 20);
            this.txtCodPedido.TabIndex = 2;
            this.txtCodPedido.TextAlign = HorizontalAlignment.Right;
            this.txtCodPedido.UnSelectedColor = SystemColors.Window;
            this.txtCodPedido.Enter += new EventHandler(this.txtCodPedido_Enter);
            this.btnPesquisa.ForeColor = Color.Transparent;
            this.btnPesquisa.Image = Properties.Resources.lupa;
            this.btnPesquisa.Location = new Point(0x3d, 9);
            this.btnPesquisa.Margin = new Padding(2, 3, 2, 3);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new Size(0x1d, 0x17);
            this.btnPesquisa.TabIndex = 15;
            this.btnPesquisa.Click += new EventHandler(this.btnPesquisa_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0xdb, 0x6b);
            base.Name = "frmCancelar_Pedido";
            this.Text = "Cancelar Pedido";
            base.Load += new EventHandler(this.frmCancelar_Pedido_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void MudaStatusPedido(int CodPedido)
        {
            // The STATUS = 'AB' guard means rows already in another status are left as they are.
            Global.db.ToModify("UPDATE PEDIDO SET STATUS = 'CA' WHERE STATUS = 'AB' AND CODPEDIDO = " + CodPedido);
            // Items follow the same guard, so an item with a different status keeps it even though
            // the order becomes "CA".
            Global.db.ToModify("UPDATE PEDIDOITEM SET STATUS = 'CA' WHERE STATUS = 'AB' AND CODPEDIDO = " + CodPedido);
        }

        /// <summary>
        /// Only looks an order up and warns about its status; nothing is cancelled here, which
        /// happens later in ToConfirm.
        /// </summary>
        private void PesquisaCancelar(int Cod)
        {
            this.txtCodPedido.Clear();
            string sql = " SELECT P.CODPEDIDO, P.STATUS, C.CODCLI, C.FANTASIA, P.DTEMISSAO, P.VLRTOTAL, C.NRCARTAO FROM PEDIDO P " +
                " INNER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI) ";
            // Code 0 opens the lookup grid over every order; if the user backs out, Cod stays 0
            // and the method ends with the box empty.
            if (Cod == 0)
            {
                AdvancedQuery query = new AdvancedQuery(Global.db, "Baixa Manual de Pedido", "Consulta");
                query.Sql = sql;
                query.AddColumn("Cod Pedido", "CODPEDIDO", 90);
                query.AddColumn("Status", "STATUS", 90);
                query.AddColumn("Cod Cliente", "CODCLI", 90);
                query.AddColumn("Fantasia", "FANTASIA", 240);
                query.AddColumn("Dt Emissão", "DTEMISSAO", 120);
                query.AddColumn("Valor", "VLRTOTAL", 120);
                query.AddColumn("Núm. Cartão", "NRCARTAO", 90);
                if (query.Confirmed())
                {
                    Cod = query.ID.ToInt();
                    this.txtCodPedido.Text = Cod.ToString();
                }
            }
            if (Cod != 0)
            {
                DataSet ds = Global.db.AsDataset(sql + " WHERE CODPEDIDO = " + Cod);
                // When no row matches, StatusPedido keeps whatever value it had before this call.
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    this.txtCodPedido.AsInt = ConvertValue.ToInt("CODPEDIDO", ds);
                    this.StatusPedido = ConvertValue.ToString("STATUS", ds);
                }
                if (this.StatusPedido == "CA")
                {
                    Msg.Warning("Pedido já cancelado, permitido somente cancelar pedidos em aberto!");
                }
                else if (this.StatusPedido == "BT")
                {
                    Msg.Warning("Pedido já baixado, permitido somente cancelar pedidos em aberto!");
                }
            }
        }

        private void RemoveLancamentosAnteriores(int CodPedido)
        {
            // The literal "P" is passed through unchanged together with the order code.
            CancelarLancamento.Start(Global.db, Global.dbu, CodPedido, "P");
        }

        private void txtCodPedido_Enter(object sender, EventArgs e)
        {
            this.txtCodPedido.SelectAll();
        }

        public override void ToConfirm()
        {
            // A blank or whitespace-only box never reaches CancelarPedido.
            if (this.txtCodPedido.Text.Trim() != "")
            {
                if (this.CancelarPedido())
                {
                    // Read back from the box, so it holds the code that was just processed.
                    this.PedidoCancelado = this.txtCodPedido.AsInt;
                    base.ToConfirm();
                }
                else
                {
                    this.txtCodPedido.Select();
                }
            }
            else
            {
                Msg.Warning("O código do pedido é de preenchimento obrigatório. Favor verificar!");
                this.txtCodPedido.Select();
            }
        }

        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            this.PesquisaCancelar(0);
        }

        /// <summary>
        /// Runs two passes, first over the order items and then over their complements, and posts
        /// each quantity as a stock entry tagged with the order, the client and the server date.
        /// </summary>
        private void VoltaEstoquePedido(int CodPedido)
        {
            string sql = " SELECT ITEM.CODBARRA, ITEM.QTDE, PED.CODCLI  FROM PEDIDOITEM ITEM " +
                " INNER JOIN PEDIDO PED ON ITEM.CODPEDIDO = PED.CODPEDIDO  WHERE ITEM.CODPEDIDO = " + CodPedido;
            DataSet ds = Global.db.AsDataset(sql, "CDPRODUTOS");
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        string hoje = Global.db.DateTimeServer().ToShortDateString();
                        for (int i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
                        {
                            string cod = ConvertValue.ToString("CODBARRA", i, ds);
                            // The service flag is fetched with one query per item row, since the
                            // item query does not join the product table.
                            string iss = Global.db.SQL("SELECT ISS FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(cod)).ToString();
                            decimal qtde = ConvertValue.ToDecimal("QTDE", i, ds);
                            // "N" always returns stock, while "S" does so only when
                            // AlteraEstoqueServico is on; for example, 2 units of an "S" item with
                            // the flag off are skipped, and any other value is skipped too.
                            if ((iss == "N") || ((iss == "S") && Global.par.Geral.AlteraEstoqueServico))
                            {
                                string codcli = ConvertValue.ToString("CODCLI", i, ds);
                                string extraInfo = "Cancelamento Pedido: " + CodPedido.ToString() + " - Cliente: " + codcli + " - Data: " + hoje;
                                // The quantity comes back into stock as an entry; the note text
                                // marks it as a cancellation.
                                Global.Alterar_Estoque(cod, qtde, TipoMovimentacao.Entrada, extraInfo);
                            }
                        }
                    }
                }
            }
            // Inner joins up to PEDIDO and CDPRODUTOS, so a complement whose bar code has no
            // product row is not returned.
            string adicionais =
@"
	select	pc.CODBARRA, pc.QUANTIDADE, p.ISS, pe.CODCLI 
	from	PEDIDOITEMCOMPLEMENTO as pc
	join	PEDIDOITEM as pi
	on		pi.CODPEDIDOITEM = pc.CODPEDIDOITEM
	join	PEDIDO as pe     
	on		pe.CODPEDIDO = pi.CODPEDIDO        
	join	CDPRODUTOS as p 
	on		p.CODBARRA = pc.CODBARRA        
	where	pe.CODPEDIDO = " + CodPedido;
            DataSet dsAdic = Global.db.AsDataset(adicionais);
            if (dsAdic != null)
            {
                if (dsAdic.Tables.Count > 0)
                {
                    if (dsAdic.Tables[0].Rows.Count > 0)
                    {
                        string hojeAdic = Global.db.DateTimeServer().ToShortDateString();
                        for (int i = 0; i <= (dsAdic.Tables[0].Rows.Count - 1); i++)
                        {
                            string codBarraAdic = ConvertValue.ToString("CODBARRA", i, dsAdic);
                            // Here ISS comes from the join rather than from a separate query per
                            // row.
                            string issAdic = ConvertValue.ToString("ISS", i, dsAdic);
                            decimal qtdeAdic = ConvertValue.ToDecimal("QUANTIDADE", i, dsAdic);
                            // Applies the same rule as the item pass, so complements of service
                            // products follow the same setting.
                            if ((issAdic == "N") || ((issAdic == "S") && Global.par.Geral.AlteraEstoqueServico))
                            {
                                string codcli = ConvertValue.ToString("CODCLI", i, dsAdic);
                                string extraInfo = "Cancelamento Pedido: " + CodPedido.ToString() + " - Cliente: " + codcli + " - Data: " + hojeAdic;
                                Global.Alterar_Estoque(codBarraAdic, qtdeAdic, TipoMovimentacao.Entrada, extraInfo);
                            }
                        }
                    }
                }
            }
        }
    }
}
