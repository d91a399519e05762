/*
 * Sales order form built on the shared order/proposal base form. It loads an existing order into
 * PedidoProposta and arrItens, and it lets the user pull lines from the client's recent orders,
 * from a template order or from open proposals. Confirmar saves in a fixed sequence: GravarPedido
 * writes the header and yields the order code, LancamentoFinanceiro posts the receivable and
 * salesperson commissions, GravarItens writes each line and moves stock, and imported proposals
 * are then written off and linked. The steps share state through fields: ModeloAnterior is
 * compared with PedidoProposta.PedidoModelo, dcmPercDescForma is filled by the payment callback
 * for the commission calculation, and item.Comissao set during the financial step is what
 * GravarItens later saves.
 */
namespace SOLNOREN.Pedido {
    using Draberix.Class;
    using Draberix.Controls;
    using Draberix.Database;
    using Draberix.Dialog;
    using Draberix.Models;
    using Draberix.Solus;
    using Draberix.Solus.Data;
    using Draberix.Solus.Financeiro;
    using Draberix.Solus.Financeiro.BLL;
    using Draberix.Solus.Financeiro.DO;
    using Draberix.Solus.Financeiro.ML;
    using Draberix.Solus.Financeiro.UI;
    using Draberix.Solus.MovEstoque;
    using Draberix.Solus.Param;
    using Draberix.Solus.Structs;
    using Draberix.Sql_Assistant;
    using SOLNOREN.VDA;
    using SOLNOREN.Venda.Pedido;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Sales order entry form. It writes PEDIDO and PEDIDOITEM, moves stock, posts the receivable
    /// and salesperson commissions, and writes off imported proposals.
    /// </summary>
    public class mdfCadPedido : mdfBasePedidoProposta {
        #region Components
        private GroupBox gbUltimosPedidos;
        /// <summary>
        /// Lists up to 10 earlier orders of the current client. Double-click or Enter on a row
        /// copies that order's lines into this order through ImportarItensPedido.
        /// </summary>
        private kcmListview lstUltimosPedidos;
        private IContainer components = null;
        #endregion

        #region Globals    
        /// <summary>
        /// Rebuilt from scratch by PesquisaUltimosPedidos on every client change. Its entries are
        /// shown in lstUltimosPedidos in the same order.
        /// </summary>
        public List<cls_PedidoProposta> arrUltimosPedidos = new List<cls_PedidoProposta>();

        /// <summary>
        /// Filled by ImportarProposta. On confirm, a non-empty list triggers BaixarItensProposta,
        /// BaixarProposta and GravarPedidosProp.
        /// </summary>
        public List<clsPropostaImportada> Propostas = new List<clsPropostaImportada>();

        /// <summary>
        /// Product copies with line totals and salesperson codes, used only for commissions.
        /// PreencheGenProdutos fills it, and CalculaComissoesVendedores and
        /// PreencheComissoesVendedores read it.
        /// </summary>
        public List<Draberix.Solus.Prod> genProdutos = new List<Draberix.Solus.Prod>();

        /// <summary>
        /// Payment-form discount/surcharge percentage set by SalvarFormasPgto and read by the
        /// commission calculation.
        /// </summary>
        public decimal dcmPercDescForma = 0;

        /// <summary>
        /// Template flag as loaded from the database. Compared with the current flag to decide
        /// rewrites and stock moves.
        /// </summary>
        public bool ModeloAnterior = false;
        #endregion

        private Button btnImportarProposta;
        private Label label11;
        private CheckBox cbModelo;

        private Button btnImportarModelo;
        /// <summary>
        /// Origin id from the constructor, passed to every FindProd product lookup and to the
        /// recent-order import dialog.
        /// </summary>
        private int idOrigem;
        private GroupBox groupBox1;
        private Label label15;
        private kcmMaskedTextBox txtHoraEntrega;
        private CheckBox chkDefinirData;
        private kcmTextBox txtDataEntrega;

        #region Dispose
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Form Designer generated code

      
        /// <summary>
        /// Adds the controls this form has beyond the base (recent-order list, proposal and
        /// template buttons, template checkbox, delivery group) and moves or re-tabs inherited
        /// controls. It also wires the Load, client code and name TextChanged, list DoubleClick and
        /// KeyDown, template CheckedChanged and delivery checkbox handlers used below.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gbUltimosPedidos = new System.Windows.Forms.GroupBox();
            this.lstUltimosPedidos = new Draberix.Controls.kcmListview();
            this.btnImportarProposta = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.cbModelo = new System.Windows.Forms.CheckBox();
            this.btnImportarModelo = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDataEntrega = new Draberix.Controls.kcmTextBox(this.components);
            this.chkDefinirData = new System.Windows.Forms.CheckBox();
            this.txtHoraEntrega = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.tbItens.SuspendLayout();
            this.pnlItens.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbUltimosPedidos.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 510);
            // 
            // txtObs
            // 
            this.txtObs.AsDateTime = new System.DateTime(2008, 7, 29, 14, 22, 14, 363);
            this.txtObs.Location = new System.Drawing.Point(75, 115);
            this.txtObs.Size = new System.Drawing.Size(590, 53);
            this.txtObs.TabIndex = 21;
            this.txtObs.Text = "";
            // 
            // tbItens
            // 
            this.tbItens.Size = new System.Drawing.Size(672, 444);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 478);
            this.label14.Text = "Cliente - F8    Adicionar produto - F9    Excluir produto - F10    Importar bas" +
                "eado em modelo - F11";
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.Location = new System.Drawing.Point(395, 510);
            // 
            // pnlItens
            // 
            this.pnlItens.Size = new System.Drawing.Size(672, 444);
            // 
            // pnBotoes
            // 
            this.pnBotoes.Location = new System.Drawing.Point(0, 408);
            this.pnBotoes.TabIndex = 0;
            // 
            // btnAdicionarProduto
            // 
            this.btnAdicionarProduto.TabIndex = 0;
            // 
            // btnExcluirProduto
            // 
            this.btnExcluirProduto.TabIndex = 1;
            // 
            // lblProduto
            // 
            this.lblProduto.TabIndex = 2;
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.TabIndex = 1;
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2008, 7, 29, 14, 22, 14, 472);
            this.txtCodBarra.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.TabIndex = 0;
            // 
            // lstItens
            // 
            this.lstItens.Size = new System.Drawing.Size(664, 330);
            this.lstItens.TabIndex = 0;
            // 
            // cbModoRapido
            // 
            this.cbModoRapido.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 196);
            this.label6.TabIndex = 28;
            // 
            // lstVendedores
            // 
            this.lstVendedores.Location = new System.Drawing.Point(75, 195);
            this.lstVendedores.Size = new System.Drawing.Size(590, 69);
            this.lstVendedores.TabIndex = 29;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Size = new System.Drawing.Size(2, 15);
            this.lblCodigo.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(129, 16);
            // 
            // label8
            // 
            this.label8.TabIndex = 7;
            // 
            // btnConsultarCliente
            // 
            this.btnConsultarCliente.Location = new System.Drawing.Point(430, 41);
            this.btnConsultarCliente.Size = new System.Drawing.Size(99, 21);
            this.btnConsultarCliente.TabIndex = 12;
            // 
            // lblSubstituicao
            // 
            this.lblSubstituicao.Location = new System.Drawing.Point(8, 79);
            this.lblSubstituicao.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(386, 79);
            this.label12.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 118);
            this.label13.TabIndex = 20;
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.AsDateTime = new System.DateTime(2008, 7, 29, 14, 22, 14, 581);
            this.txtCodCliente.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodCliente.TabIndex = 8;
            this.txtCodCliente.TextChanged += new System.EventHandler(this.txtCodCliente_TextChanged);
            // 
            // btnPesqCodCliente
            // 
            this.btnPesqCodCliente.TabIndex = 9;
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.Size = new System.Drawing.Size(246, 14);
            this.lblRazaoSocial.TabIndex = 11;
            this.lblRazaoSocial.TextChanged += new System.EventHandler(this.lblRazaoSocial_TextChanged);
            // 
            // txtVlrDesconto
            // 
            this.txtVlrDesconto.AsDateTime = new System.DateTime(2008, 7, 29, 14, 22, 14, 596);
            this.txtVlrDesconto.Location = new System.Drawing.Point(199, 80);
            this.txtVlrDesconto.TabIndex = 16;
            // 
            // txtPercDesconto
            // 
            this.txtPercDesconto.AsDateTime = new System.DateTime(2008, 7, 29, 14, 22, 14, 596);
            this.txtPercDesconto.Location = new System.Drawing.Point(75, 80);
            this.txtPercDesconto.TabIndex = 15;
            // 
            // txtVlrAcrescimo
            // 
            this.txtVlrAcrescimo.AsDateTime = new System.DateTime(2008, 7, 29, 14, 22, 14, 612);
            this.txtVlrAcrescimo.Location = new System.Drawing.Point(577, 80);
            this.txtVlrAcrescimo.TabIndex = 19;
            // 
            // txtPercAcrescimo
            // 
            this.txtPercAcrescimo.AsDateTime = new System.DateTime(2008, 7, 29, 14, 22, 14, 612);
            this.txtPercAcrescimo.Location = new System.Drawing.Point(453, 80);
            this.txtPercAcrescimo.TabIndex = 18;
            // 
            // btnCriaCliente
            // 
            this.btnCriaCliente.TabIndex = 10;
            // 
            // lblDtEmissao
            // 
            this.lblDtEmissao.Location = new System.Drawing.Point(182, 16);
            // 
            // lblOrigem
            // 
            this.lblOrigem.Location = new System.Drawing.Point(406, 16);
            this.lblOrigem.Text = "LOCAL";
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(353, 16);
            // 
            // lblCaracteresDigitados
            // 
            this.lblCaracteresDigitados.Location = new System.Drawing.Point(195, 181);
            this.lblCaracteresDigitados.Size = new System.Drawing.Size(13, 13);
            this.lblCaracteresDigitados.TabIndex = 23;
            this.lblCaracteresDigitados.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(72, 173);
            this.label5.TabIndex = 22;
            // 
            // lblCaracteresDisponiveis
            // 
            this.lblCaracteresDisponiveis.Location = new System.Drawing.Point(398, 181);
            this.lblCaracteresDisponiveis.TabIndex = 25;
            this.lblCaracteresDisponiveis.Text = "400";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(271, 173);
            this.label9.TabIndex = 24;
            // 
            // lblMaximoDigitar
            // 
            this.lblMaximoDigitar.Location = new System.Drawing.Point(636, 173);
            this.lblMaximoDigitar.TabIndex = 27;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(531, 173);
            this.label7.TabIndex = 26;
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.btnImportarModelo);
            this.tbGeneral.Controls.Add(this.cbModelo);
            this.tbGeneral.Controls.Add(this.btnImportarProposta);
            this.tbGeneral.Controls.Add(this.gbUltimosPedidos);
            this.tbGeneral.Size = new System.Drawing.Size(672, 444);
            this.tbGeneral.Controls.SetChildIndex(this.label5, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblCaracteresDigitados, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label7, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblMaximoDigitar, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label9, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblCaracteresDisponiveis, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label117, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblOrigem, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblDtEmissao, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lstVendedores, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label6, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label3, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblCodigo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label4, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label8, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblRazaoSocial, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnPesqCodCliente, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtCodCliente, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnConsultarCliente, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblSubstituicao, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtPercDesconto, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtVlrDesconto, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label12, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtPercAcrescimo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtVlrAcrescimo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label13, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtObs, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnCriaCliente, 0);
            this.tbGeneral.Controls.SetChildIndex(this.gbUltimosPedidos, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnImportarProposta, 0);
            this.tbGeneral.Controls.SetChildIndex(this.cbModelo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnImportarModelo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(680, 470);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(598, 507);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(502, 507);
            // 
            // gbUltimosPedidos
            // 
            this.gbUltimosPedidos.Controls.Add(this.lstUltimosPedidos);
            this.gbUltimosPedidos.Location = new System.Drawing.Point(8, 316);
            this.gbUltimosPedidos.Name = "gbUltimosPedidos";
            this.gbUltimosPedidos.Size = new System.Drawing.Size(659, 125);
            this.gbUltimosPedidos.TabIndex = 32;
            this.gbUltimosPedidos.TabStop = false;
            this.gbUltimosPedidos.Text = "Últimos 10 pedidos";
            // 
            // lstUltimosPedidos
            // 
            this.lstUltimosPedidos.BackColor = System.Drawing.SystemColors.Control;
            this.lstUltimosPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstUltimosPedidos.FullRowSelect = true;
            this.lstUltimosPedidos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstUltimosPedidos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstUltimosPedidos.Location = new System.Drawing.Point(3, 16);
            this.lstUltimosPedidos.Name = "lstUltimosPedidos";
            this.lstUltimosPedidos.OwnerDraw = true;
            this.lstUltimosPedidos.Size = new System.Drawing.Size(653, 106);
            this.lstUltimosPedidos.TabIndex = 0;
            this.lstUltimosPedidos.UseCompatibleStateImageBehavior = false;
            this.lstUltimosPedidos.DoubleClick += new System.EventHandler(this.lstUltimosPedidos_DoubleClick);
            this.lstUltimosPedidos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstUltimosPedidos_KeyDown);
            // 
            // btnImportarProposta
            // 
            this.btnImportarProposta.Location = new System.Drawing.Point(537, 42);
            this.btnImportarProposta.Name = "btnImportarProposta";
            this.btnImportarProposta.Size = new System.Drawing.Size(124, 21);
            this.btnImportarProposta.TabIndex = 13;
            this.btnImportarProposta.Text = "Importar Proposta  F5";
            this.btnImportarProposta.UseVisualStyleBackColor = true;
            this.btnImportarProposta.Click += new System.EventHandler(this.btnImportarProposta_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(159, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Data";
            // 
            // cbModelo
            // 
            this.cbModelo.AutoSize = true;
            this.cbModelo.Location = new System.Drawing.Point(75, 287);
            this.cbModelo.Name = "cbModelo";
            this.cbModelo.Size = new System.Drawing.Size(96, 17);
            this.cbModelo.TabIndex = 30;
            this.cbModelo.Text = "Pedido modelo";
            this.cbModelo.UseVisualStyleBackColor = true;
            this.cbModelo.CheckedChanged += new System.EventHandler(this.cbModelo_CheckedChanged);
            // 
            // btnImportarModelo
            // 
            this.btnImportarModelo.Location = new System.Drawing.Point(486, 11);
            this.btnImportarModelo.Name = "btnImportarModelo";
            this.btnImportarModelo.Size = new System.Drawing.Size(175, 23);
            this.btnImportarModelo.TabIndex = 6;
            this.btnImportarModelo.Text = "Importar baseado em modelo  F11";
            this.btnImportarModelo.UseVisualStyleBackColor = true;
            this.btnImportarModelo.Click += new System.EventHandler(this.btnImportarModelo_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDataEntrega);
            this.groupBox1.Controls.Add(this.chkDefinirData);
            this.groupBox1.Controls.Add(this.txtHoraEntrega);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(241, 268);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(425, 45);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Entrega";
            // 
            // txtDataEntrega
            // 
            this.txtDataEntrega.AsDateTime = new System.DateTime(2008, 7, 29, 14, 22, 14, 721);
            this.txtDataEntrega.AsDecimal = 0;
            this.txtDataEntrega.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtDataEntrega.Location = new System.Drawing.Point(197, 17);
            this.txtDataEntrega.Name = "txtDataEntrega";
            this.txtDataEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDataEntrega.Size = new System.Drawing.Size(100, 20);
            this.txtDataEntrega.TabIndex = 1;
            this.txtDataEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // chkDefinirData
            // 
            this.chkDefinirData.AutoSize = true;
            this.chkDefinirData.Location = new System.Drawing.Point(17, 18);
            this.chkDefinirData.Name = "chkDefinirData";
            this.chkDefinirData.Size = new System.Drawing.Size(85, 17);
            this.chkDefinirData.TabIndex = 0;
            this.chkDefinirData.Text = "Definir Data ";
            this.chkDefinirData.UseVisualStyleBackColor = true;
            this.chkDefinirData.CheckedChanged += new System.EventHandler(this.chkDefinirData_CheckedChanged);
            this.chkDefinirData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkDefinirData_KeyDown);
            // 
            // txtHoraEntrega
            // 
            this.txtHoraEntrega.Location = new System.Drawing.Point(353, 16);
            this.txtHoraEntrega.Mask = "00:00";
            this.txtHoraEntrega.Name = "txtHoraEntrega";
            this.txtHoraEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtHoraEntrega.Size = new System.Drawing.Size(68, 20);
            this.txtHoraEntrega.TabIndex = 2;
            this.txtHoraEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHoraEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtHoraEntrega.ValidatingType = typeof(System.DateTime);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(317, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Hora";
            // 
            // mdfCadPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(694, 538);
            this.Name = "mdfCadPedido";
            this.Text = "Pedido de Venda";
            this.Load += new System.EventHandler(this.mdfCadPedido_Load);
            this.tbItens.ResumeLayout(false);
            this.pnlItens.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.gbUltimosPedidos.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Construtor
        /// <summary>
        /// InitializeComponent runs first so every control exists. The origin id is then kept for
        /// later product lookups.
        /// </summary>
        public mdfCadPedido(int idOrig) {
            InitializeComponent();
            idOrigem = idOrig;
        }

        #region Impedir o Fechamento sem querer
    
/// <summary>
/// Runs before the focused control sees the key, so F11 starts the template import from any field
/// on the form.
/// </summary>
protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
	    // Compares only the key code in WParam, so F11 with any modifier also triggers the
	    // template import.
	    if(((int)msg.WParam) == ((int)System.Windows.Forms.Keys.F11)) {
		     // Calls the click handler directly, with this form as sender, instead of going
		     // through the button.
		     btnImportarModelo_Click(this, new EventArgs());
		     // Returning true marks F11 as handled, so the focused control does not also receive
		     // it.
		     return true;
	    }
     // Every other key goes to the base, which can process its own shortcuts.
     return base.ProcessCmdKey(ref msg, keyData);
}
        #endregion
        #endregion

        #region Métodos

        /// <summary>
        /// Loads one order for editing or viewing. The header goes into PedidoProposta and each
        /// PEDIDOITEM row becomes an "A" line in arrItens, then the controls are filled. A code of
        /// 0 runs only the base load.
        /// </summary>
        public override void CarregaValoresAlteracao(int aCodPedido) {
            base.CarregaValoresAlteracao(aCodPedido);
            if (aCodPedido != 0) {
                // The key is an int, so it is concatenated straight into the query.
                DataSet dsPedido = Global.db.AsDataset("SELECT * FROM PEDIDO WHERE CODPEDIDO = " + aCodPedido.ToString(), "PEDIDO");
                if (dsPedido != null && dsPedido.Tables.Count > 0 && dsPedido.Tables[0].Rows.Count > 0) {
                    // The column-name overloads without a row index read the first row, which is
                    // the only row for one CODPEDIDO.
                    PedidoProposta.CodPedidoProposta = ConvertValue.ToInt("CODPEDIDO", dsPedido);
                    PedidoProposta.DtEmissao = ConvertValue.ToDateTime("DTEMISSAO", dsPedido);
                    // Orders have no validity date.
                    PedidoProposta.DtValidade = DateTime.MinValue;
                    PedidoProposta.CodCli = ConvertValue.ToInt("CODCLI", dsPedido);
                    PedidoProposta.CodForma = ConvertValue.ToInt("CODFORMA", dsPedido);
                    PedidoProposta.CodCond = ConvertValue.ToInt("CODCOND", dsPedido);
                    PedidoProposta.CodUsuario = ConvertValue.ToInt("CODUSUARIO", dsPedido);
                    PedidoProposta.IdPedPropOrigem = ConvertValue.ToInt("IDPEDPROPORIGEM", dsPedido);
                    PedidoProposta.Importacao = ConvertValue.ToString("IMPORTACAO", dsPedido);
                    PedidoProposta.NomeCompt = ConvertValue.ToString("NOMECOMPT", dsPedido);
                    PedidoProposta.Obs = ConvertValue.ToString("OBS", dsPedido);
                    PedidoProposta.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", dsPedido);
                    PedidoProposta.PercDesconto = ConvertValue.ToDecimal("PERDESC", dsPedido);
                    PedidoProposta.Status = ConvertValue.ToString("STATUS", dsPedido);
                    PedidoProposta.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", dsPedido);
                    PedidoProposta.VlrDesconto = ConvertValue.ToDecimal("VLRDESC", dsPedido);
                    PedidoProposta.VlrTotal = ConvertValue.ToDecimal("VLRTOTAL", dsPedido);
                    // Turns the stored CODTABPRECO into the full price-table struct whose code and
                    // description are used by the import checks.
                    PedidoProposta.TabPreco = fnc.SelectTabPreco(Global.db, ConvertValue.ToInt("CODTABPRECO", dsPedido));
                    // Delivery is considered set whenever DTENTREGA reads as a non-empty string.
                    PedidoProposta.UsaDataEntrega = ConvertValue.ToBool(!string.IsNullOrEmpty(ConvertValue.ToString("DTENTREGA", dsPedido)));
                    PedidoProposta.PedidoModelo = ConvertValue.ToBool("MODELO", dsPedido);
                    // Snapshot of the flag as stored. GravarItens and AlteraEstoqueItem compare it
                    // with the current flag to decide on rewrites and stock moves.
                    ModeloAnterior = PedidoProposta.PedidoModelo;

                    // The delivery checkbox is left as Load set it (checked), and the stored
                    // moment is split into a dd/MM/yyyy date and an HH:mm time.
                    if (PedidoProposta.UsaDataEntrega) {
                        DateTime entrega = ConvertValue.ToDateTime("DTENTREGA", dsPedido);
                        txtDataEntrega.Text = entrega.ToString("dd/MM/yyyy");
                        txtHoraEntrega.Text = entrega.ToString("HH:mm");
                    } else {
                        txtDataEntrega.Clear();
                        txtHoraEntrega.Clear();
                        // Unchecking runs chkDefinirData_CheckedChanged, which clears and disables
                        // both delivery boxes again.
                        chkDefinirData.Checked = false;
                    }
                    if (Global.par.Vendas.Truncar_Vlr_Prod)
                        PedidoProposta.VlrTotal = Global.TruncarValor(PedidoProposta.VlrTotal);
                    // CheckedChanged fires only when the value changes, so it fires only for
                    // template orders. There it also unchecks delivery and clears and disables the
                    // client code box.
                    cbModelo.Checked = PedidoProposta.PedidoModelo;
                    if (PedidoProposta.PedidoModelo) {
                        // Template orders get no item context menu.
                        lstItens.ContextMenu = null;
                    }
                    // Reads every line of the order and rebuilds it as an in-memory line.
                    DataSet dsPedidoItem = Global.db.AsDataset("SELECT * FROM PEDIDOITEM WHERE CODPEDIDO = " + aCodPedido.ToString(), "PEDIDOITEM");
                    if (dsPedidoItem != null && dsPedidoItem.Tables.Count > 0 && dsPedidoItem.Tables[0].Rows.Count > 0) {
                        for (int i = 0; i <= dsPedidoItem.Tables[0].Rows.Count - 1; i++) {
                            string CodigoBarra = ConvertValue.ToString("CODBARRA", i, dsPedidoItem);
                            // This local Prod named genProdutos hides the field of the same name,
                            // and the field is not touched by this loop.
                            Prod genProdutos = new Prod();
                            FindProd fndProd = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
                            // Fills the product by barcode. Its flags (such as Servico) are later
                            // read by AlteraEstoqueItem.
                            fndProd.BuscaProduto(ref genProdutos, CodigoBarra);
                            cls_PedidoPropostaItem genPedProdItem = new cls_PedidoPropostaItem(Global.db, Global.dbu);
                            genPedProdItem.CodBarra = ConvertValue.ToString("CODBARRA", i, dsPedidoItem);
                            // Reads CODPEDIDOITEM through the row indexer instead of the column
                            // helper. GravarItens uses this code as the WHERE key for updates and
                            // deletes.
                            genPedProdItem.CodPedidoPropostaItem = ConvertValue.ToInt(dsPedidoItem.Tables[0].Rows[i]["CODPEDIDOITEM"].ToString());
                            genPedProdItem.CodPedidoProposta = ConvertValue.ToInt("CODPEDIDO", i, dsPedidoItem); ;
                            genPedProdItem.CodGenero = ConvertValue.ToInt("CODGENERO", i, dsPedidoItem);
                            genPedProdItem.CodGrupo = ConvertValue.ToInt("CODGRUPO", i, dsPedidoItem);
                            genPedProdItem.CodSubGrupo = ConvertValue.ToInt("CODSUBGRUPO", i, dsPedidoItem);
                            genPedProdItem.CodVendedor = ConvertValue.ToInt("CODVENDEDOR", i, dsPedidoItem);
                            genPedProdItem.Custo = ConvertValue.ToDecimal("PRECOCUST", i, dsPedidoItem);
                            genPedProdItem.Descricao = ConvertValue.ToString("DESCRICAO", i, dsPedidoItem);
                            genPedProdItem.Obs = ConvertValue.ToString("OBS", i, dsPedidoItem);
                            genPedProdItem.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", i, dsPedidoItem);
                            genPedProdItem.PrecoVend = ConvertValue.ToDecimal("PRECOVEND", i, dsPedidoItem);
                            genPedProdItem.PrecoVendOrig = ConvertValue.ToDecimal("PRECOVENDORIG", i, dsPedidoItem);
                            genPedProdItem.Qtde = ConvertValue.ToDecimal("QTDE", i, dsPedidoItem);
                            if (PedidoProposta.PedidoModelo) {
                                // Template orders never move stock (AlteraEstoqueItem skips them),
                                // so their lines start from a previous quantity of 0 and no stock
                                // is returned for them later.
                                genPedProdItem.QtdeAnterior = 0;
                            }
                            else {
                                genPedProdItem.QtdeAnterior = ConvertValue.ToDecimal("QTDE", i, dsPedidoItem);
                            }
                            // Lines loaded from the database are marked "A", which GravarItens
                            // treats as existing rows to update.
                            genPedProdItem.Status = "A";
                            genPedProdItem.Unidade = ConvertValue.ToString("UNIDADE", i, dsPedidoItem);
                            genPedProdItem.TotalItem = ConvertValue.ToDecimal("TOTALITEM", i, dsPedidoItem);
                            genPedProdItem.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", i, dsPedidoItem);
                            // The discount object gets the line quantity and unit percentage back
                            // from the stored row.
                            genPedProdItem.Desconto.Qtde = ConvertValue.ToDecimal("QTDE", i, dsPedidoItem);
                            genPedProdItem.Desconto.PercDescUnitario = ConvertValue.ToDecimal("PERDESC", i, dsPedidoItem);
                            // Surcharge type is "G" when the order has a percentage surcharge,
                            // else "I" when the line has its own, else "N".
                            genPedProdItem.TipoAcrescimo = PedidoProposta.PercAcrescimo != decimal.Zero ? "G" : genPedProdItem.PercAcrescimo != decimal.Zero ? "I" : "N";

                            // Phone data is loaded by the order and line codes, so GravarItens can
                            // save it again under the same codes.
                            genPedProdItem.blnCelular = fnc.isCelular(Global.db, Global.dbu, genPedProdItem.CodBarra);
                            genPedProdItem.DadosCelular = fnc.getDadosCelular(Global.db, genPedProdItem.CodPedidoProposta, genPedProdItem.CodPedidoPropostaItem);
                            genPedProdItem.Produto = genProdutos;
                            // Current stock is read as a single value from CDPRODUTOS by the
                            // quoted barcode.
                            genPedProdItem.EstoqueAtual = Global.db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(genPedProdItem.CodBarra)).ToDecimal();
                            if (Global.par.Vendas.Truncar_Vlr_Prod) {
                                genPedProdItem.TotalItem = Global.TruncarValor(genPedProdItem.TotalItem);
                            }
                            // Lines are appended, so arrItens is expected to be empty when an
                            // order is loaded.
                            arrItens.Add(genPedProdItem);
                        }
                    }

                    // Runs only after the header and all lines are in place, so the controls see
                    // the complete order.
                    CarregaControlesAlteracao();
                    // The template flag is fixed once an order is loaded, so ModeloAnterior and
                    // PedidoModelo stay equal unless other code changes one.
                    cbModelo.Enabled = false;
                    // No client name on screen, as with template orders saved with client 0,
                    // leaves nothing to look up.
                    if (lblRazaoSocial.Text == "")
                        btnConsultarCliente.Enabled = false;
                }
            }
        }

        /// <summary>
        /// GravarPedido calls this before building its SQL, so the two overrides below are what
        /// gets saved.
        /// </summary>
        public override void PreencheVariaveis() {
            base.PreencheVariaveis();

            // Template orders are saved without a client.
            if (cbModelo.Checked)
                PedidoProposta.CodCli = 0;

            //apagar os Ids para que não busquem novamente a proposta que originou este pedido
            PedidoProposta.Importacao = "";
        }

        /// <summary>
        /// Writes the PEDIDO header from PedidoProposta and the form controls, inserting or
        /// updating according to StatusForm. Returns true with the order code in aCodPedido, or
        /// false when no attempt succeeded.
        /// </summary>
        private bool GravarPedido(out int aCodPedido) {
            // Defaults to now, so an empty date box with the delivery box checked still stores
            // today's date.
            DateTime dtentrega = DateTime.Now;
            PreencheVariaveis();
            // All header fields go into one SqlAssistant, which every retry below reuses
            // unchanged.
            SqlAssistant sql = new SqlAssistant(Global.db, "PEDIDO");
            // Emission date, client, origin and DESC_COMISSAO are written only on insert, so
            // editing never changes them. DESC_COMISSAO starts at 0 and is filled later by
            // PreencheDesc_Comissao.
            if (StatusForm == enmStatusForm.Iserindo) {
                sql.AddField("DTEMISSAO", enmTypeDateField.WithoutTime, PedidoProposta.DtEmissao);
                sql.AddField("CODCLI", PedidoProposta.CodCli);
                sql.AddField("IDPEDPROPORIGEM", PedidoProposta.IdPedPropOrigem);
                sql.AddField("DESC_COMISSAO", 0);
            }
            // Template orders are stored with status "MD", and their lines follow the same rule in
            // GravarItens.
            if (PedidoProposta.PedidoModelo) {
                sql.AddField("STATUS", "MD");
            }
            else {
                sql.AddField("STATUS", PedidoProposta.Status);
            }
            // MODELO comes from the checkbox while STATUS comes from PedidoProposta.PedidoModelo.
            // cbModelo_CheckedChanged keeps the two equal.
            sql.AddField("MODELO", cbModelo.Checked);
            sql.AddField("CODFORMA", PedidoProposta.CodForma);
            sql.AddField("CODCOND", PedidoProposta.CodCond);
            sql.AddField("VLRTOTAL", PedidoProposta.VlrTotal);
            sql.AddField("PERDESC", PedidoProposta.PercDesconto);
            sql.AddField("PERACRES", PedidoProposta.PercAcrescimo);
            sql.AddField("VLRDESC", PedidoProposta.VlrDesconto);
            sql.AddField("VLRACRES", PedidoProposta.VlrAcrescimo);
            sql.AddField("OBS", PedidoProposta.Obs);
            sql.AddField("CODUSUARIO", PedidoProposta.CodUsuario);
            sql.AddField("NOMECOMPT", PedidoProposta.NomeCompt);
            // After a template import the price table is a new empty struct, so its default code
            // is what gets stored.
            sql.AddField("CODTABPRECO", PedidoProposta.TabPreco.codigo);
            if (chkDefinirData.Checked) {
                if (txtDataEntrega.Text != "") {
                    // The date box converts its text to a DateTime, and only that value's date
                    // part is used below.
                    dtentrega = txtDataEntrega.AsDateTime;
                }
                // The masked box shows "  :" when no digits are typed, so that value counts as
                // empty too. Without a time, the current time of day is combined with the chosen
                // date.
                if (txtHoraEntrega.Text != "" && txtHoraEntrega.Text != "  :")
                    dtentrega = ConvertValue.ToDateTime(dtentrega.ToString("dd/MM/yyyy") + " " + ConvertValue.ToDateTime(txtHoraEntrega.Text).ToString("HH:mm"));
                else
                    dtentrega = ConvertValue.ToDateTime(dtentrega.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm"));

                // Stored with time, unlike DTEMISSAO, which is stored without time.
                sql.AddField("DTENTREGA", enmTypeDateField.WithTime, dtentrega);
            }
            else {
                // With no delivery date, DTENTREGA is written as a null string.
                string DtEntregaNula = null;
                sql.AddField("DTENTREGA", DtEntregaNula);
            }

            //Para evitar a formação do código zero como pk da tabela PEDIDO
            aCodPedido = 0;
            // Attempt counter shared by both the insert and update paths.
            int i = 0;
            // Up to 100 attempts. The loop ends by break on success or when the counter runs out.
            // A status other than inserting or editing never breaks, and the method returns false.
            while (i++ < 100) {
                if (StatusForm == enmStatusForm.Iserindo) {
                    // On success Insert fills aCodPedido with the generated CODPEDIDO.
                    if (sql.Insert(out aCodPedido, "CODPEDIDO"))
                        break;
                    // A zero key after a failed insert is logged with the last SQL and the insert
                    // is retried.
                    if (aCodPedido == 0)
                        Global.le.Save("Código do pedido está vindo com valor zero após gravar no banco. Sql original: " + Global.db.LastSql);
                }
                else if (StatusForm == enmStatusForm.Alterando) {
                    // The update is keyed by the code loaded in CarregaValoresAlteracao.
                    if (sql.Update("WHERE CODPEDIDO = " + PedidoProposta.CodPedidoProposta.ToString())) {
                        break;
                    }
                }
            }
            // On insert, the new key becomes the order code used by items, proposal links and the
            // financial posting. On edit, the code loaded from the database is kept.
            if (i < 100) {
                if (StatusForm == enmStatusForm.Iserindo) {
                    PedidoPropostaModificada = aCodPedido;
                    PedidoProposta.CodPedidoProposta = aCodPedido;
                }
                else {
                    aCodPedido = PedidoProposta.CodPedidoProposta;
                    PedidoPropostaModificada = PedidoProposta.CodPedidoProposta;
                }
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// Writes each line by its Status: "N" is inserted under a new key, "A" is updated only
        /// when needed, and "I" is deleted. Each line gets up to 100 attempts. After the attempts
        /// the line's stock is adjusted, whether or not the write succeeded.
        /// </summary>
        private void GravarItens() {
            int i = 0;
            foreach (cls_PedidoPropostaItem item in arrItens) {
                // Each line starts with a fresh attempt count.
                i = 0;
                // Stays empty for "I" lines, so their stock observation begins with " Pedido:".
                string strAcao = "";
                while (i++ < 100) {
                    // A new key is drawn on every attempt for a new line, so a failed insert
                    // retries under a different CODPEDIDOITEM.
                    item.CodPedidoPropostaItem = (item.Status == "N") ? Global.dbu.GeneratorID("PEDIDOITEM", "CODPEDIDOITEM", enmTypeGenerator.ByTable) : item.CodPedidoPropostaItem;
                    bool blnRetorno = false;
                    // A new SqlAssistant for each attempt, so fields never pile up across retries.
                    SqlAssistant sql = new SqlAssistant(Global.db, "PEDIDOITEM");
                    if (item.Status == "N") {
                        strAcao = "Emissão";
                        sql.AddField("CODPEDIDOITEM", item.CodPedidoPropostaItem);
                        sql.AddField("CODPEDIDO", item.CodPedidoProposta);
                        sql.AddField("CODBARRA", item.CodBarra);
                        sql.AddField("CODPROD", item.CodProd);
                        sql.AddField("CODGENERO", item.CodGenero);
                        sql.AddField("CODGRUPO", item.CodGrupo);
                        sql.AddField("CODSUBGRUPO", item.CodSubGrupo);
                        sql.AddField("DESCRICAO", item.Descricao);
                        sql.AddField("QTDE", item.Qtde);
                        sql.AddField("PRECOCUST", item.Custo);
                        sql.AddField("PRECOVEND", item.PrecoVend);
                        sql.AddField("TOTALITEM", item.TotalItem);
                        sql.AddField("OBS", item.Obs);
                        // The percentage is rounded to the configured percent digits before
                        // saving.
                        sql.AddField("PERDESC", Math.Round(item.Desconto.PercDescUnitario, Global.par.Geral.DigitsPercentual));
                        // The stored discount is the unit discount times the quantity, rounded to
                        // the value digits with midpoint-to-even rounding. 1.235 × 3 = 3.705
                        // rounds to 3.70.
                        sql.AddField("VLRDESC", Math.Round(item.Desconto.VlrDescUnitario * item.Qtde, Global.par.Geral.DigitsValor));
                        sql.AddField("PERACRES", Math.Round(item.PercAcrescimo, Global.par.Geral.DigitsPercentual));
                        sql.AddField("VLRACRES", Math.Round(item.VlrAcrescimo, Global.par.Geral.DigitsValor));
                        sql.AddField("UNIDADE", item.Unidade);
                        sql.AddField("CODVENDEDOR", item.CodVendedor);
                        sql.AddField("PRECOVENDORIG", item.PrecoVendOrig);
                        sql.AddField("COMISSAO", item.Comissao);
                        // New lines are always saved with MONTAGEM "N". Updates never change this
                        // field.
                        sql.AddField("MONTAGEM", "N");
                        if (PedidoProposta.PedidoModelo) {
                            sql.AddField("STATUS", "MD");
                        }
                        else {
                            sql.AddField("STATUS", PedidoProposta.Status);
                        }
                    }
                    else if (item.Status == "A") {
                        strAcao = "Alteração";
                        // Loaded lines ("A") are rewritten only when changed or when the template
                        // flag differs from the loaded one. Otherwise the loop ends with no write,
                        // but stock handling below still runs.
                        if (item.blnAlterado || ModeloAnterior != PedidoProposta.PedidoModelo) {
                            sql.AddField("QTDE", item.Qtde);
                            sql.AddField("PRECOVEND", item.PrecoVend);
                            sql.AddField("TOTALITEM", item.TotalItem);
                            sql.AddField("OBS", item.Obs);
                            sql.AddField("PERDESC", Math.Round(item.Desconto.PercDescUnitario, Global.par.Geral.DigitsPercentual));
                            sql.AddField("VLRDESC", Math.Round(item.Desconto.VlrDescUnitario * item.Qtde, Global.par.Geral.DigitsValor));
                            sql.AddField("PERACRES", Math.Round(item.PercAcrescimo, Global.par.Geral.DigitsPercentual));
                            sql.AddField("VLRACRES", Math.Round(item.VlrAcrescimo, Global.par.Geral.DigitsValor));
                            sql.AddField("CODVENDEDOR", item.CodVendedor);

                            if (PedidoProposta.PedidoModelo) {
                                sql.AddField("STATUS", "MD");
                            }
                            else {
                                sql.AddField("STATUS", PedidoProposta.Status);
                            }
                            // Commission on a line is updated only while the order's "P" titles
                            // are unpaid.
                            if (!VerificaTitulos.Pagos(Global.db, Global.dbu, PedidoProposta.CodPedidoProposta, "P")) {
                                sql.AddField("COMISSAO", item.Comissao);
                            }
                        }
                    }
                    // No fields are added for "I" lines, since a delete needs only the WHERE
                    // clause.
                    if (item.Status == "N") {
                        blnRetorno = sql.Insert();
                    }
                    else if (item.Status == "A") {
                        if (item.blnAlterado || ModeloAnterior != PedidoProposta.PedidoModelo) {
                            blnRetorno = sql.Update("WHERE CODPEDIDOITEM = " + item.CodPedidoPropostaItem.ToString());
                        }
                        else {
                            // An unchanged loaded line counts as saved without any write. The
                            // break skips the phone-data save below.
                            blnRetorno = true;
                            break;
                        }
                    }
                    else if (item.Status == "I") {
                        // Deletes by the line's own code, which was loaded from PEDIDOITEM.
                        blnRetorno = sql.Delete("WHERE CODPEDIDOITEM = " + item.CodPedidoPropostaItem.ToString());
                    }
                    if (blnRetorno) {
                        // Phone data is saved only after the line itself was written, with the
                        // line's final order and item codes.
                        if (item.blnCelular == true) {
                            item.DadosCelular.CodPedido = item.CodPedidoProposta;
                            item.DadosCelular.CodPedidoItem = item.CodPedidoPropostaItem;
                            // Only "N" lines insert phone data. Any other status, deleted lines
                            // included, saves it in alter mode.
                            if (item.Status == "N")
                                fnc.GravarDadosCelular(Global.db, Global.dbu, item.DadosCelular, enmStatusForm.Iserindo);
                            else
                                fnc.GravarDadosCelular(Global.db, Global.dbu, item.DadosCelular, enmStatusForm.Alterando);
                        }

                        break;
                    }
                }
                // Stock-movement text with the action, order code, client code and the server's
                // short date, fetched once for each line.
                string strObs = strAcao + " Pedido: " + item.CodPedidoProposta.ToString() + " - Cliente: " + PedidoProposta.CodCli.ToString() + " - Data: " + Global.db.DateTimeServer().ToShortDateString();
                // Runs outside the retry loop, so stock is adjusted even when all 100 attempts
                // failed.
                AlteraEstoqueItem(item, strObs);
            }
        }
        /// <summary>
        /// Links the saved order to each imported proposal with one PEDIDOSPROP row per list entry.
        /// A proposal added twice is linked twice.
        /// </summary>
        private void GravarPedidosProp(int aCodPedido) {
            SqlAssistant sql = new SqlAssistant(Global.db, "PEDIDOSPROP");
            for (int i = 0; i <= Propostas.Count - 1; i++) {
                int j = 0;
                while (j++ < 100) {
                    // Clear resets the fields, so each retry builds the same two-field row again.
                    sql.Clear();
                    sql.AddField("CODPEDIDO", aCodPedido);
                    sql.AddField("CODPROPOSTA", Propostas[i].CodPedidoProposta);
                    // Each proposal is linked to the order with up to 100 insert attempts.
                    if (sql.Insert("IDPEDIDOSPROP")) {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies a line's stock effect after it is written, using the quantity and previous
        /// quantity to decide how much goes out or back in.
        /// </summary>
        private void AlteraEstoqueItem(cls_PedidoPropostaItem Item, string aObs) {
            // Stock moves only for non-template orders and only when the sales parameter allows
            // it. Service products are excluded unless AlteraEstoqueServico is set.
            if (PedidoProposta.PedidoModelo == false) {
                if (Global.par.Vendas.PedidoAlteraEstoque) {
                    if (!(Item.Produto.Flags.Servico == true && Global.par.Geral.AlteraEstoqueServico == false)) {
                        // When inserting, every line reduces stock by its full quantity, whatever
                        // status it came in with.
                        if (StatusForm == enmStatusForm.Iserindo) {
                            // Alterar_Estoque with Reducao takes the quantity out of the barcode's
                            // stock and records aObs with the movement.
                            Global.Alterar_Estoque(Item.CodBarra, Item.Qtde, TipoMovimentacao.Reducao, aObs);
                        }
                        else {
                            // While editing, a line added in this session is treated like a line
                            // on a new order.
                            if (Item.Status == "N") {
                                Global.Alterar_Estoque(Item.CodBarra, Item.Qtde, TipoMovimentacao.Reducao, aObs);
                            }
                            else {
                                // Stock is reversed and reapplied as a pair. If the previous
                                // quantity was 5 and the new one is 3, 5 goes back in and 3 comes
                                // out, a net return of 2. A previous quantity of 0 skips this
                                // unless the template flag changed. Unchanged quantities move
                                // nothing.
                                if ((Item.QtdeAnterior != Item.Qtde && Item.QtdeAnterior > 0) || ModeloAnterior != PedidoProposta.PedidoModelo) {
                                    Global.Alterar_Estoque(Item.CodBarra, Item.QtdeAnterior, TipoMovimentacao.Incremento, aObs);
                                    Global.Alterar_Estoque(Item.CodBarra, Item.Qtde, TipoMovimentacao.Reducao, aObs);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Routes the base confirm action through the save sequence below.
        /// </summary>
        public override void ToConfirm() {
            Confirmar();
        }

        /// <summary>
        /// Disables both buttons while saving so a second click cannot start another save. Every
        /// failure path turns them back on and returns with the form open.
        /// </summary>
        public override void Confirmar() {
            btnConfirmar.Enabled = false;
            btnCancelar.Enabled = false;
            // The base step runs first, and blnPodeGravar is read only after it.
            base.Confirmar();
            if (StatusForm != enmStatusForm.Consultando) {
                if (blnPodeGravar) {
                    int aCodPedido = 0;
                    // The steps run in a fixed order: header, then the financial posting, then
                    // items, then proposal write-off. Items and stock are never touched when the
                    // financial posting is refused, which is what makes the header-only rollback
                    // below sufficient.
                    if (GravarPedido(out aCodPedido)) {
                        // Hands the new code to AtualizaCodCapa_Itens before the financial posting
                        // and the item writes.
                        AtualizaCodCapa_Itens(aCodPedido);
                        // Template orders, and setups without the parameter, skip the receivable
                        // and commissions entirely.
                        if (!PedidoProposta.PedidoModelo && Global.par.Vendas.LancaPedidoNoFinanceiro) {
                            if (!LancamentoFinanceiro()) {
                                if (StatusForm == enmStatusForm.Iserindo) {
                                    //Desfaz o pedido gravado e devolve o último código gerado
                                    Global.db.ToModify("DELETE FROM PEDIDO WHERE CODPEDIDO = " + aCodPedido.ToString());
                                    Global.db.ToModify("UPDATE IDCONTROL SET VALORID = " + (aCodPedido - 1).ToString() + " WHERE NOMETABELA = " + Global.dbu.QuotedStr("PEDIDO"));
                                }
                                btnConfirmar.Enabled = true;
                                btnCancelar.Enabled = true;
                                return;
                            }
                        }
                        // Lines, and with them stock, are written only once the header exists and
                        // any financial posting succeeded.
                        GravarItens();
                        if (Propostas.Count > 0) {
                            // BaixarProposta reads the BAIXADO flags set by BaixarItensProposta,
                            // so it must run second.
                            BaixarItensProposta();
                            BaixarProposta();
                            GravarPedidosProp(aCodPedido);
                        }
                    }
                    else {
                        Msg.Warning("Não foi possível gravar o pedido!");
                        btnConfirmar.Enabled = true;
                        btnCancelar.Enabled = true;
                        return;
                    }
                    // Passes the saved order code to the base before it completes the confirm.
                    // View mode passes null instead.
                    base.ID.CentralObject = aCodPedido;
                    base.ToConfirm();
                }
                else {
                    btnConfirmar.Enabled = true;
                    btnCancelar.Enabled = true;
                }
            }
            else {
                base.ID.CentralObject = null;
                base.ToConfirm();
            }
        }

        /// <summary>
        /// Refills the recent-order list for the client code typed. An empty code or any exception
        /// leaves both the list and its data empty.
        /// </summary>
        private void PesquisaUltimosPedidos() {
            arrUltimosPedidos.Clear();
            lstUltimosPedidos.Clear();
            lstUltimosPedidos.Columns.Clear();
            if (txtCodCliente.Text.Trim() != "") {
                try {
                    // The current order is excluded. In insert mode lblCodigo holds the key
                    // generated on load. Newest first, and only the first 10 rows are kept.
                    string strSql = "SELECT * FROM PEDIDO WHERE CODCLI = {0} AND CODPEDIDO <> {1} ORDER BY DTEMISSAO DESC";
                    // Both codes go through ConvertValue.ToInt, so a non-numeric box becomes
                    // whatever that converts to instead of raising here.
                    DataSet ds = Global.db.AsDataset(string.Format(strSql, ConvertValue.ToInt(txtCodCliente.Text.Trim()), ConvertValue.ToInt(lblCodigo.Text.Trim())), "PEDIDO");
                    if (ds.Tables.Count > 0) {
                        if (ds.Tables[0].Rows.Count > 0) {
                            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++) {
                                // Rows after the tenth are still read but skipped. Rows come
                                // newest first, so the newest 10 are kept.
                                if (i > 9)
                                    continue;
                                else {
                                    cls_PedidoProposta pedProposta = new cls_PedidoProposta();
                                    pedProposta.CodCli = ConvertValue.ToInt("CODCLI", i, ds);
                                    pedProposta.CodCond = ConvertValue.ToInt("CODCOND", i, ds);
                                    pedProposta.CodPedidoProposta = ConvertValue.ToInt("CODPEDIDO", i, ds);
                                    pedProposta.CodUsuario = ConvertValue.ToInt("CODUSUARIO", i, ds);
                                    pedProposta.DtEmissao = ConvertValue.ToDateTime("DTEMISSAO", i, ds);
                                    pedProposta.DtValidade = DateTime.MinValue;
                                    pedProposta.IdPedPropOrigem = ConvertValue.ToInt("IDPEDPROPORIGEM", i, ds);
                                    pedProposta.Importacao = ConvertValue.ToString("IMPORTACAO", i, ds);
                                    pedProposta.NomeCompt = ConvertValue.ToString("NOMECOMPT", i, ds);
                                    pedProposta.Obs = ConvertValue.ToString("OBS", i, ds);
                                    pedProposta.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", i, ds);
                                    pedProposta.PercDesconto = ConvertValue.ToDecimal("PERDESC", i, ds);
                                    pedProposta.Status = ConvertValue.ToString("STATUS", i, ds);
                                    pedProposta.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", i, ds);
                                    pedProposta.VlrDesconto = ConvertValue.ToDecimal("VLRDESC", i, ds);
                                    pedProposta.VlrTotal = ConvertValue.ToDecimal("VLRTOTAL", i, ds);

                                    arrUltimosPedidos.Add(pedProposta);
                                }
                            }
                            // Runs only when rows exist. Otherwise the list stays cleared with no
                            // columns.
                            AtualizaUltimosPedidos();
                        }
                    }
                }
                catch {
                    arrUltimosPedidos.Clear();
                    lstUltimosPedidos.Clear();
                    lstUltimosPedidos.Columns.Clear();
                }
            }
            else {
                arrUltimosPedidos.Clear();
                lstUltimosPedidos.Clear();
                lstUltimosPedidos.Columns.Clear();
            }
        }
        /// <summary>
        /// Draws arrUltimosPedidos into lstUltimosPedidos, adding the columns again after each
        /// Clear.
        /// </summary>
        private void AtualizaUltimosPedidos() {
            // Columns only show in Details view.
            if (lstUltimosPedidos.View == View.LargeIcon) {
                lstUltimosPedidos.View = View.Details;
            }
            lstUltimosPedidos.Clear();
            lstUltimosPedidos.AddColumn("Código", 60, "", HorizontalAlignment.Right);
            lstUltimosPedidos.AddColumn("Emissão", 80, "", HorizontalAlignment.Center);
            // Percent and total columns take display masks from fnc.RetMascara for the configured
            // number of digits.
            lstUltimosPedidos.AddColumn("Desc. %", 80, fnc.RetMascara(Global.par.Geral.DigitsPercentual), HorizontalAlignment.Right);
            lstUltimosPedidos.AddColumn("Acres. %", 80, fnc.RetMascara(Global.par.Geral.DigitsPercentual), HorizontalAlignment.Right);
            lstUltimosPedidos.AddColumn("Valor Total", 100, fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda), HorizontalAlignment.Right);
            foreach (cls_PedidoProposta item in arrUltimosPedidos) {
                // Cells follow the column order: code, short emission date, discount %, surcharge
                // % and total, each number formatted with the same mask as its column.
                string[] strArray = new string[] { item.CodPedidoProposta.ToString(), item.DtEmissao.ToShortDateString(),item.PercDesconto.ToString(fnc.RetMascara(Global.par.Geral.DigitsPercentual)), item.PercAcrescimo.ToString(fnc.RetMascara(Global.par.Geral.DigitsPercentual)), item.VlrTotal.ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda)), null };
                lstUltimosPedidos.AddItems(strArray);
            }
        }
        /// <summary>
        /// Runs on both client code and name changes, so one client change can query twice.
        /// </summary>
        private void lblRazaoSocial_TextChanged(object sender, EventArgs e) {
            PesquisaUltimosPedidos();
        }

        /// <summary>
        /// Every edit of the client code refreshes the recent-order list, even while the code is
        /// only half typed.
        /// </summary>
        private void txtCodCliente_TextChanged(object sender, EventArgs e) {
            PesquisaUltimosPedidos();
        }

        /// <summary>
        /// View-only mode locks every input and button. Cancel is hidden and Confirm takes its
        /// place, so the single button ends the view.
        /// </summary>
        public override void Consultar() {
            base.Consultar();
            //Button
            btnPesqCodCliente.Enabled = false;
            btnCriaCliente.Enabled = false;
            btnConsultarCliente.Enabled = false;
            btnImportarProposta.Enabled = false;
            btnImportarModelo.Enabled = false;
            btnPesqProduto.Enabled = false;
            btnAdicionarProduto.Enabled = false;
            btnExcluirProduto.Enabled = false;
            //Confirmar / Fechar
            btnCancelar.Enabled = false;
            btnCancelar.Visible = false;
            // Confirm moves to where Cancel was.
            btnConfirmar.Location = btnCancelar.Location;
            //Checkbox
            cbModoRapido.Enabled = false;
            cbModelo.Enabled = false;

            //Listviews
            lstUltimosPedidos.DoubleClick -= new EventHandler(lstUltimosPedidos_DoubleClick);
            lstUltimosPedidos.KeyDown -= new KeyEventHandler(lstUltimosPedidos_KeyDown);

            //Campos de texto / input
            txtCodCliente.Enabled = false;
            txtPercDesconto.Enabled = false;
            txtVlrDesconto.Enabled = false;
            txtPercAcrescimo.Enabled = false;
            txtVlrAcrescimo.Enabled = false;
            txtObs.Enabled = false;
            txtCodBarra.Enabled = false;
            txtDataEntrega.Enabled = false;
            txtHoraEntrega.Enabled = false;

            // Disabled boxes are also painted with the control color so they read as not editable.
            txtCodCliente.BackColor = SystemColors.Control;
            txtPercDesconto.BackColor = SystemColors.Control;
            txtVlrDesconto.BackColor = SystemColors.Control;
            txtPercAcrescimo.BackColor = SystemColors.Control;
            txtVlrAcrescimo.BackColor = SystemColors.Control;
            txtObs.BackColor = SystemColors.Control;
            txtCodBarra.BackColor = SystemColors.Control;
            txtDataEntrega.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Prepares the form for its StatusForm. In insert mode it reserves the key shown as the
        /// code, and in edit or view mode it loads the stored order. It always starts with the
        /// delivery date on and set to now.
        /// </summary>
        private void mdfCadPedido_Load(object sender, EventArgs e) {
            // Checking the box runs habilitarDataEntrega, which already fills today's date and
            // time. CarregaValoresAlteracao later overwrites or clears them when editing.
            chkDefinirData.Checked = true;
            txtDataEntrega.Text = DateTime.Now.ToString("dd/MM/yyyy");
            txtHoraEntrega.Text = DateTime.Now.ToString("HH:mm");

            // Text the base form uses to name this document.
            strPedidoProposta = "o pedido";
            // The title follows the mode. View mode also gets "Alterar Pedido".
            this.Text = (StatusForm == enmStatusForm.Iserindo) ? "Incluir Pedido" : "Alterar Pedido";

            if (StatusForm == enmStatusForm.Iserindo) {
                // Shown as the order code and used to keep the current order out of the
                // recent-order list.
                lblCodigo.Text = Global.dbu.GeneratorID("PEDIDO", "CODPEDIDO", enmTypeGenerator.LastKey).ToString();
                txtCodCliente.Select();
            }
            else if (StatusForm == enmStatusForm.Alterando) {
                // Edit loads the order whose id the base holds. Proposal and template imports are
                // then turned off for an existing order.
                CarregaValoresAlteracao(base.ID.ToInt());
                btnImportarProposta.Enabled = false;
                btnImportarModelo.Enabled = false;
                // Reset on load. GravarPedido sets it to the saved code.
                PedidoPropostaModificada = 0;
                txtPercDesconto.Select();
            }
            else if (StatusForm == enmStatusForm.Consultando) {
                // The delivery controls are locked before loading, and Consultar locks the rest
                // afterwards.
                chkDefinirData.Enabled = false;
                 
                txtHoraEntrega.Enabled = false;
                txtDataEntrega.Enabled = false;
                CarregaValoresAlteracao(base.ID.ToInt());
                Consultar();
            }
            // Cleared at the end, after every control has been filled by the load.
            blnCarregando = false;

            // Reformats the hour as HH:mm. The box is enabled just long enough to set the text and
            // then disabled again.
            if (!txtHoraEntrega.Enabled) {
                // Reads the time already in the box, as loaded or as Load set it.
                DateTime HoraEntrega = ConvertValue.ToDateTime(txtHoraEntrega.Text);
                txtHoraEntrega.Enabled = true;
                txtHoraEntrega.Text = HoraEntrega.ToString("HH:mm");
                txtHoraEntrega.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the lines of the selected recent order, once a salesperson is known for the
        /// copies.
        /// </summary>
        private void lstUltimosPedidos_DoubleClick(object sender, EventArgs e) {
            // A salesperson is required. If none is suggested yet, one is looked up before giving
            // up.
            if (VendedorSugestao == 0)
                VendedorSugestao = fnc.getVendedor(Global.db, Global.par);
            if (VendedorSugestao == 0) {
                Msg.Warning("Selecione primeiro um vendedor!");
            }
            else {
                // The client name is passed to the import dialog together with the selected order.
                ImportarItensPedido(lblRazaoSocial.Text.Trim());
            }
        }
        /// <summary>
        /// Enter in the list does the same as a double-click, and Handled keeps the key from going
        /// further.
        /// </summary>
        private void lstUltimosPedidos_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                e.Handled = true;
                lstUltimosPedidos_DoubleClick(sender, new EventArgs());
            }
        }
        /// <summary>
        /// Appends chosen lines of another order as new "N" lines on the current salesperson. A
        /// different price table must be accepted first, and totals are refreshed only when at
        /// least one line was added.
        /// </summary>
        private void ImportarItensPedido(string strRazaoSocial) {
            bool MudouItem = false;
            if (lstUltimosPedidos.SelectedItems.Count > 0) {
                // The first column of the selected row holds the source order code.
                int CodigoPedido = ConvertValue.ToInt(lstUltimosPedidos.SelectedItems[0].Text.Trim());
                // The dialog receives the current line count and the origin id.
                mdfImportarItensCliente imp = new mdfImportarItensCliente(arrItens.Count, idOrigem);
                try {
                    imp.CarregaItens(CodigoPedido, strRazaoSocial);
                    if (imp.Confirmed()) {
                        // 0 means the source table has not been read yet.
                        int TabPreco = 0;
                        foreach (cls_PedidoPropostaItem proposta in imp.arrRetorno) {
                            // The price table is read from the first line's source order. Later
                            // lines reuse it unless that lookup returned 0.
                            if (TabPreco == 0)
                                TabPreco = Global.db.SQL("SELECT CODTABPRECO FROM PEDIDO WHERE CODPEDIDO = " + proposta.CodPedidoProposta.ToString()).ToInt();
                            if (Global.par.Vendas.UsaTabPrecos == true) {
                                // The question is asked at most once. After accepting, the order's
                                // table matches and later lines skip it.
                                if (TabPreco != PedidoProposta.TabPreco.codigo) {
                                    stcTabPreco stcTabPreco = fnc.SelectTabPreco(Global.db, TabPreco);
                                    string strInf = "O pedido está utilizando a tabela de preços \"" + PedidoProposta.TabPreco.descricao + "\" e os produtos que estão sendo importados estão utilizando a tabela de preços \"" + stcTabPreco.descricao + "\". Confirma alterar a tabela de preços do pedido para \"" + stcTabPreco.descricao + "\"?";
                                    if (Msg.Question(strInf)) {
                                        PedidoProposta.TabPreco = stcTabPreco;
                                    }
                                    else {
                                        // Declining stops before any line is added, because the
                                        // check runs on the first line.
                                        strInf = "Todos os itens de um pedido devem utilizar a mesma tabela de preços. Importação dos itens cancelada!";
                                        Msg.Warning(strInf);
                                        return;
                                    }
                                }
                            }
                            FindProd fndProd = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
                            MudouItem = true;
                            cls_PedidoPropostaItem genPedProdItem = new cls_PedidoPropostaItem(Global.db, Global.dbu);
                            genPedProdItem.Produto = new Prod();
                            // Copies the source line's fields. The product is then looked up again
                            // by barcode, filling the new Prod.
                            genPedProdItem.Assign(proposta);
                            fndProd.BuscaProduto(ref genPedProdItem.Produto, genPedProdItem.CodBarra);
                            // Copied lines become new lines with no previous quantity, assigned to
                            // the suggested salesperson.
                            genPedProdItem.Status = "N";
                            genPedProdItem.QtdeAnterior = 0;
                            genPedProdItem.CodVendedor = VendedorSugestao;
                            //CAMPOS CELULAR
                            genPedProdItem.blnCelular = fnc.isCelular(Global.db, Global.dbu, proposta.CodBarra);
                            genPedProdItem.DadosCelular = fnc.getDadosCelular(Global.db, proposta.CodPedidoProposta, proposta.CodPedidoPropostaItem);
                            // Counted again from price, quantity, discount and surcharge, as an added item's total is.
                            genPedProdItem.TotalItem = CalcularTotalItem(genPedProdItem);
                            // The product gets the recomputed line total.
                            genPedProdItem.Produto.VlrTotal = genPedProdItem.TotalItem;
                            arrItens.Add(genPedProdItem);
                        }
                    }
                    if (MudouItem) {
                        RealizarAtualizacoes();
                    }
                }
                finally {
                    // The finally block disposes the dialog on every exit, including the early
                    // return after a declined price table.
                    imp.Dispose();
                }
            }
        }

        /// <summary>
        /// Finds the supplier and payment day for a salesperson through the shared collaborator id
        /// on CDVENDEDORES and CDFORNECEDOR. When several rows match, the first one is used.
        /// </summary>
        public bool RetFornecedorDeVendedor(int CodVendedor, out int CodFornecedor, out int DiaPgto) {
            CodFornecedor = 0;
            DiaPgto = 0;
            try {
                DataSet ds = new DataSet();
                ds = Global.db.AsDataset("SELECT F.CODFORN, V.DIA_PGTO FROM CDVENDEDORES V INNER JOIN CDFORNECEDOR F ON(F.IDCDCOLABORADORES = V.IDCDCOLABORADORES)  WHERE V.CODVENDEDOR = " + CodVendedor.ToString(), "CDVENDEDORES");
                // Returns false with both outputs at 0 when the salesperson has no linked supplier
                // or the lookup fails.
                if (ds.Tables[0].Rows.Count != 0) {
                    CodFornecedor = ConvertValue.ToInt("CODFORN", ds);
                    DiaPgto = ConvertValue.ToInt("DIA_PGTO", ds);
                    return true;
                }
                else
                    return false;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// With price tables, imports are allowed only into an empty order because every line must
        /// share one table.
        /// </summary>
        private bool CanImport() {
            // Without price tables, importing is always allowed.
            if (Global.par.Vendas.UsaTabPrecos)
                return arrItens.Count == 0;
            else
                return true;
        }

        /// <summary>
        /// Fills an empty order from a chosen template. The template's header goes into
        /// PedidoProposta and each of its lines is added as a new "N" line, with delivery and
        /// status set for a regular order.
        /// </summary>
        private void btnImportarModelo_Click(object sender, EventArgs e) {
            // Checked here because F11 reaches this handler through ProcessCmdKey even when the
            // button is disabled.
            if (btnImportarModelo.Enabled) {
                // Template import only fills an empty order.
                if (arrItens.Count == 0) {
                    frmImportarPedidoModelo frm = new frmImportarPedidoModelo();

                    try {
                        if (frm.Confirmed()) {
                            // The template picked in the dialog is read back through the dialog's
                            // ID.
                            DataSet ds = Global.db.AsDataset("SELECT * FROM PEDIDO WHERE CODPEDIDO = " + frm.ID.ToInt().ToString());
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                                PedidoProposta.CodCli = ConvertValue.ToInt("CODCLI", ds);
                                PedidoProposta.CodCond = ConvertValue.ToInt("CODCOND", ds);
                                PedidoProposta.CodForma = ConvertValue.ToInt("CODFORMA", ds);
                                // The template's code is held here only until GravarPedido
                                // replaces it with the newly inserted code.
                                PedidoProposta.CodPedidoProposta = frm.ID.ToInt();
                                PedidoProposta.CodPedidoWeb = ConvertValue.ToInt("CODPEDIDOWEB", ds);
                                PedidoProposta.CodTipoEntrega = ConvertValue.ToInt("CODTPENTR", ds);
                                // The copy belongs to the user saving it, not to the template's
                                // user.
                                PedidoProposta.CodUsuario = Usr.Codigo;
                                // DTENTREGA counts as set when it reads as a non-empty string, as
                                // in the load.
                                if (ConvertValue.ToString("DTENTREGA", ds) != "") {
                                    PedidoProposta.UsaDataEntrega = true;
                                    PedidoProposta.DataEntrega = ConvertValue.ToDateTime("DTENTREGA", ds);
                                }
                                else {
                                    PedidoProposta.UsaDataEntrega = false;
                                }
                                PedidoProposta.DtEmissao = ConvertValue.ToDateTime("DTEMISSAO", ds);
                                PedidoProposta.IdPedPropOrigem = ConvertValue.ToInt("IDPEDPROPORIGEM", ds);
                                PedidoProposta.NomeCompt = Environment.MachineName;
                                PedidoProposta.Obs = ConvertValue.ToString("OBS", ds);
                                // The copy is a regular open order owned by the current user and
                                // machine, with a blank price table.
                                PedidoProposta.PedidoModelo = false;
                                PedidoProposta.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", ds);
                                PedidoProposta.PercDesconto = ConvertValue.ToDecimal("PERDESC", ds);
                                PedidoProposta.Status = "AB";
                                PedidoProposta.TabPreco = new stcTabPreco();
                                PedidoProposta.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", ds);
                                PedidoProposta.VlrDesconto = ConvertValue.ToDecimal("VLRDESC", ds);
                                PedidoProposta.VlrTotal = ConvertValue.ToDecimal("VLRTOTAL", ds);
                                DataSet dsItens = Global.db.AsDataset("SELECT * FROM PEDIDOITEM WHERE CODPEDIDO = " + frm.ID.ToInt().ToString());
                                if (dsItens != null && dsItens.Tables.Count > 0 && dsItens.Tables[0].Rows.Count > 0) {
                                    for (int i = 0; i <= dsItens.Tables[0].Rows.Count - 1; i++) {
                                        cls_PedidoPropostaItem arquivaItens = new cls_PedidoPropostaItem(Global.db, Global.dbu);
                                        arquivaItens.CodBarra = ConvertValue.ToString("CODBARRA", i, dsItens);
                                        arquivaItens.CodGenero = ConvertValue.ToInt("CODGENERO", i, dsItens);
                                        arquivaItens.CodGrupo = ConvertValue.ToInt("CODGRUPO", i, dsItens);
                                        // Lines carry the template's code, like the header, until
                                        // the new order is saved.
                                        arquivaItens.CodPedidoProposta = frm.ID.ToInt();
                                        // The template's line code is kept here only for the
                                        // phone-data lookup below. GravarItens draws a new code
                                        // for "N" lines and saves phone data under that new code.
                                        arquivaItens.CodPedidoPropostaItem = ConvertValue.ToInt("CODPEDIDOITEM", i, dsItens);
                                        arquivaItens.CodSubGrupo = ConvertValue.ToInt("CODSUBGRUPO", i, dsItens);
                                        arquivaItens.CodVendedor = ConvertValue.ToInt("CODVENDEDOR", i, dsItens);
                                        arquivaItens.Comissao = ConvertValue.ToDecimal("COMISSAO", i, dsItens);
                                        arquivaItens.Custo = ConvertValue.ToDecimal("PRECOCUST", i, dsItens);
                                        arquivaItens.blnCelular = fnc.isCelular(Global.db, Global.dbu, arquivaItens.CodBarra);
                                        arquivaItens.DadosCelular = fnc.getDadosCelular(Global.db, arquivaItens.CodPedidoProposta, arquivaItens.CodPedidoPropostaItem);
                                        arquivaItens.Qtde = ConvertValue.ToDecimal("QTDE", i, dsItens);
                                        // Previous quantity equals the quantity, but the insert
                                        // path reduces the full quantity anyway.
                                        arquivaItens.QtdeAnterior = arquivaItens.Qtde;
                                        arquivaItens.PrecoVend = ConvertValue.ToDecimal("PRECOVEND", i, dsItens);
                                        // The original price becomes the template's sale price,
                                        // discarding any earlier original price.
                                        arquivaItens.PrecoVendOrig = arquivaItens.PrecoVend;
                                        arquivaItens.Desconto.VlrUnitario = arquivaItens.PrecoVend;
                                        arquivaItens.Desconto.Qtde = arquivaItens.Qtde;
                                        arquivaItens.Desconto.PercDescUnitario = ConvertValue.ToDecimal("PERDESC", i, dsItens);
                                        arquivaItens.Descricao = ConvertValue.ToString("DESCRICAO", i, dsItens);
                                        arquivaItens.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", i, dsItens);
                                        // An empty Prod with no barcode lookup, unlike lines
                                        // imported from recent orders.
                                        arquivaItens.Produto = new Prod();
                                        // Template lines are saved as new lines, so the insert
                                        // path reduces their full quantity from stock.
                                        arquivaItens.Status = "N";
                                        arquivaItens.TotalItem = ConvertValue.ToDecimal("TOTALITEM", i, dsItens);
                                        arquivaItens.Unidade = ConvertValue.ToString("UNIDADE", i, dsItens);
                                        arquivaItens.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", i, dsItens);
                                        arrItens.Add(arquivaItens);
                                    }
                                }
                                // Nothing on screen changes unless the template had lines.
                                if (arrItens.Count > 0) {
                                    tcEdit.SelectedTab = tbItens;
                                    if (StatusForm != enmStatusForm.Consultando) {
                                        txtCodBarra.Select();
                                    }
                                    RealizarAtualizacoes();
                                    // Set after RealizarAtualizacoes, so the template's stored
                                    // total is the value this method leaves in dcmValorTotal.
                                    dcmValorTotal = ConvertValue.ToDecimal("VLRTOTAL", ds);
                                    txtPercDesconto.Select();
                                    // The header values are shown in the controls after the
                                    // refresh, so they display the template's stored discounts and
                                    // surcharges.
                                    txtPercDesconto.AsDecimal = PedidoProposta.PercDesconto;
                                    txtPercAcrescimo.AsDecimal = PedidoProposta.PercAcrescimo;
                                    txtVlrDesconto.AsDecimal = PedidoProposta.VlrDesconto;
                                    txtVlrAcrescimo.AsDecimal = PedidoProposta.VlrAcrescimo;
                                    txtObs.Text = PedidoProposta.Obs;
                                    if (PedidoProposta.UsaDataEntrega) {
                                        // Only the date box is set. The time box keeps whatever it
                                        // held.
                                        txtDataEntrega.AsDateTime = PedidoProposta.DataEntrega;
                                    }
                                    else {
                                        txtDataEntrega.Clear();
                                    }
                                }
                            }
                        }
                    }
                    finally {
                        frm.Dispose();
                    }
                }
                else {
                    string strInf = "Não é permitido a importação de pedidos modelo quando já existem itens no pedido. Para realizar a importação, remova todos os itens do pedido.";
                    Msg.Warning(strInf);
                }
            }
        }
        /// <summary>
        /// Adds the open proposals chosen for the current client to the order. It checks the price
        /// table, keeps the proposals for write-off, appends their lines as new and copies header
        /// terms from a single proposal.
        /// </summary>
        public override void ImportarProposta(object sender, EventArgs e) {
            base.ImportarProposta(sender, e);
            // Also checked here because the import can arrive without a button click, for example
            // through the base.
            if (btnImportarProposta.Enabled) {
                // A proposal import needs a client, read from the client-name label.
                if (lblRazaoSocial.Text.Trim() == string.Empty) {
                    Msg.Warning("Escolha primeiro o cliente antes de importar a proposta!");
                    txtCodCliente.Select();
                    return;
                }
                // The client code is read from the text box, while the name check above uses the
                // label.
                int CodCliente = ConvertValue.ToInt(txtCodCliente.Text.Trim());
                if (CanImport()) {
                    // The dialog opens only if the client has open proposals. Otherwise a warning
                    // is shown.
                    if (ImportarPropostaLib.ExistemPropostasAbertas(CodCliente)) {
                        mdfImportarProposta imp = new mdfImportarProposta();
                        try {
                            imp.CodigoCliente = CodCliente;
                            if (imp.Confirmed()) {
                                if (Global.par.Vendas.UsaTabPrecos) {
                                    // The dialog reports one price table for its selection, and
                                    // that table is compared before any line is added.
                                    stcTabPreco stcTabPreco = imp.TabPreco;
                                    if (stcTabPreco.codigo != PedidoProposta.TabPreco.codigo) {
                                        string strInf = "O pedido está utilizando a tabela de preços \"" + PedidoProposta.TabPreco.descricao + "\" e os produtos que estão sendo importados estão utilizando a tabela de preços \"" + stcTabPreco.descricao + "\". Confirma alterar a tabela de preços do pedido para \"" + stcTabPreco.descricao + "\"?";
                                        if (Msg.Question(strInf)) {
                                            PedidoProposta.TabPreco = imp.TabPreco;
                                        }
                                        else {
                                            strInf = "Todos os itens de um pedido devem utilizar a mesma tabela de preços. Importação da proposta cancelada!";
                                            Msg.Warning(strInf);
                                            return;
                                        }
                                    }
                                }
                                bool ProcProp = false;
                                for (int i = 0; i <= imp.PropImp.Count - 1; i++) {
                                    // Propostas keeps accumulating across imports and is used on
                                    // confirm to write off the proposals and link them to the
                                    // order.
                                    Propostas.Add(imp.PropImp[i]);
                                    // The price table ends up as that of the last imported
                                    // proposal.
                                    PedidoProposta.TabPreco = imp.PropImp[i].TabPreco;
                                    foreach (cls_PedidoPropostaItem item in imp.PropImp[i].Itens) {
                                        ProcProp = true;
                                        // Imported proposal lines are saved as new lines, so they
                                        // are inserted and reduce their full quantity from stock.
                                        item.Status = "N";
                                        // Previous quantity is set equal to the quantity, but as
                                        // "N" lines they are still reduced by their full quantity
                                        // on save.
                                        item.QtdeAnterior = item.Qtde;
                                        item.blnCelular = fnc.isCelular(Global.db, Global.dbu, item.CodBarra);
                                        // Phone data is read under the proposal's codes and later
                                        // saved under the order's codes.
                                        item.DadosCelular = fnc.getDadosCelular(Global.db, item.CodPedidoProposta, item.CodPedidoPropostaItem);
                                        item.Produto = new Prod();
                                        arrItens.Add(item);
                                    }
                                }
                                // Header terms are copied only when exactly one proposal has been
                                // imported. With several, the current terms are kept.
                                PedidoProposta.CodCond = Propostas.Count == 1 ? Propostas[0].CodCond : PedidoProposta.CodCond;
                                PedidoProposta.CodForma = Propostas.Count == 1 ? Propostas[0].CodForma : PedidoProposta.CodForma;
                                PedidoProposta.CodCli = Propostas.Count == 1 ? Propostas[0].CodCli : PedidoProposta.CodCli;
                                PedidoProposta.Obs = Propostas.Count == 1 ? Propostas[0].Obs : PedidoProposta.Obs;
                                PedidoProposta.PercAcrescimo = Propostas.Count == 1 ? Propostas[0].PercAcrescimo : PedidoProposta.PercAcrescimo;
                                PedidoProposta.PercDesconto = Propostas.Count == 1 ? Propostas[0].PercDesconto : PedidoProposta.PercDesconto;
                                PedidoProposta.VlrAcrescimo = Propostas.Count == 1 ? Propostas[0].VlrAcrescimo : PedidoProposta.VlrAcrescimo;
                                PedidoProposta.VlrDesconto = Propostas.Count == 1 ? Propostas[0].VlrDesconto : PedidoProposta.VlrDesconto;
                                PedidoProposta.VlrTotal = Propostas.Count == 1 ? Propostas[0].VlrTotal : PedidoProposta.VlrTotal;
                                // The total copied from the proposal is truncated when the sales
                                // parameter asks for truncated values.
                                if (Global.par.Vendas.Truncar_Vlr_Prod)
                                    PedidoProposta.VlrTotal = Global.TruncarValor(PedidoProposta.VlrTotal);
                                // The tab switch and refresh run only when at least one proposal
                                // line was added.
                                if (ProcProp) {
                                    tcEdit.SelectedTab = tbItens;
                                    if (StatusForm != enmStatusForm.Consultando) {
                                        txtCodBarra.Select();
                                    }
                                    RealizarAtualizacoes();
                                }
                            }
                        }
                        finally {
                            imp.Dispose();
                        }
                    }
                    else {
                        Msg.Warning("Não existem propostas abertas do cliente selecionado");
                        return;
                    }
                }
                else {
                    // CanImport is false only with price tables on, so this branch always shows
                    // the warning.
                    if (Global.par.Vendas.UsaTabPrecos == true) {
                        string strInf = "Não é permitido a importação de propostas quando já existem itens no pedido e o sistema está trabalhando com tabelas de preço. Para realizar a importação, remova todos os itens do pedido.";
                        Msg.Warning(strInf);
                    }
                }
            }
        }
        private void btnImportarProposta_Click(object sender, EventArgs e) {
            ImportarProposta(sender, e);
        }
        /// <summary>
        /// For each distinct barcode of the imported proposals, it writes the quantity this order
        /// holds of that barcode into PROPOSTAITEM.QTDERECEBIDA. It marks BAIXADO "S" once that
        /// covers the proposal quantity.
        /// </summary>
        private void BaixarItensProposta() {
            if (Propostas.Count > 0) {
                List<string> listaCodBarrasProposta = new List<string>();
                decimal QtdeTotalItens = 0;
                int CodPropostaAtual = 0;
                for (int i = 0; i <= Propostas.Count - 1; i++) {
                    CodPropostaAtual = Propostas[i].CodPedidoProposta;
                    if (Propostas[i].Itens.Count > 0) {
                        for (int j = 0; j <= Propostas[i].Itens.Count - 1; j++) {
                            // Each barcode is handled once across all imported proposals. The
                            // first proposal that contains it gets the update, and later proposals
                            // holding the same barcode are skipped.
                            if (listaCodBarrasProposta.IndexOf(Propostas[i].Itens[j].CodBarra) == -1) {
                                listaCodBarrasProposta.Add(Propostas[i].Itens[j].CodBarra);
                                QtdeTotalItens = 0;
                            } else {
                                continue;
                            }
                            // Every order line with the same barcode counts toward the received
                            // quantity. A proposal line of 10 served by order lines of 6 and 4
                            // gets 10 received and is marked "S". With only 8 it stays "N".
                            for (int k = 0; k <= arrItens.Count - 1; k++) {
                                if (arrItens[k].CodBarra == Propostas[i].Itens[j].CodBarra)
                                    QtdeTotalItens = QtdeTotalItens + arrItens[k].Qtde;
                            }
                            //UPDATE DOS REGISTROS
                            SqlAssistant sql = new SqlAssistant(Global.db, "PROPOSTAITEM");
                            string strCodBarra = Propostas[i].Itens[j].CodBarra;
                            decimal pQtde = QtdeTotalItens;

                            stcSelect select = new stcSelect();
                            select.aFields = new string[] { "QTDE" };
                            // The match is by proposal and barcode. If a proposal repeats a
                            // barcode, the read takes the first row and the update touches every
                            // matching row.
                            select.aWhere = "WHERE CODPROPOSTA = " + CodPropostaAtual.ToString() + " AND CODBARRA = " + Global.dbu.QuotedStr(strCodBarra);
                            DataSet ds = sql.Select(select);
                            // Assumes the proposal line exists. An empty result makes Rows[0]
                            // throw.
                            decimal _QtdeProposta = ConvertValue.ToDecimal(ds.Tables[0].Rows[0]["QTDE"].ToString());
                            sql.Clear();
                            sql.AddField("QTDERECEBIDA", pQtde);
                            sql.AddField("BAIXADO", pQtde >= _QtdeProposta ? "S" : "N");
                            sql.Update("WHERE CODPROPOSTA = " + CodPropostaAtual.ToString() + " AND CODBARRA = " + Global.dbu.QuotedStr(strCodBarra));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes each imported proposal ("BT") once none of its lines is still marked BAIXADO 'N'.
        /// </summary>
        private void BaixarProposta() {
            for (int i = 0; i <= Propostas.Count - 1; i++) {
                int CodProposta = Propostas[i].CodPedidoProposta;
                // Counts lines still pending ('N') on a proposal that is still open ('AB'). The
                // count is also zero when the proposal is no longer 'AB', and that sets it to 'BT'
                // as well.
                DataSet ds = Global.db.AsDataset("SELECT COUNT(P.CODPROPOSTA) AS QTDE FROM PROPOSTA P INNER JOIN PROPOSTAITEM PI ON (P.CODPROPOSTA = PI.CODPROPOSTA) WHERE PI.BAIXADO = 'N' AND P.CODPROPOSTA = " + CodProposta.ToString() + " AND P.STATUS = 'AB' ");
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    int Qtde = ConvertValue.ToInt("QTDE", ds);
                    if (Qtde == 0) {
                        // Atualiza proposta sem pendência nos itens
                        SqlAssistant sql = new SqlAssistant(Global.db, "PROPOSTA P");
                        sql.Clear();
                        sql.AddField("P.STATUS", "BT");
                        sql.Update("WHERE P.CODPROPOSTA = " + CodProposta.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the date box moves focus to the confirm button.
        /// </summary>
        private void txtDataEntrega_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                btnConfirmar.Select();
            }
        }
        /// <summary>
        /// Keeps the template flag, the delivery checkbox and the client controls consistent.
        /// Unticking the template rechecks delivery, which refills it with the current date and
        /// time.
        /// </summary>
        private void cbModelo_CheckedChanged(object sender, EventArgs e) {
            chkDefinirData.Checked = !cbModelo.Checked;
            chkDefinirData.Enabled = !cbModelo.Checked;
            PedidoProposta.PedidoModelo = cbModelo.Checked;
            // Template orders carry neither client nor delivery date. Clearing the client code
            // also clears the recent-order list through TextChanged.
            txtCodCliente.Enabled = !PedidoProposta.PedidoModelo;
            btnPesqCodCliente.Enabled = !PedidoProposta.PedidoModelo;
            btnCriaCliente.Enabled = !PedidoProposta.PedidoModelo;
            btnConsultarCliente.Enabled = !PedidoProposta.PedidoModelo;
            btnImportarProposta.Enabled = !PedidoProposta.PedidoModelo;
            if (PedidoProposta.PedidoModelo) {
                txtCodCliente.Clear();
            }
        }
        /// <summary>
        /// Returns the discount or surcharge rate for one form/condition pair, which
        /// SalvarFormasPgto weights by installment.
        /// </summary>
        private decimal PercDescForma(int aCodfForma, int aCodCond) {
            // Rate for the form/condition pair from CDCONDFORMA.
            return Global.db.SQL("SELECT DESC_COMISSAO FROM CDCONDFORMA WHERE CODFORMA = " +
                aCodfForma.ToString() + " AND CODCOND = " + aCodCond.ToString()).ToDecimal();

        }
        private void chkDefinirData_CheckedChanged(object sender, EventArgs e) {
            habilitarDataEntrega(chkDefinirData.Checked);
        }
        /// <summary>
        /// Enter on the checkbox moves to the date box.
        /// </summary>
        private void chkDefinirData_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                txtDataEntrega.Select();
            }
        }
        /// <summary>
        /// Turning the date on always overwrites both boxes with now, so a date typed earlier is
        /// lost.
        /// </summary>
        private void habilitarDataEntrega(bool chkEstado) {
            if (chkEstado) {
                txtDataEntrega.Text = DateTime.Now.ToString("dd/MM/yyyy");
                txtHoraEntrega.Text = DateTime.Now.ToString("HH:mm");
                txtDataEntrega.Enabled = true;
                txtHoraEntrega.Enabled = true;
            }
            else {
                txtDataEntrega.Clear();
                txtHoraEntrega.Clear();
                txtDataEntrega.Enabled = false;
                txtHoraEntrega.Enabled = false;
            }
        }
        /// <summary>
        /// Checks a non-empty date box against the current date through Global.DataEntregaValida.
        /// </summary>
        private void DataEntregaValida() {
            if (!string.IsNullOrEmpty(txtDataEntrega.Text)) {
                // Only warns. An earlier date is still accepted.
                if (Global.DataEntregaValida(txtDataEntrega.AsDateTime) != true) {
                    Msg.Warning("A data de entrega é menor que a data atual. Favor verificar!");
                }
            }
        }
        private void txtDataEntrega_Leave(object sender, EventArgs e) {
            DataEntregaValida();
        }

        /// <summary>
        /// Inserts one PEDIDOFORMAPGTO row for an installment. Each of up to 100 attempts uses a
        /// fresh key, and the first success ends the loop.
        /// </summary>
        private void GravaFormaPedido(Draberix.Solus.Financeiro.BLL.stcLancItem Item) {
            int w = 0;
            int cnt = 0;
            int CodRef = Item.IdRef;
            int CodFormaPgto = Item.CodFormaPgto;
            int CodCond = Item.Condicao.CodCond;
            decimal Vlr = Item.ValorParcela;
            while (w++ < 100) {
                cnt = Global.dbu.GeneratorID("PEDIDOFORMAPGTO", "IDPEDIDOFORMAPGTO", enmTypeGenerator.ByTable);
                string pedsql = @"INSERT INTO PEDIDOFORMAPGTO(IDPEDIDOFORMAPGTO, CODPEDIDO, CODFORMA, CODCOND, VLRFORMAPGTO) "
                    + "VALUES(" + cnt + ", " + CodRef + ", " + CodFormaPgto + ", " + CodCond + ", " + Math.Round(Vlr, Global.par.Geral.DigitsPrecoVenda).ToString().Replace(",", ".") + ");";

                if (Global.db.ToModify(pedsql)) {
                    // The header's CODFORMA is overwritten with each installment's form, so after
                    // several installments it holds the last one written.
                    Global.db.ToModify("UPDATE PEDIDO SET CODFORMA = " + CodFormaPgto + " WHERE CODPEDIDO = " + CodRef);
                    break;
                }
            }
        }
        /// <summary>
        /// Stores the weighted payment-form percentage on the header, rounded to percent digits,
        /// with the same comma-to-dot change as the installment values.
        /// </summary>
        private void PreencheDesc_Comissao(decimal aValorComissao, int aId) {
            //Campo Criado para retenção de informação de Percentual de desconto/Acréscimo por forma de pagamento
            string _Sql1 = "UPDATE PEDIDO SET DESC_COMISSAO = " + Math.Round(aValorComissao, Global.par.Geral.DigitsPercentual).ToString().Replace(",", ".") + " WHERE CODPEDIDO = " + aId.ToString() + ";";
            Global.db.ToModify(_Sql1);
        }
        private void ApagarFormasPgto(int aCodPedido) {
            Global.db.ToModify("DELETE FROM PEDIDOFORMAPGTO WHERE CODPEDIDO = " + aCodPedido.ToString());
        }
        /// <summary>
        /// Handed to clsParamLancamentoFinanceiro as the handler that receives the installment
        /// list. It rewrites the order's payment rows and computes the weighted payment-form
        /// percentage.
        /// </summary>
        private void SalvarFormasPgto(object sender, ItensLancamentoEventArgs e) {
            // Existing payment rows are removed first so that saving the installments again
            // replaces them instead of adding to them.
            ApagarFormasPgto(PedidoProposta.CodPedidoProposta);
            //Insere os registros na tabela de forma de pagamento do pedido de venda/proposta comercial
            decimal _PerDescForma;
            // Running sum of each installment's weighted rate.
            _PerDescForma = 0;
            for (int i = 0; i <= e.Itens.Count - 1; i++) {
                decimal _PerDesc;
                decimal _ValorLiquido;
                decimal _PercLiquido;
                //Valor das parcelas
                decimal _ValDoc = e.Itens[i].ValorParcela;
                decimal _VlrTaxa = e.Itens[i].ValorTaxaUn;
                //Valor Liquido por parcela
                _ValorLiquido = _ValDoc - _VlrTaxa;
                // Each installment is weighted by its share of the purchase, net of its fee. An
                // installment of 60 with no fee on a purchase of 100 gives 0.6, and a 5%
                // form/condition rate then contributes 3 points. The sum over all installments is
                // the order's percentage. ValorCompra must be non-zero or the division throws.
                _PercLiquido = _ValorLiquido / e.Itens[i].ValorCompra;
                //vai receber em percentual o desconto ou acréscimo da forma de pagamento
                _PerDesc = PercDescForma(e.Itens[i].CodFormaPgto, e.Itens[i].Condicao.CodCond);
                // Equal to the rate times the share. An installment of 60 with a fee of 2 on a
                // purchase of 100 has a net share of 0.58, so a 5% rate adds 2.9.
                decimal _DescTaxa = (_PerDesc / 100) * _PercLiquido * 100;
                _PerDescForma = _PerDescForma + _DescTaxa;
                GravaFormaPedido(e.Itens[i]);
            }
            // Kept for CalculaComissoesVendedores and also written to the header.
            dcmPercDescForma = _PerDescForma;
            //Atualizo o Percentual de Desconto do Pedido
            PreencheDesc_Comissao(_PerDescForma, PedidoProposta.CodPedidoProposta);
        }

        /// <summary>
        /// Opens the receivable posting for the order total and, when the user confirms it,
        /// calculates and posts the salesperson commissions. Returns whether the posting was
        /// confirmed.
        /// </summary>
        private bool LancamentoFinanceiro() {
            bool retorno = false;
            try {
                // Control.Update repaints the form before the financial dialog opens.
                Update();
                int codVend;
                if (arrItens.Count > 0)
                    codVend = arrItens[0].CodVendedor;
                else
                    codVend = 0;
                // The total is rounded to the sale-price digits before being handed to the
                // receivable.
                decimal vlrTotal = Math.Round(PedidoProposta.VlrTotal, Global.par.Geral.DigitsPrecoVenda);
                // The posting gets the rounded total, the client, the order code twice, type "P",
                // the emission date from the label, a credit type, a history text with the order
                // code and client name, and SalvarFormasPgto as the callback.
                clsParamLancamentoFinanceiro ParamLanc = new clsParamLancamentoFinanceiro(vlrTotal, PedidoProposta.CodCli, PedidoProposta.CodPedidoProposta, PedidoProposta.CodPedidoProposta, "P", ConvertValue.ToDateTime(lblDtEmissao.Text.Trim()), TipoTransEnum.Credito, "PDC VDA n. " + PedidoProposta.CodPedidoProposta.ToString() + " - " + lblRazaoSocial.Text.Trim(), SalvarFormasPgto);
                retorno = LancFin.Confirmed(ParamLanc);
                // Gravar runs after Confirmed whatever it returned. Only the returned value
                // decides success.
                LancFin.Gravar();
            }
            catch {
                Global.le.Save("Não foi possível realizar o lançamento no financeiro.");
            }
            // Commissions are calculated and posted only when the receivable posting was
            // confirmed. Any exception is logged and returns false, which makes Confirmar undo a
            // newly inserted order.
            if (retorno) {
                PreencheComissoesVendedores();
            }
            return retorno;
        }

        #region Lançamento comissão vendedores
        /// <summary>
        /// Rebuilds genProdutos with one looked-up product per order line, each carrying its line
        /// total as VlrTotal.
        /// </summary>
        private void PreencheGenProdutos() {
            genProdutos.Clear();
            for (int i = 0; i <= arrItens.Count - 1; i++) {
                Prod prod = new Prod();
                // A new FindProd is created for each line, with the same settings as the load.
                FindProd fndProd = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
                // Lines whose barcode is not found are left out, so genProdutos can be shorter
                // than arrItens and is not index-aligned with it.
                if (fndProd.BuscaProduto(ref prod, arrItens[i].CodBarra)) {
                    prod.VlrTotal = arrItens[i].TotalItem;
                    genProdutos.Add(prod);
                }
            }
        }
        /// <summary>
        /// Assigns each product a salesperson and commission rate from the order lines, computes
        /// its commission value, and groups the result per salesperson with names. It depends on
        /// dcmPercDescForma being already filled.
        /// </summary>
        private List<Draberix.Solus.Financeiro.FinanceiroBL.Comissao._VendedorComissao> CalculaComissoesVendedores() {
            PreencheGenProdutos();
            List<Draberix.Solus.Financeiro.FinanceiroBL.Comissao._VendedorComissao> VendedoresLancados = new List<Draberix.Solus.Financeiro.FinanceiroBL.Comissao._VendedorComissao>();
            Draberix.Solus.Financeiro.FinanceiroBL.Comissao comissao = new Draberix.Solus.Financeiro.FinanceiroBL.Comissao(Global.db);
            for (int i = 0; i <= genProdutos.Count - 1; i++) {
                foreach (cls_PedidoPropostaItem item in arrItens) {
                    // Each product takes the salesperson of the first new or altered line with its
                    // barcode. Lines marked "I" never supply one.
                    if (item.CodBarra == genProdutos[i].CodBarra && (item.Status == "N" || item.Status == "A")) {
                        genProdutos[i].CodVendedor = item.CodVendedor;
                        // With per-salesperson commission, the salesperson's rate replaces the
                        // product's. A lookup error is logged and the rate becomes 0.
                        if (Global.par.Vendas.TipoComissao == Draberix.Solus.Param.enmTipoComissao.PorVendedor) {
                            try {
                                genProdutos[i].Comissao.Percent = Global.db.SQL("SELECT COMISSAO FROM CDVENDEDORES WHERE CODVENDEDOR = " + item.CodVendedor.ToString()).ToDecimal();
                            }
                            catch (Exception ex) {
                                Global.le.Save(ex);
                                genProdutos[i].Comissao.Percent = 0;
                            }
                        }
                        // The commission value is computed from the product's line total and its
                        // current rate.
                        genProdutos[i].Comissao.CalcValue(genProdutos[i].VlrTotal);
                        break;
                    }
                }
            }
            // Same list instance, not a copy.
            List<Prod> _produtos = genProdutos;
            // The order discount and the payment-form percentage from SalvarFormasPgto both go
            // into the per-salesperson totals, so dcmPercDescForma must be filled before this
            // runs.
            VendedoresLancados = comissao.CalculaComissaoVendedor(PedidoProposta.PercDesconto,dcmPercDescForma, _produtos);

            // Each salesperson's name is looked up through CDCOLABORADORES, for the title history
            // text.
            for (int i = 0; i <= VendedoresLancados.Count - 1; i++) {
                string sql = "SELECT C.NOME FROM CDCOLABORADORES C INNER JOIN CDVENDEDORES V ON (V.IDCDCOLABORADORES = C.IDCDCOLABORADORES) WHERE V.CODVENDEDOR = {0}";
                VendedoresLancados[i].Nome = Global.db.SQL(string.Format(sql, VendedoresLancados[i].CodVendedor)).ToString();
            }
            return VendedoresLancados;
        }
        private void VencParaVencFix(ref DateTime DtVenc, int DiaFix) {
            try {
                // Clamps the fixed payment day to the month. 0 becomes 1, a day above 28 in
                // February becomes 28 (leap years included), above 30 in April, June, September or
                // November becomes 30, and above 31 becomes 1. Day 31 in April gives the 30th.
                if (DiaFix == 0)
                    DiaFix = 1;
                else if (DiaFix > 28 && DtVenc.Month == 2)
                    DiaFix = 28;
                else if (DiaFix > 30 && (DtVenc.Month == 4 || DtVenc.Month == 6 || DtVenc.Month == 9 || DtVenc.Month == 11))
                    DiaFix = 30;
                else if (DiaFix > 31)
                    DiaFix = 1;
                // The string is built in day/month/year order, matching the dd/MM/yyyy strings
                // used elsewhere on the form. A parse failure is logged and DtVenc is left
                // unchanged.
                DtVenc = ConvertValue.ToDateTime(DiaFix.ToString() + "/" + DtVenc.Month.ToString() + "/" + DtVenc.Year.ToString());
            }
            catch (Exception e) {
                Global.le.Save("Erro na função MudaParaVencCli");
                Global.le.Save(e);
            }
        }
        /// <summary>
        /// Returns as dd/MM/yyyy text the first date on the fixed payment day that is not earlier
        /// than the server date. The caller parses it back into a date.
        /// </summary>
        private string MudaVenc_DiaFix(int DiaFix) {
            DateTime DtServer = Global.db.DateTimeServer();
            DateTime DtVenc = DtServer;
            VencParaVencFix(ref DtVenc, DiaFix);
            // Finds the first fixed-day date not earlier than the server date. With the server on
            // the 20th and day 10, the 10th of this month is earlier, so it moves to the 10th of
            // next month. The clamp is reapplied after each AddMonths because a day clamped to 28
            // in February would otherwise carry 28 into March.
            while (DtVenc < DtServer) {
                DtVenc = DtVenc.AddMonths(1);
                VencParaVencFix(ref DtVenc, DiaFix);
            }
            return DtVenc.ToString("dd/MM/yyyy");
        }
        /// <summary>
        /// For each salesperson with a positive commission, inserts an open debit title in LANC_FIN
        /// for the supplier linked to that salesperson. After that it inserts one LANC_FIN_RATEIOS
        /// row sharing the same IDLANCFIN, for the full value on the configured cost center and
        /// chart account.
        /// </summary>
        private void LancaComissoesFinanceiro(List<Draberix.Solus.Financeiro.FinanceiroBL.Comissao._VendedorComissao> aVendedores) {
            if (aVendedores != null && aVendedores.Count > 0) {
                bool blnSearchLancFin = false;
                int Cont = 0, IdLancFin = 0;
                for (int i = 0; i <= aVendedores.Count - 1; i++) {
                    Cont = 0;
                    blnSearchLancFin = false;
                    // Only positive commissions are posted. Zero and negative amounts are skipped.
                    if (aVendedores[i].ValorComissao > 0) {
                        // Repeats until an insert succeeds or the attempt cap below breaks out.
                        while (!(blnSearchLancFin == true)) {
                            try {
                                // Counts attempts up to 100. Once Cont reaches 101 it stops
                                // growing and the loop breaks. Each attempt takes a new IDLANCFIN,
                                // so an exception or failed insert retries under a fresh key.
                                if ((Cont = Cont + (Cont > 100 ? 0 : 1)) > 100)
                                    break;
                                IdLancFin = Global.dbu.GeneratorID("LANC_FIN", "IDLANCFIN", enmTypeGenerator.ByTable);
                                int IdRef = PedidoProposta.CodPedidoProposta;
                                int DiaPgto = 0;
                                // The store comes from the logged-in user.
                                string loja = Usr.Loja.Codigo.ToString();
                                int codForn = 0;
                                // Commissions are owed to the supplier linked to the salesperson.
                                // A salesperson with no linked supplier posts with supplier 0 and
                                // payment day 0, which VencParaVencFix turns into day 1.
                                RetFornecedorDeVendedor(aVendedores[i].CodVendedor, out codForn, out DiaPgto);
                                int codVend = aVendedores[i].CodVendedor;
                                int codCli = 0;
                                int codOper = Global.par.Financeiro.CodOperFinanComissao;
                                int codForma = Global.par.Financeiro.CodFormaPgtoComissao;
                                // The title number is "P", the order code left-padded to 10
                                // digits, and "/1". Order 123 gives "P0000000123/1".
                                string nrTitulo = "P" + IdRef.ToString().PadLeft(10, '0') + "/1";
                                string historico = "Pgto Comissão vend.: " + aVendedores[i].Nome;
                                // "D" with status "AB" makes each commission an open debit title.
                                string TipoTrans = "D";
                                string status = "AB";
                                // Dates go into SQL as dd/MM/yyyy strings, the order the database reads.
                                string dtEntrada = ConvertValue.ToDateTime(lblDtEmissao.Text.Trim()).ToString("dd/MM/yyyy");
                                // The due date is the next fixed payment day of the salesperson's
                                // supplier, worked out from the server date.
                                string dtVenc = ConvertValue.ToDateTime(MudaVenc_DiaFix(DiaPgto)).ToString("dd/MM/yyyy");
                                decimal vlrTitulo = Math.Round(aVendedores[i].ValorComissao, Global.par.Geral.DigitsPrecoVenda);
                                decimal vlrPago = 0;
                                decimal vlrInicial = 0;
                                decimal perJuros = 0;
                                decimal vlrJuros = 0;
                                string dtAlteraMovtoFin = Global.db.DateTimeServer().ToString("dd/MM/yyyy");
                                string HrAlteraMovtoFin = Global.db.DateTimeServer().ToString("HH:mm:ss");
                                string IdLancTelas = "P";

                                SqlAssistant sql = new SqlAssistant(Global.db, "LANC_FIN");
                                sql.AddField("IDLANCFIN", IdLancFin);
                                sql.AddField("IDREF", IdRef);
                                sql.AddField("IDLANCTELAS", IdLancTelas);
                                sql.AddField("CODLOJA", loja);
                                sql.AddField("CODFORN", codForn);
                                sql.AddField("CODVENDEDOR", codVend);
                                sql.AddField("CODCLI", codCli);
                                sql.AddField("CODOPERACAO", codOper);
                                sql.AddField("CODFORMA", codForma);
                                sql.AddField("NRSEQPARC", 1);
                                sql.AddField("NRTITULO", nrTitulo);
                                sql.AddField("HISTORICO", historico);
                                sql.AddField("TIPOTRANS", TipoTrans);
                                sql.AddField("STATUS", status);
                                // DTENTRADA is the server date, while DTEMISSAO takes the order
                                // emission date from the label.
                                sql.AddField("DTENTRADA", Global.db.DateTimeServer().ToString("dd/MM/yyyy"));
                                sql.AddField("DTEMISSAO", dtEntrada);
                                sql.AddField("DTVENC_INICIAL", dtVenc);
                                sql.AddField("DTVENC", dtVenc);
                                if (vlrPago != 0)
                                    sql.AddField("DTPGTO", Global.db.DateTimeServer().ToString("dd/MM/yyyy"));
                                sql.AddField("VLRTITULO", vlrTitulo);
                                sql.AddField("VLRPAGO", vlrPago);
                                sql.AddField("VLRINICIAL", vlrInicial);
                                sql.AddField("PERJUROS", perJuros);
                                sql.AddField("VLRJUROS", vlrJuros);
                                sql.AddField("DTALTER", dtAlteraMovtoFin);
                                sql.AddField("HRALTER", HrAlteraMovtoFin);
                                // The insert result is the loop's exit condition.
                                blnSearchLancFin = sql.Insert();
                            }
                            catch {
                                Global.le.Save("Não foi possível realizar o lançamento no financeiro da comissão do vendedor n." + aVendedores[i].CodVendedor.ToString() + " - " + aVendedores[i].Nome);
                            }
                        }
                        //**************** Lançamentos no rateio ***************************
                        if (blnSearchLancFin == true) {
                            Cont = 0;
                            blnSearchLancFin = false;
                            while (!(blnSearchLancFin == true)) {
                                if ((Cont = Cont + (Cont > 100 ? 0 : 1)) > 100)
                                    break;
                                int IdLancRateio = Global.dbu.GeneratorID("LANC_FIN_RATEIOS", "IDLANCRATEIOS", enmTypeGenerator.ByTable);
                                int codCusto = Global.par.Financeiro.CodCentroCustoComissao;
                                int codPlanoContas = Global.par.Financeiro.CodPlanoContasComissao;
                                decimal vlrRateio = Math.Round(aVendedores[i].ValorComissao, Global.par.Geral.DigitsPrecoVenda);
                                string dtAlteraMovtoFin = Global.db.DateTimeServer().ToString("dd/MM/yyyy");
                                string HrAlteraMovtoFin = Global.db.DateTimeServer().ToString("HH:mm:ss");

                                SqlAssistant sql = new SqlAssistant(Global.db, "LANC_FIN_RATEIOS");
                                sql.AddField("IDLANCRATEIOS", IdLancRateio);
                                // Points the split at the title just inserted, through the last
                                // IdLancFin generated.
                                sql.AddField("IDLANCFIN", IdLancFin);
                                sql.AddField("IDCUSTO", codCusto);
                                sql.AddField("IDPLANOCONTAS", codPlanoContas);
                                sql.AddField("VLRRATEIO", vlrRateio);
                                sql.AddField("DTALTER", dtAlteraMovtoFin);
                                sql.AddField("HRALTER", HrAlteraMovtoFin);
                                blnSearchLancFin = sql.Insert();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets every product's total to the order total shown in lblTotalPedido.
        /// </summary>
        private void AtualizaGenProdutos() {
            for (int j = 0; j <= genProdutos.Count - 1; j++) {
                // Parses the label text, so the value is the order total as displayed.
                genProdutos[j].VlrTotal = ConvertValue.ToDecimal(lblTotalPedido.Text.Trim());
            }
        }
        /// <summary>
        /// Calculates commissions, copies each salesperson's rate back onto the order lines and
        /// posts the commission titles. Confirmar runs this before GravarItens, so the rates copied
        /// here are the COMISSAO values the lines are saved with.
        /// </summary>
        private void PreencheComissoesVendedores() {
            //!!!!! REALIZA O LANÇAMENTO DAS COMISSÕES DOS VENDEDORES !!!!!
            if (Global.par.Vendas.TipoComissao == Draberix.Solus.Param.enmTipoComissao.NaoUtiliza) {
                AtualizaGenProdutos();
            }

            List<Draberix.Solus.Financeiro.FinanceiroBL.Comissao._VendedorComissao> VendedoresLancados = new List<Draberix.Solus.Financeiro.FinanceiroBL.Comissao._VendedorComissao>();
            // Rebuilds genProdutos from arrItens through PreencheGenProdutos before calculating.
            VendedoresLancados = CalculaComissoesVendedores();
            foreach (cls_PedidoPropostaItem item in arrItens) {
                foreach (Prod prod in genProdutos) {
                    // Copies the rate back by salesperson, not by product. Every line of a
                    // salesperson takes the rate of the first product assigned to that
                    // salesperson.
                    if (item.CodVendedor == prod.CodVendedor) {
                        item.Comissao = prod.Comissao.Percent;
                        break;
                    }
                }
            }

            // Posts only after the rates are copied back, so the lines and the titles come from
            // the same calculation.
            LancaComissoesFinanceiro(VendedoresLancados);
        }
        #endregion
        #endregion
    }
}
