/*
 * A base edit form for orders and proposals, with the header fields (client, discount, surcharge,
 * notes) on one tab and the item grid on another. Items live in arrItens and the header in
 * PedidoProposta. PesquisaBarra turns a typed or scanned code into a product, and IncluirProduto
 * builds an item from it and appends it. ModificarItem and ExcluirItem edit and remove items, and
 * after each change RealizarAtualizacoes rebuilds the grid, the vendor list and the totals, while
 * AtualizaValorPedido passes the change in order value to the client balance check. Discount and
 * surcharge are each a percent and value pair that recompute each other on TextChanged, and those
 * handlers are unhooked whenever code writes either box; the virtual hooks are empty here, and
 * Confirmar runs PodeGravar and stores its verdict in blnPodeGravar.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using Draberix.Class;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Solus;
using SOLNOREN.VDA;
namespace SOLNOREN
{
    /// <summary>
    /// <p>Summary description for mdfBasePedidoProposta.</p>
    /// </summary>
    public class mdfBasePedidoProposta: mdlBaseEdit
    {
        #region Forms
        protected Label label1;
        /// <summary>
        /// Multiline notes box capped at 400 characters; txtObs_TextChanged and
        /// CarregaControlesAlteracao keep the typed and available counters next to it in step with
        /// that cap, and lblMaximoDigitar shows the cap itself.
        /// </summary>
        protected kcmTextBox txtObs;
        protected TabPage tbItens;
        protected Label label14;
        /// <summary>
        /// Shows the sum of TotalItem over the N and A items as written by AtualizaTotalPedido;
        /// PreencheVariaveis parses this text back into PedidoProposta.VlrTotal, so whatever format
        /// it is given must stay readable by ConvertValue.ToDecimal.
        /// </summary>
        protected Label lblTotalPedido;
        protected Panel pnlItens;      
        protected Panel pnBotoes;        
        protected Button btnAdicionarProduto;
        protected Button btnExcluirProduto;
        private Panel pnCodBarra;
        #endregion
        #region Designer
        protected Label lblProduto;
        public Button btnPesqProduto;
        private Label label2;
        /// <summary>
        /// Accepts either a plain code or "quantity*code", up to 20 characters; its KeyPress
        /// handler swallows Enter and turns '.' into ',', so a typed quantity uses a comma, and
        /// leaving the box runs PesquisaBarra.
        /// </summary>
        public kcmTextBox txtCodBarra;
        private Panel pnItens;
        /// <summary>
        /// Shows only the N and A items of arrItens, in arrItens order, so a row index equals the
        /// number of non-I items before that item; the zero-width first column holds
        /// CodPedidoPropostaItem, which lstItens_DoubleClick reads to find the item again.
        /// </summary>
        protected kcmListview lstItens;
        /// <summary>
        /// When checked, IncluirProduto appends items without opening the item dialog and
        /// PesquisaBarra asks for a price when the product has none; the state is read from and
        /// written to the "ModoRapidoPedido" config key by the Load and FormClosed handlers.
        /// </summary>
        protected CheckBox cbModoRapido;
        protected Label label6;
        /// <summary>
        /// Lists each distinct "code - name" vendor of the non-deleted items; AtualizaVendedores
        /// rebuilds it from arrItens on every refresh.
        /// </summary>
        protected ListBox lstVendedores;
        private MenuItem mnExcluir;
        private MenuItem mnAlterar;
        private MenuItem mnAdicionar;
        private ContextMenu MenuPopup;
        /// <summary>
        /// Count of N and A items, written by AtualizaValorPedido.
        /// </summary>
        private Label lblQtderodutos;
        private Label label10;
        public Label label3;
        public Label lblCodigo;
        public Label label4;
        public Label label8;
        public Button btnConsultarCliente;
        public Label lblSubstituicao;
        public Label label12;
        public Label label13;
        public kcmTextBox txtCodCliente;
        public Button btnPesqCodCliente;
        public Label lblRazaoSocial;
        /// <summary>
        /// Discount value box, paired with txtPercDesconto through CalculaDesconto_TextChanged, so
        /// typing in either box recomputes the other against dcmValorTotal.
        /// </summary>
        public kcmTextBox txtVlrDesconto;
        public kcmTextBox txtPercDesconto;
        /// <summary>
        /// Surcharge value box, paired with txtPercAcrescimo through CalculaAcrescimo_TextChanged;
        /// both surcharge boxes share txtPercAcrescimo_Leave, so leaving either one reapplies the
        /// percent to every item.
        /// </summary>
        public kcmTextBox txtVlrAcrescimo;
        public kcmTextBox txtPercAcrescimo;
        public Button btnCriaCliente;
        public Label lblDtEmissao;
        public Label lblOrigem;
        public Label label117;
        public Label lblCaracteresDigitados;
        public Label label5;
        public Label lblCaracteresDisponiveis;
        public Label label9;
        public Label lblMaximoDigitar;
        public Label label7;
        /// <summary>
        /// Passed as the origin argument to each FindProd this form builds.
        /// </summary>
        private int idOrigem;
        /// <summary>
        /// Container that owns the kcmTextBox controls created with it in InitializeComponent;
        /// Dispose releases it.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not on the finalizer path,
            // where the managed objects it refers to may already be gone.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdfBasePedidoProposta));
            this.lblCaracteresDisponiveis = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblMaximoDigitar = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCaracteresDigitados = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.lblDtEmissao = new System.Windows.Forms.Label();
            this.lstVendedores = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCriaCliente = new System.Windows.Forms.Button();
            this.txtObs = new Draberix.Controls.kcmTextBox(components);
            this.label13 = new System.Windows.Forms.Label();
            this.txtVlrAcrescimo = new Draberix.Controls.kcmTextBox(components);
            this.txtPercAcrescimo = new Draberix.Controls.kcmTextBox(components);
            this.label12 = new System.Windows.Forms.Label();
            this.txtVlrDesconto = new Draberix.Controls.kcmTextBox(components);
            this.txtPercDesconto = new Draberix.Controls.kcmTextBox(components);
            this.lblSubstituicao = new System.Windows.Forms.Label();
            this.btnConsultarCliente = new System.Windows.Forms.Button();
            this.txtCodCliente = new Draberix.Controls.kcmTextBox(components);
            this.btnPesqCodCliente = new System.Windows.Forms.Button();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalPedido = new System.Windows.Forms.Label();
            this.tbItens = new System.Windows.Forms.TabPage();
            this.pnlItens = new System.Windows.Forms.Panel();
            this.pnItens = new System.Windows.Forms.Panel();
            this.lstItens = new Draberix.Controls.kcmListview();
            this.MenuPopup = new System.Windows.Forms.ContextMenu();
            this.mnAdicionar = new System.Windows.Forms.MenuItem();
            this.mnAlterar = new System.Windows.Forms.MenuItem();
            this.mnExcluir = new System.Windows.Forms.MenuItem();
            this.pnCodBarra = new System.Windows.Forms.Panel();
            this.cbModoRapido = new System.Windows.Forms.CheckBox();
            this.lblProduto = new System.Windows.Forms.Label();
            this.btnPesqProduto = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(components);
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblQtderodutos = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnAdicionarProduto = new System.Windows.Forms.Button();
            this.btnExcluirProduto = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.tbItens.SuspendLayout();
            this.pnlItens.SuspendLayout();
            this.pnItens.SuspendLayout();
            this.pnCodBarra.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblCaracteresDisponiveis);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.lblMaximoDigitar);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.lblCaracteresDigitados);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.lblOrigem);
            this.tbGeneral.Controls.Add(this.label117);
            this.tbGeneral.Controls.Add(this.lblDtEmissao);
            this.tbGeneral.Controls.Add(this.lstVendedores);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.btnCriaCliente);
            this.tbGeneral.Controls.Add(this.txtObs);
            this.tbGeneral.Controls.Add(this.label13);
            this.tbGeneral.Controls.Add(this.txtVlrAcrescimo);
            this.tbGeneral.Controls.Add(this.txtPercAcrescimo);
            this.tbGeneral.Controls.Add(this.label12);
            this.tbGeneral.Controls.Add(this.txtVlrDesconto);
            this.tbGeneral.Controls.Add(this.txtPercDesconto);
            this.tbGeneral.Controls.Add(this.lblSubstituicao);
            this.tbGeneral.Controls.Add(this.btnConsultarCliente);
            this.tbGeneral.Controls.Add(this.txtCodCliente);
            this.tbGeneral.Controls.Add(this.btnPesqCodCliente);
            this.tbGeneral.Controls.Add(this.lblRazaoSocial);
            this.tbGeneral.Controls.Add(this.label8);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Size = new System.Drawing.Size(672, 292);
            this.tbGeneral.Text = "Dados Gerais";
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tbItens);
            this.tcEdit.Size = new System.Drawing.Size(680, 318);
            this.tcEdit.TabIndex = 0;
            this.tcEdit.SelectedIndexChanged += new System.EventHandler(this.tcEditor_SelectedIndexChanged);
            this.tcEdit.Controls.SetChildIndex(this.tbItens, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbGeneral, 0);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(598, 358);
            this.btnCancelar.TabIndex = 5;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(502, 358);
            this.btnConfirmar.TabIndex = 4;
            // 
            // lblCaracteresDisponiveis
            // 
            this.lblCaracteresDisponiveis.AutoSize = true;
            this.lblCaracteresDisponiveis.Location = new System.Drawing.Point(399, 188);
            this.lblCaracteresDisponiveis.Name = "lblCaracteresDisponiveis";
            this.lblCaracteresDisponiveis.Size = new System.Drawing.Size(25, 13);
            this.lblCaracteresDisponiveis.TabIndex = 32;
            this.lblCaracteresDisponiveis.Text = "000";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(272, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 13);
            this.label9.TabIndex = 31;
            this.label9.Text = "Caracteres disponíveis: ";
            // 
            // lblMaximoDigitar
            // 
            this.lblMaximoDigitar.AutoSize = true;
            this.lblMaximoDigitar.Location = new System.Drawing.Point(637, 188);
            this.lblMaximoDigitar.Name = "lblMaximoDigitar";
            this.lblMaximoDigitar.Size = new System.Drawing.Size(25, 13);
            this.lblMaximoDigitar.TabIndex = 34;
            this.lblMaximoDigitar.Text = "000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(532, 188);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 33;
            this.label7.Text = "Máximo a digitar: ";
            // 
            // lblCaracteresDigitados
            // 
            this.lblCaracteresDigitados.AutoSize = true;
            this.lblCaracteresDigitados.Location = new System.Drawing.Point(196, 188);
            this.lblCaracteresDigitados.Name = "lblCaracteresDigitados";
            this.lblCaracteresDigitados.Size = new System.Drawing.Size(25, 13);
            this.lblCaracteresDigitados.TabIndex = 30;
            this.lblCaracteresDigitados.Text = "000";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(73, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "Caracteres digitados: ";
            // 
            // lblOrigem
            // 
            this.lblOrigem.AutoSize = true;
            this.lblOrigem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigem.Location = new System.Drawing.Point(575, 16);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(46, 13);
            this.lblOrigem.TabIndex = 5;
            this.lblOrigem.Text = "Origem";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(522, 16);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(40, 13);
            this.label117.TabIndex = 4;
            this.label117.Text = "Origem";
            // 
            // lblDtEmissao
            // 
            this.lblDtEmissao.AutoSize = true;
            this.lblDtEmissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDtEmissao.Location = new System.Drawing.Point(205, 16);
            this.lblDtEmissao.Name = "lblDtEmissao";
            this.lblDtEmissao.Size = new System.Drawing.Size(75, 13);
            this.lblDtEmissao.TabIndex = 3;
            this.lblDtEmissao.Text = "??/??/????";
            // 
            // lstVendedores
            // 
            this.lstVendedores.BackColor = System.Drawing.SystemColors.Control;
            this.lstVendedores.Location = new System.Drawing.Point(72, 205);
            this.lstVendedores.Name = "lstVendedores";
            this.lstVendedores.Size = new System.Drawing.Size(590, 82);
            this.lstVendedores.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "Vendedores";
            // 
            // btnCriaCliente
            // 
            this.btnCriaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCriaCliente.Image")));
            this.btnCriaCliente.Location = new System.Drawing.Point(144, 40);
            this.btnCriaCliente.Name = "btnCriaCliente";
            this.btnCriaCliente.Size = new System.Drawing.Size(32, 23);
            this.btnCriaCliente.TabIndex = 9;
            this.btnCriaCliente.Click += new System.EventHandler(this.btnCriaCliente_Click);
            // 
            // txtObs
            // 
            this.txtObs.AsDateTime = new System.DateTime(2008, 7, 14, 9, 13, 54, 718);
            this.txtObs.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtObs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObs.Location = new System.Drawing.Point(75, 97);
            this.txtObs.MaxLength = 400;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtObs.Size = new System.Drawing.Size(590, 87);
            this.txtObs.TabIndex = 28;
            this.txtObs.Text = resources.GetString("txtObs.Text");
            this.txtObs.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtObs.TextChanged += new System.EventHandler(this.txtObs_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 100);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Obs";
            // 
            // txtVlrAcrescimo
            // 
            this.txtVlrAcrescimo.AsDateTime = new System.DateTime(2008, 7, 14, 9, 13, 54, 750);
            this.txtVlrAcrescimo.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            131072}));
            this.txtVlrAcrescimo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.exponencialPos;
            this.txtVlrAcrescimo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVlrAcrescimo.Location = new System.Drawing.Point(577, 68);
            this.txtVlrAcrescimo.Name = "txtVlrAcrescimo";
            this.txtVlrAcrescimo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrAcrescimo.Size = new System.Drawing.Size(85, 20);
            this.txtVlrAcrescimo.TabIndex = 26;
            this.txtVlrAcrescimo.Tag = "2";
            this.txtVlrAcrescimo.Text = "0,00";
            this.txtVlrAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrAcrescimo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtVlrAcrescimo.Enter += new System.EventHandler(this.txtVlrAcrescimo_Enter);
            this.txtVlrAcrescimo.Leave += new System.EventHandler(this.txtPercAcrescimo_Leave);
            this.txtVlrAcrescimo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVlrAcrescimo_KeyPress);
            this.txtVlrAcrescimo.TextChanged += new System.EventHandler(this.CalculaAcrescimo_TextChanged);
            this.txtVlrAcrescimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVlrAcrescimo_KeyDown);
            // 
            // txtPercAcrescimo
            // 
            this.txtPercAcrescimo.AsDateTime = new System.DateTime(2008, 7, 14, 9, 13, 54, 765);
            this.txtPercAcrescimo.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            131072}));
            this.txtPercAcrescimo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.exponencialPos;
            this.txtPercAcrescimo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPercAcrescimo.Location = new System.Drawing.Point(453, 68);
            this.txtPercAcrescimo.Name = "txtPercAcrescimo";
            this.txtPercAcrescimo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercAcrescimo.Size = new System.Drawing.Size(85, 20);
            this.txtPercAcrescimo.TabIndex = 25;
            this.txtPercAcrescimo.Tag = "4";
            this.txtPercAcrescimo.Text = "0,00";
            this.txtPercAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercAcrescimo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPercAcrescimo.Enter += new System.EventHandler(this.txtPercAcrescimo_Enter);
            this.txtPercAcrescimo.Leave += new System.EventHandler(this.txtPercAcrescimo_Leave);
            this.txtPercAcrescimo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercAcrescimo_KeyPress);
            this.txtPercAcrescimo.TextChanged += new System.EventHandler(this.CalculaAcrescimo_TextChanged);
            this.txtPercAcrescimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPercAcrescimo_KeyDown);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.Control;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(386, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(280, 23);
            this.label12.TabIndex = 24;
            this.label12.Text = "Acrescimo                                  %    R$";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVlrDesconto
            // 
            this.txtVlrDesconto.AsDateTime = new System.DateTime(2008, 7, 14, 9, 13, 54, 781);
            this.txtVlrDesconto.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            131072}));
            this.txtVlrDesconto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.exponencialPos;
            this.txtVlrDesconto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVlrDesconto.Location = new System.Drawing.Point(199, 68);
            this.txtVlrDesconto.Name = "txtVlrDesconto";
            this.txtVlrDesconto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrDesconto.Size = new System.Drawing.Size(85, 20);
            this.txtVlrDesconto.TabIndex = 23;
            this.txtVlrDesconto.Tag = "2";
            this.txtVlrDesconto.Text = "0,00";
            this.txtVlrDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrDesconto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtVlrDesconto.Enter += new System.EventHandler(this.txtVlrDesconto_Enter);
            this.txtVlrDesconto.Leave += new System.EventHandler(this.txtVlrDesconto_Leave);
            this.txtVlrDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVlrDesconto_KeyPress);
            this.txtVlrDesconto.TextChanged += new System.EventHandler(this.CalculaDesconto_TextChanged);
            this.txtVlrDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVlrDesconto_KeyDown);
            // 
            // txtPercDesconto
            // 
            this.txtPercDesconto.AsDateTime = new System.DateTime(2008, 7, 14, 9, 13, 54, 781);
            this.txtPercDesconto.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            131072}));
            this.txtPercDesconto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.exponencialPos;
            this.txtPercDesconto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPercDesconto.Location = new System.Drawing.Point(75, 68);
            this.txtPercDesconto.Name = "txtPercDesconto";
            this.txtPercDesconto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercDesconto.Size = new System.Drawing.Size(85, 20);
            this.txtPercDesconto.TabIndex = 21;
            this.txtPercDesconto.Tag = "4";
            this.txtPercDesconto.Text = "0,00";
            this.txtPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercDesconto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPercDesconto.Enter += new System.EventHandler(this.txtPercDesconto_Enter);
            this.txtPercDesconto.Leave += new System.EventHandler(this.txtPercDesconto_Leave);
            this.txtPercDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercDesconto_KeyPress);
            this.txtPercDesconto.TextChanged += new System.EventHandler(this.CalculaDesconto_TextChanged);
            this.txtPercDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPercDesconto_KeyDown);
            // 
            // lblSubstituicao
            // 
            this.lblSubstituicao.BackColor = System.Drawing.SystemColors.Control;
            this.lblSubstituicao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubstituicao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubstituicao.Location = new System.Drawing.Point(8, 67);
            this.lblSubstituicao.Name = "lblSubstituicao";
            this.lblSubstituicao.Size = new System.Drawing.Size(280, 23);
            this.lblSubstituicao.TabIndex = 22;
            this.lblSubstituicao.Text = "Desconto                                   %    R$";
            this.lblSubstituicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnConsultarCliente
            // 
            this.btnConsultarCliente.Location = new System.Drawing.Point(562, 43);
            this.btnConsultarCliente.Name = "btnConsultarCliente";
            this.btnConsultarCliente.Size = new System.Drawing.Size(104, 19);
            this.btnConsultarCliente.TabIndex = 11;
            this.btnConsultarCliente.Text = "Consultar Cliente";
            this.btnConsultarCliente.Click += new System.EventHandler(this.btnConsultarCliente_Click);
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.AsDateTime = new System.DateTime(2008, 7, 14, 9, 13, 54, 812);
            this.txtCodCliente.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtCodCliente.AutoFormat = false;
            this.txtCodCliente.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.numerico;
            this.txtCodCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodCliente.Location = new System.Drawing.Point(75, 41);
            this.txtCodCliente.MaxLength = 5;
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCliente.Size = new System.Drawing.Size(37, 20);
            this.txtCodCliente.TabIndex = 7;
            this.txtCodCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCliente.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCliente.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            this.txtCodCliente.TextChanged += new System.EventHandler(this.txtCodCliente_TextChanged);
            this.txtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCliente_KeyDown);
            // 
            // btnPesqCodCliente
            // 
            this.btnPesqCodCliente.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqCodCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqCodCliente.Image")));
            this.btnPesqCodCliente.Location = new System.Drawing.Point(112, 40);
            this.btnPesqCodCliente.Name = "btnPesqCodCliente";
            this.btnPesqCodCliente.Size = new System.Drawing.Size(32, 23);
            this.btnPesqCodCliente.TabIndex = 8;
            this.btnPesqCodCliente.Click += new System.EventHandler(this.btnPesqCodCliente_Click);
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRazaoSocial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRazaoSocial.Location = new System.Drawing.Point(178, 45);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(384, 14);
            this.lblRazaoSocial.TabIndex = 10;
            this.lblRazaoSocial.TextChanged += new System.EventHandler(this.lblRazaoSocial_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Cliente";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(143, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Emissão";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(76, 16);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(30, 15);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "000";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Código";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 359);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(396, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Total Pedido............................................................................:";
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalPedido.AutoSize = true;
            this.lblTotalPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTotalPedido.Location = new System.Drawing.Point(395, 359);
            this.lblTotalPedido.Name = "lblTotalPedido";
            this.lblTotalPedido.Size = new System.Drawing.Size(40, 18);
            this.lblTotalPedido.TabIndex = 3;
            this.lblTotalPedido.Text = "0,00";
            // 
            // tbItens
            // 
            this.tbItens.Controls.Add(this.pnlItens);
            this.tbItens.Location = new System.Drawing.Point(4, 22);
            this.tbItens.Name = "tbItens";
            this.tbItens.Size = new System.Drawing.Size(672, 292);
            this.tbItens.TabIndex = 1;
            this.tbItens.Text = "Itens";
            // 
            // pnlItens
            // 
            this.pnlItens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlItens.Controls.Add(this.pnItens);
            this.pnlItens.Controls.Add(this.pnCodBarra);
            this.pnlItens.Controls.Add(this.pnBotoes);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(0, 0);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(672, 292);
            this.pnlItens.TabIndex = 2;
            // 
            // pnItens
            // 
            this.pnItens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnItens.Controls.Add(this.lstItens);
            this.pnItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnItens.Location = new System.Drawing.Point(0, 74);
            this.pnItens.Name = "pnItens";
            this.pnItens.Size = new System.Drawing.Size(668, 182);
            this.pnItens.TabIndex = 3;
            // 
            // lstItens
            // 
            this.lstItens.BackColor = System.Drawing.SystemColors.Control;
            this.lstItens.ContextMenu = this.MenuPopup;
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItens.HideSelection = false;
            this.lstItens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((byte)(232)), ((byte)(232)), ((byte)(232)));
            this.lstItens.ItemBackColor = System.Drawing.Color.FromArgb(((byte)(190)), ((byte)(205)), ((byte)(213)));
            this.lstItens.Location = new System.Drawing.Point(0, 0);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = true;
            this.lstItens.Size = new System.Drawing.Size(664, 178);
            this.lstItens.TabIndex = 1;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.DoubleClick += new System.EventHandler(this.lstItens_DoubleClick);
            this.lstItens.SelectedIndexChanged += new System.EventHandler(this.lstItens_SelectedIndexChanged);
            this.lstItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItens_KeyDown);
            // 
            // MenuPopup
            // 
            this.MenuPopup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnAdicionar,
            this.mnAlterar,
            this.mnExcluir});
            // 
            // mnAdicionar
            // 
            this.mnAdicionar.Index = 0;
            this.mnAdicionar.Text = "Adicionar";
            this.mnAdicionar.Click += new System.EventHandler(this.mnAdicionar_Click);
            // 
            // mnAlterar
            // 
            this.mnAlterar.Index = 1;
            this.mnAlterar.Text = "Alterar";
            this.mnAlterar.Click += new System.EventHandler(this.mnAlterar_Click);
            // 
            // mnExcluir
            // 
            this.mnExcluir.Index = 2;
            this.mnExcluir.Text = "Excluir";
            this.mnExcluir.Click += new System.EventHandler(this.mnExcluir_Click);
            // 
            // pnCodBarra
            // 
            this.pnCodBarra.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnCodBarra.Controls.Add(this.cbModoRapido);
            this.pnCodBarra.Controls.Add(this.lblProduto);
            this.pnCodBarra.Controls.Add(this.btnPesqProduto);
            this.pnCodBarra.Controls.Add(this.label2);
            this.pnCodBarra.Controls.Add(this.txtCodBarra);
            this.pnCodBarra.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCodBarra.Location = new System.Drawing.Point(0, 0);
            this.pnCodBarra.Name = "pnCodBarra";
            this.pnCodBarra.Size = new System.Drawing.Size(668, 74);
            this.pnCodBarra.TabIndex = 2;
            // 
            // cbModoRapido
            // 
            this.cbModoRapido.Location = new System.Drawing.Point(5, 47);
            this.cbModoRapido.Name = "cbModoRapido";
            this.cbModoRapido.Size = new System.Drawing.Size(267, 24);
            this.cbModoRapido.TabIndex = 1071;
            this.cbModoRapido.Text = "&Modo rápido";
            this.cbModoRapido.CheckedChanged += new System.EventHandler(this.cbModoRapido_CheckedChanged);
            // 
            // lblProduto
            // 
            this.lblProduto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.Location = new System.Drawing.Point(157, 29);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(499, 14);
            this.lblProduto.TabIndex = 1070;
            this.lblProduto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqProduto.Image")));
            this.btnPesqProduto.Location = new System.Drawing.Point(123, 24);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Size = new System.Drawing.Size(32, 23);
            this.btnPesqProduto.TabIndex = 1068;
            this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 1069;
            this.label2.Text = "Codigo de Barras";
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2008, 7, 14, 9, 13, 54, 937);
            this.txtCodBarra.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtCodBarra.AutoFormat = false;
            this.txtCodBarra.AutoSelectNextControl = false;
            this.txtCodBarra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodBarra.Location = new System.Drawing.Point(4, 25);
            this.txtCodBarra.MaxLength = 20;
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(119, 20);
            this.txtCodBarra.TabIndex = 1067;
            this.txtCodBarra.Tag = "0";
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarra.Leave += new System.EventHandler(this.txtCodBarra_Leave);
            this.txtCodBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodBarra_KeyPress);
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
            // 
            // pnBotoes
            // 
            this.pnBotoes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnBotoes.Controls.Add(this.lblQtderodutos);
            this.pnBotoes.Controls.Add(this.label10);
            this.pnBotoes.Controls.Add(this.btnAdicionarProduto);
            this.pnBotoes.Controls.Add(this.btnExcluirProduto);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(0, 256);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(668, 32);
            this.pnBotoes.TabIndex = 1;
            // 
            // lblQtderodutos
            // 
            this.lblQtderodutos.AutoSize = true;
            this.lblQtderodutos.Location = new System.Drawing.Point(105, 7);
            this.lblQtderodutos.Name = "lblQtderodutos";
            this.lblQtderodutos.Size = new System.Drawing.Size(13, 13);
            this.lblQtderodutos.TabIndex = 5;
            this.lblQtderodutos.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Qtde de produtos: ";
            // 
            // btnAdicionarProduto
            // 
            this.btnAdicionarProduto.Location = new System.Drawing.Point(420, 2);
            this.btnAdicionarProduto.Name = "btnAdicionarProduto";
            this.btnAdicionarProduto.Size = new System.Drawing.Size(120, 23);
            this.btnAdicionarProduto.TabIndex = 3;
            this.btnAdicionarProduto.Text = "Adicionar  F9";
            this.btnAdicionarProduto.Click += new System.EventHandler(this.btnAdicionarProduto_Click);
            // 
            // btnExcluirProduto
            // 
            this.btnExcluirProduto.Location = new System.Drawing.Point(540, 2);
            this.btnExcluirProduto.Name = "btnExcluirProduto";
            this.btnExcluirProduto.Size = new System.Drawing.Size(120, 23);
            this.btnExcluirProduto.TabIndex = 2;
            this.btnExcluirProduto.Text = "Excluir  F10";
            this.btnExcluirProduto.Click += new System.EventHandler(this.btnExcluirProduto_Click);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.BackColor = System.Drawing.SystemColors.Control;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.ForeColor = System.Drawing.Color.Gray;
            this.label14.Location = new System.Drawing.Point(10, 327);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(675, 23);
            this.label14.TabIndex = 1;
            this.label14.Text = "Cliente - F8    Adicionar produto - F9    Excluir produto - F10";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mdfBasePedidoProposta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(694, 389);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblTotalPedido);
            this.Controls.Add(this.label1);
            this.Name = "mdfBasePedidoProposta";
            this.Text = "Pedidos & Propostas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mdfBasePedidoProposta_FormClosed);
            this.Load += new System.EventHandler(this.mdfBasePedidoProposta_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.lblTotalPedido, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.tbItens.ResumeLayout(false);
            this.pnlItens.ResumeLayout(false);
            this.pnItens.ResumeLayout(false);
            this.pnCodBarra.ResumeLayout(false);
            this.pnCodBarra.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        #region Declaração de Variáveis
        /// <summary>
        /// Vendor given to newly added items. RealizarAtualizacoes overwrites it with any nonzero
        /// code it receives, and IncluirProduto asks fnc.getVendedor for one while it is still
        /// zero, refusing the product with a warning if that also gives zero.
        /// </summary>
        public int VendedorSugestao = 0;
        public int PedidoPropostaModificada = 0;
        /// <summary>
        /// Any value containing "proposta" switches off the client balance check, the phone data
        /// step and the out-of-stock block. Messages splice it directly after a letter, as in
        /// "n{0}" and "d{0}", so its text must read well in that spot.
        /// </summary>
        public String strPedidoProposta = "";
        /// <summary>
        /// Verdict of the last PodeGravar run, set only by Confirmar.
        /// </summary>
        public bool blnPodeGravar = false;
        /// <summary>
        /// While true, VerificaSaldo still moves the balance but holds back its warning; the Load
        /// handler clears it only in insert mode.
        /// </summary>
        public bool blnCarregando = true;
        /// <summary>
        /// Keeps the balance warning to one showing per client; lblRazaoSocial_TextChanged rearms
        /// it whenever the client name changes.
        /// </summary>
        public bool blnApresentouMsgSaldo = false;
        /// <summary>
        /// Set by key events in either discount box and cleared by their Leave handlers. A Leave
        /// only validates and spreads the discount when this is set, so tabbing through without
        /// typing does not recompute the items.
        /// </summary>
        public bool blnDescontoModified = false;
        public bool blnAcrescimoModified = false;
        /// <summary>
        /// Sum of the rounded subtotals (quantity times price, before item discount and surcharge)
        /// of the N and A items, rebuilt by AtualizaDcmValorTotal. CalculaDesconto and
        /// CalculaAcrescimo use it as the base between percent and value, and
        /// VerificaValidadeDesconto refuses any discount while it is zero.
        /// </summary>
        public decimal dcmValorTotal = 0;
        /// <summary>
        /// The discount pair is captured on entering each box and again after an accepted Leave;
        /// VerificaValidadeDesconto restores both when a new discount is rejected.
        /// </summary>
        public decimal dcmPercDescontoAnterior = 0;
        public decimal dcmVlrDescontoAnterior = 0;
        public decimal dcmPercAcrescimoAnterior = 0;
        public decimal dcmVlrAcrescimoAnterior = 0;
        /// <summary>
        /// Client balance loaded by lblRazaoSocial_TextChanged and then moved by VerificaSaldo as
        /// the order value changes; the warning shows when it reaches zero or below.
        /// </summary>
        public decimal dcmSaldoCliente = 0;
        /// <summary>
        /// Order value passed to VerificaSaldo by the previous AtualizaValorPedido call. It starts
        /// at zero, so the first refresh subtracts the whole order value from the balance.
        /// </summary>
        private decimal dcmValorPedidoAnterior = 0;
        public List<cls_PedidoPropostaItem> arrItens = new List<cls_PedidoPropostaItem>();
        /// <summary>
        /// Header record read by CarregaControlesAlteracao and written by PreencheVariaveis and
        /// ArmazenaAcrescimo.
        /// </summary>
        public cls_PedidoProposta PedidoProposta = new cls_PedidoProposta();
        #endregion
        #region Construtor        
        /// <summary>
        /// Only builds the controls; values are set later by the Load handler and, when editing, by
        /// CarregaControlesAlteracao.
        /// </summary>
        public mdfBasePedidoProposta()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        #endregion
        
        #region Métodos        

        /// <summary>Carrega todos os controles
        /// <example><code>CarregaControlesAlteracao();</code></example>
        /// </summary>
        public void CarregaControlesAlteracao()
        {
            // A zero code is shown as 1.
            lblCodigo.Text = PedidoProposta.CodPedidoProposta != 0 ? PedidoProposta.CodPedidoProposta.ToString() : "1";
            lblDtEmissao.Text = PedidoProposta.DtEmissao.ToShortDateString();
            txtCodCliente.AsInt = PedidoProposta.CodCli;
            // AsInt of zero means no client, so the box is emptied rather than showing 0, which
            // keeps MensagemControlesBranco and ControlesPreenchidos treating it as blank.
            if (txtCodCliente.AsInt == 0) txtCodCliente.Clear();

            // The TextChanged handlers are unhooked while both discount boxes are loaded. Hooked,
            // setting the percent would rewrite the stored value from dcmValorTotal before the
            // items have been totalled.
            LigaEventosDesconto(false);
            txtPercDesconto.AsDecimal = PedidoProposta.PercDesconto;
            txtVlrDesconto.AsDecimal = PedidoProposta.VlrDesconto;
            LigaEventosDesconto(true);

            LigaEventosAcrescimo(false);
            txtPercAcrescimo.AsDecimal = PedidoProposta.PercAcrescimo;
            txtVlrAcrescimo.AsDecimal = PedidoProposta.VlrAcrescimo;
            LigaEventosAcrescimo(true);

            txtObs.Text = PedidoProposta.Obs;
            // Looks up the origin description by the header's IdPedPropOrigem.
            lblOrigem.Text = Global.db.SQL("SELECT DESCRICAO FROM PEDPROPORIGEM WHERE IDPEDPROPORIGEM = " + PedidoProposta.IdPedPropOrigem.ToString()).ToString();
            // With 120 characters of notes the labels read 120 typed and 280 available out of the
            // 400 cap.
            lblCaracteresDigitados.Text = txtObs.Text.Length.ToString();
            lblCaracteresDisponiveis.Text = ConvertValue.ToString(txtObs.MaxLength - txtObs.Text.Length);
            // PesquisaCliente fills lblRazaoSocial, whose TextChanged loads the client balance
            // before RealizarAtualizacoes runs VerificaSaldo.
            PesquisaCliente();

            // The first item's vendor becomes the suggestion; with no items, or if that refresh
            // throws, the refresh runs without a vendor and the current suggestion stays.
            if (arrItens.Count > 0)
            {
                try
                {
                    RealizarAtualizacoes(arrItens[0].CodVendedor);
                }
                catch
                {
                    RealizarAtualizacoes();
                }
            }
            else
                RealizarAtualizacoes();
        }

        /// <summary>Carrega os valores na classe referente aos controles
        /// <param name="aCodPedido">Campo do tipo int que contém o código do pedido/proposta</param>
        /// <example><code>CarregaValoresAlteracao();</code></example>
        /// </summary>
        public virtual void CarregaValoresAlteracao(int aCodPedido)
        {
        }

        /// <summary>Retorna a mensagem referente aos controles necessários em branco
        /// <returns>Retorna a mensagem de erro referente aos campos necessários em branco</returns>
        /// <example><code>MensagemControlesBranco();</code></example>
        /// </summary>
        protected virtual String MensagemControlesBranco()
        {
            // Reports the client as missing when either the code or the looked-up name is blank; a
            // code for an unknown or inactive client leaves the name empty, so it counts as
            // missing too.
            return (((txtCodCliente.Text.Trim() == String.Empty) || (lblRazaoSocial.Text.Trim() == String.Empty)) ? "- Cliente\n" : "");
        }

        /// <summary>Retorna a mensagem referente a inexistência de itens
        /// <returns>Retorna a mensagem referente a mensagem de existir itens ao pedido/proposta</returns>
        /// <example><code>MensagemItemBranco();</code></example>
        /// </summary>
        private String MensagemItemBranco()
        {
            // Empty when at least one N or A item exists; otherwise the line names
            // strPedidoProposta right after the letter n.
            return (ExisteItens() == false ? String.Format("- Deve haver pelo menos 1 item n{0}\n", strPedidoProposta) : "");
        }

        /// <summary>Retorna a mensagem referente a vendedores em branco
        /// <returns>Retorna a mensagem referente aos vendedores em branco</returns>
        /// <example><code>MensagemVendedorBranco();</code></example>
        /// </summary>
        private String MensagemVendedorBranco()
        {
            // Fixed text; PodeGravar appends it only when VerificaVendedoresBranco found an item
            // with vendor code zero.
            return "- Existem produtos com o vendedor não preenchido\n";
        }

        /// <summary>Retorna a mensagem referente a data de validade em branco
        /// <returns>Retorna a mensagem referente a data de validade estar em branco</returns>
        /// <example><code>MensagemDataValidadeErrada();</code></example>
        /// </summary>
        protected virtual String MensagemDataValidadeErrada()
        {
            // Returns no text here; PodeGravar appends it only when VerificaDataValidade returns
            // false and the controls passed.
            return "";
        }

        /// <summary>Verifica se os controles necessários estão preenchidos
        /// <returns>Retorna true se os controles necessários estiverem preenchidos</returns>
        /// <example><code>ControlesPreenchidos();</code></example>
        /// </summary>
        protected virtual bool ControlesPreenchidos()
        {
            // A model order (PedidoModelo) passes without a client; otherwise both the code box
            // and the name label must be non-blank.
            return PedidoProposta.PedidoModelo || ((txtCodCliente.Text.Trim() != String.Empty) && (lblRazaoSocial.Text.Trim() != String.Empty));
        }

        /// <summary>Verifica se há item para o pedido/proposta
        /// <returns>Retorna true se houver itens com o status N ou A</returns>
        /// <example><code>ExisteItens();</code></example>
        /// </summary>
        private bool ExisteItens()
        {
            // ExisteItensAtivos alone already returns false for an empty list; the Count test only
            // spares the scan.
            return arrItens.Count != 0 && ExisteItensAtivos() == true;
        }

        /// <summary>Verifica se há itens ativos para o pedido/proposta
        /// <returns>Retorna true se houver itens com o status N ou A</returns>
        /// <example><code>ExisteItensAtivos();</code></example>
        /// </summary>
        private bool ExisteItensAtivos()
        {
            for (int i = 0; i <= arrItens.Count - 1; i++)
                if (arrItens[i].Status == "N" || arrItens[i].Status == "A") return true;
            return false;
        }

        /// <summary>Verifica se existe vendedor em branco
        /// <returns>Retorna true se houver vendedor em branco</returns>
        /// <example><code>VerificaVendedoresBranco();</code></example>
        /// </summary>
        private bool VerificaVendedoresBranco()
        {
            bool blnRetorno = false;

            // Scans every item whatever its status and stops at the first vendor code of zero.
            foreach (cls_PedidoPropostaItem cpi in arrItens)
            {
                if (cpi.CodVendedor == 0)
                {
                    blnRetorno = true;
                    break;
                }
            }

            return blnRetorno;
        }

        /// <summary>Verifica se a data de validade está preenchida
        /// <returns>Retorna true se a data de validade estiver preenchida</returns>
        /// <example><code>VerificaDataValidade();</code></example>
        /// </summary>
        protected virtual bool VerificaDataValidade()
        {
            // Always true here, so the date message never appears unless this is overridden.
            return true;
        }

        /// <summary>Verifica se todos os controles obrigatórios foram preenchidos
        /// <returns>Retorna true se todos os campos obrigatórios forem preenchidos</returns>
        /// <example><code>PodeGravar();</code></example>
        /// </summary>
        private bool PodeGravar()
        {
            // All four checks run before the message is built so that each failed one can be
            // named, not just the first.
            bool blnControlesPreenchidos = ControlesPreenchidos();
            bool blnItensDisponiveis = ExisteItens();
            bool blnVendedoresComBranco = VerificaVendedoresBranco();
            bool blnDataValidadeOk = VerificaDataValidade();

            bool _value = blnControlesPreenchidos && blnItensDisponiveis && !blnVendedoresComBranco && blnDataValidadeOk;
            if (_value == false)
            {
                String strMensagemFinal = "", mControlsBranco = MensagemControlesBranco();

                // The blank-field block is written only when MensagemControlesBranco returns text;
                // MensagemControlesBranco is called a second time when that block is written.
                if (mControlsBranco.Trim() != "")
                {
                    strMensagemFinal = "O(s) seguinte(s) campo(s) estão(a) em branco: \n\n" + MensagemControlesBranco();
                }

                // A date complaint is added only when the controls passed, so a blank client is
                // not followed by a date complaint as well.
                if ((!blnItensDisponiveis) || blnVendedoresComBranco || (blnControlesPreenchidos && (!blnDataValidadeOk)))
                {
                    // The heading depends on whether the blank-field block was written: after it,
                    // a separator line for the other errors; without it, the general error heading
                    // naming strPedidoProposta.
                    if (mControlsBranco.Trim() != "")
                        strMensagemFinal += "\nOutros erros que podem estar acontecendo:\n\n";
                    else
                        strMensagemFinal += String.Format("Alguns erros estão impedindo de gravar corretamente {0}:\n\n", strPedidoProposta);

                    if (!blnItensDisponiveis) strMensagemFinal += MensagemItemBranco();
                    if (blnVendedoresComBranco) strMensagemFinal += MensagemVendedorBranco();
                    if (blnControlesPreenchidos && !blnDataValidadeOk) strMensagemFinal += MensagemDataValidadeErrada();
                }

                // For a missing client and no items, the warning lists "- Cliente" under the
                // blank-field heading, then the item line under the other-errors heading, then
                // this closing request.
                strMensagemFinal += String.Format("\nFavor verificar estes erros antes de concluir a gravação d{0}!", strPedidoProposta);

                Msg.Warning(strMensagemFinal);
            }
            return _value;
        }

        /// <summary>
        /// Passes zero, which leaves VendedorSugestao as it is.
        /// </summary>
        public void RealizarAtualizacoes()
        {
            RealizarAtualizacoes(0);
        }

        /// <summary>Executa as atualizações de lstItens, lstVendedores e atualiza o valor total do pedido/proposta
        /// <param name="CodVendedor">Campo tipo int com o código do vendedor a ser sugerido</param>
        /// <example><code>RealizarAtualizacoes(CodVendedor);</code></example>
        /// </summary>
        public void RealizarAtualizacoes(int CodVendedor)
        {
            // Zero leaves the current suggestion in place, so callers without a vendor do not wipe
            // it.
            if (CodVendedor != 0)
                VendedorSugestao = CodVendedor;

            // Each of the three steps reads arrItens on its own; AtualizaValorPedido runs last and
            // also moves the client balance.
            AtualizaListview();
            AtualizaVendedores();
            AtualizaValorPedido();
        }

        /// <summary>Atribui o pedido/proposta atual a todos os itens (arrItens)
        /// <param name="aCodPedidoProposta">Campo tipo int com o código do pedido/proposta a ser atribuido</param>
        /// <example><code>AtualizaCodCapa_Itens(aCodPedidoProposta);</code></example>
        /// </summary>
        public void AtualizaCodCapa_Itens(int aCodPedidoProposta)
        {
            // Sets the code on every item, deleted ones included.
            foreach (cls_PedidoPropostaItem cpi in arrItens)
                cpi.CodPedidoProposta = aCodPedidoProposta;
        }

        /// <summary>Load os dados de arrItens na lstItens
        /// <example><code>AtualizaListview();</code></example>
        /// </summary>
        private void AtualizaListview()
        {
            //caso o listview estivesse em LargeIcon ele pega o LargeIcon como padrão trocando para Details
            if (lstItens.View == View.LargeIcon)
                lstItens.View = View.Details;

            // Each refresh re-adds every column after Clear, so the column masks follow the
            // current digit settings; the first column, "id", has width 0 and holds the item id.
            lstItens.Clear();
            /* Adicionar colunas ao lstItens */
            lstItens.AddColumn("id", 0, "", HorizontalAlignment.Left);
            lstItens.AddColumn("Cod. Barra", 100, "", HorizontalAlignment.Left);
            lstItens.AddColumn("Descrição", 150, "", HorizontalAlignment.Left);
            lstItens.AddColumn("Un.", 40, "", HorizontalAlignment.Left);
            // Numeric columns get a mask from their digit setting, matching the rounding applied
            // to the values below.
            lstItens.AddColumn("Qtde", 70, fnc.RetMascara(Global.par.Geral.DigitsQtde), HorizontalAlignment.Right);
            lstItens.AddColumn("Pr. Venda", 70, fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda), HorizontalAlignment.Right);
            lstItens.AddColumn("Desconto (%)", 100, fnc.RetMascara(Global.par.Geral.DigitsPercentual), HorizontalAlignment.Right);
            lstItens.AddColumn("Valor Item", 100, fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda), HorizontalAlignment.Right);
            lstItens.AddColumn("Vendedor", 250, "", HorizontalAlignment.Left);

            foreach (cls_PedidoPropostaItem cpi in arrItens)
            {
                if (cpi.Status == "N" || cpi.Status == "A")
                {
                    // The first cell, which becomes the row Text, is the item id; rows hold
                    // formatted strings, so the items themselves must be found again in arrItens.
                    lstItens.AddItems(new String[] {cpi.CodPedidoPropostaItem.ToString(), 
                                    cpi.CodBarra, cpi.Descricao,
                                    cpi.Unidade, Math.Round(cpi.Qtde, Global.par.Geral.DigitsQtde).ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde)), 
                                    Math.Round(cpi.PrecoVend, Global.par.Geral.DigitsPrecoVenda).ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda)), 
                                    Math.Round(cpi.Desconto.PercDescUnitario, Global.par.Geral.DigitsPercentual).ToString(fnc.RetMascara(Global.par.Geral.DigitsPercentual)),
                                    Math.Round(cpi.TotalItem, Global.par.Geral.DigitsValor).ToString(fnc.RetMascara(Global.par.Geral.DigitsValor)),
                                    cpi.DescVendedor});
                }
            }
        }

        /// <summary>Load lstVendedores com os vendedores de lstItens
        /// <example><code>AtualizaVendedores();</code></example>
        /// </summary>
        public void AtualizaVendedores()
        {
            // Rebuilt from scratch each time. IndexOf on the "code - name" string keeps one entry
            // per vendor: two items with vendor 3 and one with vendor 0 give the single entry for
            // vendor 3.
            lstVendedores.Items.Clear();
            foreach (cls_PedidoPropostaItem cpi in arrItens)
            {
                if (cpi.CodVendedor != 0 && cpi.Status != "I")
                {
                    String strConcatena = (cpi.CodVendedor.ToString() + " - " + cpi.DescVendedor);
                    if (lstVendedores.Items.IndexOf(strConcatena) == -1)
                        lstVendedores.Items.Add(strConcatena);
                }
            }
        }

        /// <summary>Calcula o valor total do pedido/proposta, descontando o valor percentual
        /// <example><code>AtualizaDcmValorTotal();</code></example>
        /// </summary>
        private void AtualizaDcmValorTotal()
        {
            // Reset before summing, so removed items do not linger in the base.
            dcmValorTotal = 0;

            foreach (cls_PedidoPropostaItem cpi in arrItens)
            {
                // Each subtotal from cls_Calcular.CalculaSubTotal is rounded to DigitsValor before
                // adding, so the total is a sum of rounded parts; when truncation is on, it is
                // applied once more to the whole.
                if (cpi.Status == "N" || cpi.Status == "A")
                    dcmValorTotal += Math.Round(cls_Calcular.CalculaSubTotal(Global.db, Global.dbu, cpi.Qtde, cpi.PrecoVend, cpi.CodBarra, Global.par.Vendas.Truncar_Vlr_Prod), Global.par.Geral.DigitsValor);
            }

            if (Global.par.Vendas.Truncar_Vlr_Prod)
                dcmValorTotal = Global.TruncarValor(dcmValorTotal);
        }

        /// <summary>Calcula o valor total dos itens do pedido/proposta
        /// <example><code>AtualizaTotalPedido();</code></example>
        /// </summary>
        private void AtualizaTotalPedido()
        {
            // Sums the stored TotalItem of the N and A items, which already include item discount
            // and surcharge, unlike dcmValorTotal.
            decimal dcmValor;
            dcmValor = 0;
            for (int i = 0; i <= arrItens.Count - 1; i++)
                if (arrItens[i].Status == "N" || arrItens[i].Status == "A")
                    dcmValor += arrItens[i].TotalItem;
            lblTotalPedido.Text = dcmValor.ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda));
            // Update repaints the label at once, so the new total shows before any following
            // dialog.
            lblTotalPedido.Update();
        }

        /// <summary>Atualiza a quantidade de produtos, o total do pedido e verifica o saldo do cliente
        /// <example><code>AtualizaValorPedido();</code></example>
        /// </summary>
        public void AtualizaValorPedido()
        {
            // dcmValorTotal is rebuilt first because the discount and surcharge handlers read it
            // as their base.
            AtualizaDcmValorTotal();

            // VerificaSaldo compares the order value from the previous refresh with the sum from the
            // loop below, which rounds or truncates each item first, so the balance changes by how
            // much the order grew or shrank.
            decimal dcmSomaDcmValorItem = 0;
            decimal dcmValorItem = 0;
            int intQtdeRodutos = 0;
            foreach (cls_PedidoPropostaItem cpi in arrItens)
            {
                if (cpi.Status == "N" || cpi.Status == "A")
                {
                    // Each line is rounded or truncated before it is summed. With DigitsValor 2,
                    // quantity 3 at 2.333 gives 6.999, which rounds to 7.00.
                    dcmValorItem = (cpi.Qtde * cpi.PrecoVend);
                    if (!Global.par.Vendas.Truncar_Vlr_Prod)
                        dcmValorItem = Math.Round(dcmValorItem, Global.par.Geral.DigitsValor);
                    else
                        dcmValorItem = fnc.TruncarValor(dcmValorItem);

                    dcmSomaDcmValorItem += dcmValorItem;

                    // Only N and A items are counted for the quantity label.
                    intQtdeRodutos += 1;
                }
            }

            lblQtderodutos.Text = ConvertValue.ToString(intQtdeRodutos);

            AtualizaTotalPedido();
            // VerificaSaldo needs the old value, so dcmValorPedidoAnterior is updated only after
            // the call.
            VerificaSaldo(dcmValorPedidoAnterior, dcmSomaDcmValorItem);
            dcmValorPedidoAnterior = dcmSomaDcmValorItem;
        }

        /// <summary>Carrega o desconto do cabeçalho
        /// <example><code>AtualizaDescontoCapa();</code></example>
        /// </summary>
        private void AtualizaDescontoCapa()
        {
            // An empty list leaves both discount boxes as they are.
            if (arrItens.Count > 0)
            {
                decimal DescontoAuxPercentual;
                DescontoAuxPercentual = 0;
                decimal DescontoAuxReal;
                DescontoAuxReal = 0;
                int intQtdeAtivos = 0;
                for (int i = 0; i <= arrItens.Count - 1; i++)
                {
                    // A deleted item (I) keeps its percent, so it is left out of the average.
                    if (arrItens[i].Status == "I")
                        continue;
                    // Three active items at 10%, 20% and 0% give an average of 10%. Math.Max keeps
                    // the divisor at 1 when every item is deleted, giving 0 instead of a division
                    // by zero.
                    intQtdeAtivos++;
                    DescontoAuxPercentual += Math.Round(arrItens[i].Desconto.PercDescUnitario, Global.par.Geral.DigitsPercentual);
                    // The value is quantity times the per-unit discount, rounded per item: 4 units
                    // at 0.50 each add 2.00.
                    DescontoAuxReal += Math.Round(((arrItens[i].Qtde) * (arrItens[i].Desconto.VlrDescUnitario)), Global.par.Geral.DigitsValor);
                }
                // A failure is logged through Global.le.Save and leaves the percent box as it was;
                // the value box is still set.
                try
                {
                    txtPercDesconto.AsDecimal = Math.Round(DescontoAuxPercentual / Math.Max(intQtdeAtivos, 1), Global.par.Geral.DigitsPercentual);
                }
                catch (Exception ex)
                {
                    Global.le.Save(ex);
                }
                txtVlrDesconto.AsDecimal = Math.Round(DescontoAuxReal, Global.par.Geral.DigitsValor);
            }
        }
        /// <summary>Carrega o acréscimo do cabeçalho
        /// <example><code>AtualizaAcrescimoCapa();</code></example>
        /// </summary>
        private void AtualizaAcrescimoCapa()
        {
            if (arrItens.Count > 0)
            {
                decimal AcrescimoAuxPercentual;
                AcrescimoAuxPercentual = 0;
                decimal AcrescimoAuxReal;
                AcrescimoAuxReal = 0;
                int intQtdeAtivos = 0;
                for (int i = 0; i <= arrItens.Count - 1; i++)
                {
                    // The percent is a plain average over the N and A items and the value is the
                    // sum of their surcharges.
                    if (arrItens[i].Status == "I")
                        continue;
                    intQtdeAtivos++;
                    AcrescimoAuxPercentual += Math.Round(arrItens[i].PercAcrescimo, Global.par.Geral.DigitsPercentual);
                    // The value adds each item's stored VlrAcrescimo as it is, since
                    // CalculaAcrescimoItem and IncluirProduto already compute it as a line amount.
                    AcrescimoAuxReal += Math.Round(arrItens[i].VlrAcrescimo, Global.par.Geral.DigitsValor);
                }
                try
                {
                    // Same averaging as the discount: two active items at 5% and 15% give 10%, and
                    // with none active the divisor stays 1.
                    txtPercAcrescimo.AsDecimal = Math.Round(AcrescimoAuxPercentual / Math.Max(intQtdeAtivos, 1), Global.par.Geral.DigitsPercentual);
                }
                catch (Exception ex)
                {
                    Global.le.Save(ex);
                }
                txtVlrAcrescimo.AsDecimal = Math.Round(AcrescimoAuxReal, Global.par.Geral.DigitsValor);
            }
        }


        /// <summary>Liga os eventos de desconto dependendo do parâmetro recebido
        /// <param name="blnValor">Campo do tipo bool que determina se vai ou não delegar os eventos

        /// <example><code>LigaEventosDesconto(true);</code></example>
        /// </summary>
        public void LigaEventosDesconto(bool blnValor)
        {
            // Each call adds or removes one subscription per box. The designer subscribes once
            // already, so calls must come in false/true pairs; otherwise the handler runs twice
            // per change or not at all. Removing with a new delegate works because delegates
            // compare equal by target and method.
            if (blnValor)
            {
                txtPercDesconto.TextChanged += new EventHandler(CalculaDesconto_TextChanged);
                txtVlrDesconto.TextChanged += new EventHandler(CalculaDesconto_TextChanged);
            }
            else
            {
                txtPercDesconto.TextChanged -= new EventHandler(CalculaDesconto_TextChanged);
                txtVlrDesconto.TextChanged -= new EventHandler(CalculaDesconto_TextChanged);
            }
        }

        /// <summary>Liga os eventos de acréscimo dependendo do parâmetro recebido
        /// <param name="blnValor">Campo do tipo bool que determina se vai ou não delegar os eventos
        /// <example><code>LigaEventosAcrescimo(true);</code></example>
        /// </summary>
        public void LigaEventosAcrescimo(bool blnValor)
        {
            // Same pairing rule as LigaEventosDesconto, for the two surcharge boxes.
            if (blnValor)
            {
                txtPercAcrescimo.TextChanged += new EventHandler(CalculaAcrescimo_TextChanged);
                txtVlrAcrescimo.TextChanged += new EventHandler(CalculaAcrescimo_TextChanged);
            }
            else
            {
                txtPercAcrescimo.TextChanged -= new EventHandler(CalculaAcrescimo_TextChanged);
                txtVlrAcrescimo.TextChanged -= new EventHandler(CalculaAcrescimo_TextChanged);
            }
        }

        /// <summary>Rateia o desconto de acordo com um percentual baseado na soma do valor total dos itens referente ao subtotal dos mesmos
        /// <example><code>CalculaDescontoItem();</code></example>
        /// </summary>
        private void CalculaDescontoItem()
        {
            // Writes the header percent into every item, deleted ones included, rebuilds each
            // TotalItem and marks the item changed; RealizarAtualizacoes then refreshes the grid,
            // vendors and totals.
            foreach (cls_PedidoPropostaItem cpi in arrItens)
            {
                cpi.Desconto.PercDescUnitario = Math.Round(txtPercDesconto.AsDecimal, Global.par.Geral.DigitsPercentual);
                cpi.TotalItem = CalcularTotalItem(cpi);
                cpi.blnAlterado = true;
            }
            RealizarAtualizacoes();
        }

        /// <summary>Rateia o acréscimo de acordo com um percentual baseado na soma do valor total dos itens referente ao subtotal dos mesmos
        /// <example><code>CalculaAcrescimoItem();</code></example>
        /// </summary>
        private void CalculaAcrescimoItem()
        {
            foreach (cls_PedidoPropostaItem cpi in arrItens)
            {
                // Every item, deleted ones included, takes the header percent.
                cpi.PercAcrescimo = Math.Round(txtPercAcrescimo.AsDecimal, Global.par.Geral.DigitsPercentual);
                decimal dcmValorSubTotal = (cpi.Qtde * cpi.PrecoVend);
                if (!Global.par.Vendas.Truncar_Vlr_Prod)
                    dcmValorSubTotal = Math.Round(dcmValorSubTotal, Global.par.Geral.DigitsValor);
                else
                    dcmValorSubTotal = fnc.TruncarValor(dcmValorSubTotal);

                // Quantity 2 at 25.00 gives a subtotal of 50.00; at 10% the item surcharge is
                // 5.00.
                cpi.VlrAcrescimo = Math.Round((dcmValorSubTotal) * (cpi.PercAcrescimo / 100), Global.par.Geral.DigitsValor);
                cpi.TotalItem = CalcularTotalItem(cpi);
                cpi.blnAlterado = true;
            }
            // Only the grid and vendor list are refreshed here; txtPercAcrescimo_Leave updates the
            // total label and the header boxes afterward.
            AtualizaListview();
            AtualizaVendedores();
        }

        /// <summary>Calcula o desconto de acordo com o valor digitado e baseado no totalizador de itens do pedido/proposta. Aqui realiza o cálculo e se o valor que foi digitado foi o percentual ou valor setará sempre o outro de acordo com o mesmo.
        /// <param name="sender">Campo do tipo object que identifica qual controle chamou o evento</param>
        /// <example><code>CalculaDesconto(sender);</code></example>
        /// </summary>
        private void CalculaDesconto(object sender)
        {
            decimal percent; percent = 0;
            decimal value; value = 0;

            // Unhooked so that writing the other box does not raise TextChanged back into this
            // method and bounce between the two boxes.
            LigaEventosDesconto(false);

            if (sender == txtPercDesconto)
            {
                // Percent to value: a total of 200.00 at 5% gives 10.00.
                percent = Math.Round(txtPercDesconto.AsDecimal, Global.par.Geral.DigitsPercentual);
                value = Math.Round(dcmValorTotal * percent / 100, Global.par.Geral.DigitsValor);
                txtVlrDesconto.AsDecimal = Math.Round(value, Global.par.Geral.DigitsValor);
            }
            else
            {
                value = Math.Round(txtVlrDesconto.AsDecimal, Global.par.Geral.DigitsValor);
                // Value to percent: 10.00 of 200.00 gives 5%. With no items the total is zero and
                // the percent is set to 0 instead of dividing.
                if (dcmValorTotal != decimal.Zero)
                    percent = Math.Round((value / dcmValorTotal) * 100, Global.par.Geral.DigitsPercentual);
                else
                    percent = 0;
                txtPercDesconto.AsDecimal = Math.Round(percent, Global.par.Geral.DigitsPercentual);
            }

            LigaEventosDesconto(true);
        }

        /// <summary>Calcula o acréscimo de acordo com o valor digitado e baseado no totalizador de itens do pedido/proposta. Aqui realiza o cálculo e se o valor que foi digitado foi o percentual ou valor setará sempre o outro de acordo com o mesmo.
        /// <param name="sender">Campo do tipo object que identifica qual controle chamou o evento</param>
        /// <example><code>CalculaAcrescimo(sender);</code></example>
        /// </summary>
        private void CalculaAcrescimo(object sender)
        {
            decimal percent; percent = 0;
            decimal value; value = 0;

            // Unhooked for the same reason as in CalculaDesconto, so writing the paired box does
            // not call back in.
            LigaEventosAcrescimo(false);

            if (sender == txtPercAcrescimo)
            {
                percent = Math.Round(txtPercAcrescimo.AsDecimal, Global.par.Geral.DigitsPercentual);
                // Percent to value: a total of 80.00 at 2.5% gives 2.00; going the other way, 2.00
                // of 80.00 gives 2.5%.
                value = Math.Round(dcmValorTotal * (percent / 100), Global.par.Geral.DigitsValor);
                txtVlrAcrescimo.AsDecimal = Math.Round(value, Global.par.Geral.DigitsValor);
            }
            else
            {
                value = Math.Round(txtVlrAcrescimo.AsDecimal, Global.par.Geral.DigitsValor);
                if (dcmValorTotal != decimal.Zero)
                    percent = Math.Round((value / dcmValorTotal) * 100, Global.par.Geral.DigitsPercentual);
                else
                    percent = 0;
                txtPercAcrescimo.AsDecimal = Math.Round(percent, Global.par.Geral.DigitsPercentual);
            }

            LigaEventosAcrescimo(true);
        }

        /// <summary>Retorna o valor total do item do pedido/proposta de acordo com o desconto parametrizado no item e calculado o acréscimo contra o SubTotal (Calc_SubTotal)
        /// <param name="Item">Campo do tipo cls_PedidoPropostaItem que acessará as propriedades do mesmo para poder calcular</param>
        /// <example><code>CalcularTotalItem(Item);</code></example>
        /// <returns>Retorna o total do item calculado e com arredondamento, com desconto e acréscimo</returns>
        /// </summary>
        protected decimal CalcularTotalItem(cls_PedidoPropostaItem Item)
        {
            // cls_Calcular.CalculaTotalItem receives the per-unit discount, the line surcharge,
            // quantity and price, and the result is then rounded or truncated by the same
            // Truncar_Vlr_Prod setting passed in.
            decimal dcmValor = cls_Calcular.CalculaTotalItem(Global.db, Global.dbu, Item.Desconto.VlrDescUnitario, Item.VlrAcrescimo, Item.Qtde, Item.PrecoVend, Item.CodBarra, Global.par.Vendas.Truncar_Vlr_Prod);
            if (!Global.par.Vendas.Truncar_Vlr_Prod)
                return Math.Round(dcmValor, Global.par.Geral.DigitsValor);
            else
                return fnc.TruncarValor(dcmValor);
        }

        /// <summary>Retorna o valor SubTotal do item do pedido/proposta
        /// <param name="Item">Campo do tipo cls_PedidoPropostaItem que acessará as propriedades do mesmo para poder calcular</param>
        /// <example><code>CalcularSubTotalItem(Item);</code></example>
        /// <returns>Retorna o subtotal do item calculado e com arredondamento</returns>
        /// </summary>
        private decimal CalcularSubTotalItem(cls_PedidoPropostaItem Item)
        {
            // Used by IncluirProduto as the base of a new item's surcharge.
            decimal dcmValor = cls_Calcular.CalculaSubTotal(Global.db, Global.dbu, Item.Qtde, Item.PrecoVend, Item.CodBarra, Global.par.Vendas.Truncar_Vlr_Prod);
            if (!Global.par.Vendas.Truncar_Vlr_Prod)
                return Math.Round(dcmValor, Global.par.Geral.DigitsValor);
            else
                return fnc.TruncarValor(dcmValor);
        }

        /// <summary>Inclui o produto no pedido/proposta

        /// <param name="aProduto">Campo do tipo Draberix.Solus.ProdSerialized que contém as informações do QUERY do código de barras
        /// <param name="aQtde">Campo do tipo decimal que contém a quantidade inserida
        /// <example><code>IncluirProduto(aProduto, aQtde);</code></example>
        /// </summary>
        private void IncluirProduto(Prod aProduto, decimal aQtde)
        {
            // A null product is ignored.
            if (aProduto != null)
            {
                if (VendedorSugestao == 0)
                    VendedorSugestao = fnc.getVendedor(Global.db, Global.par);

                if (VendedorSugestao != 0)
                {
                    //Caso seja embalagem múltipla temos que separar cada código de barra e chamar o incluir produto recursivamente...

                    if (aProduto.Flags.Embalagem)
                    {
                        // A package product is not added itself; its components are read from
                        // CDEMBALAGEM by the package code.
                        String strEmbalagemMultipla = "SELECT CODBARRA_PROD, QTDE FROM CDEMBALAGEM WHERE CODBARRA_EMBAL = " + Global.dbu.QuotedStr(aProduto.CodBarra);
                        DataSet dsEmbalagemMultipla = Global.db.AsDataset(strEmbalagemMultipla);
                        if (dsEmbalagemMultipla != null && dsEmbalagemMultipla.Tables.Count > 0 && dsEmbalagemMultipla.Tables[0].Rows.Count > 0)
                        {
                            // A zero quantity counts as one package, so the components still get
                            // their per-package quantities.
                            if (aQtde == 0)
                                aQtde = 1;
                            for (int idx = 0; idx <= dsEmbalagemMultipla.Tables[0].Rows.Count - 1; idx++)
                            {
                                FindProd findProduto = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
                                Prod objProd = new Prod();
                                // 6 units per package and 2 packages search for 12 of the
                                // component. Each component goes back through IncluirProduto, so
                                // nested packages expand too.
                                findProduto.QtdeBusca = ConvertValue.ToDecimal("QTDE", idx, dsEmbalagemMultipla) * (aQtde);
                                findProduto.BuscaProduto(ref objProd, ConvertValue.ToString("CODBARRA_PROD", idx, dsEmbalagemMultipla));
                                IncluirProduto(objProd, findProduto.QtdeBusca);
                            }
                        }
                    }
                    else
                    {
                        bool blnCelular = fnc.isCelular(Global.db, Global.dbu, aProduto.CodBarra);
                        clsDadosCelular objCelular = null;

                        // Any strPedidoProposta containing "proposta" skips the phone data step;
                        // otherwise a cancelled data entry drops the product.
                        if (strPedidoProposta.IndexOf("proposta") < 0) //a proposta não passa os dados do celular
                        {
                            if (blnCelular)
                            {
                                if (!DadosCelular.Inserir(Global.db, Global.dbu, aProduto.CodBarra, aProduto.DescricaoPDV, out objCelular))
                                {
                                    return;
                                }
                            }
                        }

                        // The product is shown and the code box cleared before the item dialog
                        // opens.
                        lblProduto.Text = aProduto.DescricaoPDV;
                        txtCodBarra.Text = "";

                        cls_PedidoPropostaItem Item = new cls_PedidoPropostaItem(Global.db, Global.dbu);
                        Item.CodBarra = aProduto.CodBarra;
                        Item.CodGenero = aProduto.CodGenero;
                        Item.CodGrupo = aProduto.CodGrupo;
                        Item.CodSubGrupo = aProduto.CodSubGrupo;
                        Item.CodPedidoProposta = PedidoProposta.CodPedidoProposta;
                        Item.CodVendedor = VendedorSugestao;
                        Item.Custo = Math.Round(aProduto.Custo, Global.par.Geral.DigitsPrecoCusto);
                        Item.Descricao = aProduto.DescricaoPDV;
                        Item.Obs = "";
                        Item.PrecoVend = Math.Round(aProduto.VlrVenda, Global.par.Geral.DigitsPrecoVenda);
                        // PrecoVendOrig keeps the unrounded price from the product, while
                        // PrecoVend is rounded.
                        Item.PrecoVendOrig = aProduto.VlrVenda;
                        // Units that cannot be split drop the fraction: 2.7 becomes 2.
                        Item.Qtde = Math.Round(RetornaQtde(aQtde, aProduto.Flags.PermiteFracionar), Global.par.Geral.DigitsQtde);
                        // The header surcharge percent carries over to new items while the
                        // discount starts at zero; the header discount is only spread over the
                        // items when its box is left after a change.
                        Item.PercAcrescimo = Math.Round(txtPercAcrescimo.AsDecimal, Global.par.Geral.DigitsPercentual);
                        Item.Desconto.PercDescUnitario = decimal.Zero;
                        Item.blnCelular = blnCelular;
                        // Set after Qtde and PrecoVend because CalcularSubTotalItem reads them: a
                        // subtotal of 40.00 at 5% gives 2.00.
                        Item.VlrAcrescimo = Math.Round(((CalcularSubTotalItem(Item)) * Item.PercAcrescimo) / 100, Global.par.Geral.DigitsValor);
                        Item.Status = "N";
                        Item.Unidade = aProduto.Unidade;
                        Item.EstoqueAtual = aProduto.Estoque;
                        // Computed last because it reads the discount, surcharge, quantity and
                        // price set above.
                        Item.TotalItem = CalcularTotalItem(Item);
                        Item.Produto = aProduto;

                        if (blnCelular && objCelular != null)
                            Item.DadosCelular = objCelular;

                        // Outside quick mode the item is added only if the item dialog is
                        // confirmed, and the dialog may change it first.
                        if (!cbModoRapido.Checked)
                        {
                            if (ModificarItem(ref Item, true))
                            {
                                arrItens.Add(Item);
                                RealizarAtualizacoes(Item.CodVendedor);
                            }
                        }
                        else
                        {
                            arrItens.Add(Item);
                            RealizarAtualizacoes(Item.CodVendedor);
                        }
                    }
                }
                else
                {
                    // No vendor could be found, so the code is cleared and the product is refused.
                    txtCodBarra.Text = string.Empty;
                    Msg.Warning("Para vender produtos é necessário a inclusão de um vendedor!");
                }
            }
        }

        /// <summary>Altera o item do pedido/proposta, apresenta a tela de edição de itens e atualiza os dados na lstItens
        /// <param name="Item">Campo do tipo cls_PedidoPropostaItem que envia os itens a serem alterados
        /// <example><code>AlterarProduto(ref Item);</code></example>
        /// </summary>
        private void AlterarProduto(ref cls_PedidoPropostaItem Item)
        {
            // Only a confirmed edit refreshes the header boxes from the items, offers the edited
            // vendor for items without one, and rebuilds everything.
            if (ModificarItem(ref Item, false))
            {
                AtualizaDescontoCapa();
                AtualizaAcrescimoCapa();
                CorrigirVendedoresBranco(Item.CodVendedor);
                RealizarAtualizacoes(Item.CodVendedor);
            }
        }

        /// <summary>Apresenta a tela de edição de itens e grava os dados na classe cls_PedidoPropostaItem
        /// <param name="Item">Campo do tipo cls_PedidoPropostaItem que envia os itens a serem alterados

        /// <param name="blnIncluindo">true caso esteja incluindo o produto
        /// <example><code>ModificarItem(ref Item, blnIncluindo);</code></example>
        /// <returns>Retorna true ao realizar a modificação do item</returns>
        /// </summary>
        private bool ModificarItem(ref cls_PedidoPropostaItem Item, bool blnIncluindo)
        {
            bool DeuCerto = false;
            frmInclusao_Itens frmItens = null;

            // Phone items get the phone variant of the item dialog.
            if (Item.blnCelular)
                frmItens = new frmInclusao_ItensCelular();
            else
                frmItens = new frmInclusao_Itens();

            try
            {
                // An item without an original price takes its current rounded price, so the dialog
                // has a reference price.
                if (Item.PrecoVendOrig == decimal.Zero)
                    Item.PrecoVendOrig = Math.Round(Item.PrecoVend, Global.par.Geral.DigitsPrecoVenda);

                frmItens.P.Assign(Item);

                // In consulta mode the dialog opens read-only and its values are never copied
                // back, so DeuCerto stays false even if it is confirmed.
                frmItens.StatusForm = StatusForm != enmStatusForm.consulta ? (blnIncluindo ? enmStatusForm.insert : enmStatusForm.update) : enmStatusForm.consulta;
                if (frmItens.Confirmed())
                {
                    if (StatusForm != enmStatusForm.consulta)
                    {
                        frmItens.P.blnAlterado = true;
                        Item.Assign(frmItens.P);
                        DeuCerto = true;
                    }
                }
            }
            finally
            {
                // The dialog is disposed whether it was confirmed, cancelled or threw.
                frmItens.Dispose();
            }

            return DeuCerto;
        }

        /// <summary>Exclui o item do pedido/proposta
        /// <param name="Indice">Campo do tipo int que determina o index de arrItens para excluir
        /// <example><code>ExcluirItem(Indice);</code></example>
        /// </summary>
        public void ExcluirItem(int Indice)
        {
            // The barcode comes from the selected row's second cell, the "Cod. Barra" column.
            String strCodBarrasSelecionado = lstItens.Items[Indice].SubItems[1].Text;
            bool encontrou = false; /*Encontra o produto normalmente (pelo índice selecionado é mais rápido) */
            for (int cont = 0; cont <= arrItens.Count - 1; cont++)
            {
                // First try: the row index is used as an arrItens index and accepted only when the
                // item there is N or A and carries the row's barcode, which holds when no deleted
                // item comes before the row.
                if (cont == Indice)
                {
                    if (arrItens[cont].Status == "N")
                    {
                        if (arrItens[cont].CodBarra == strCodBarrasSelecionado)
                        {
                            // A new item is dropped outright.
                            arrItens.Remove(arrItens[cont]);
                            encontrou = true;
                        }
                    }
                    else if (arrItens[cont].Status == "A")
                    {
                        if (arrItens[cont].CodBarra == strCodBarrasSelecionado)
                        {
                            encontrou = true;
                            arrItens[cont].Status = "I";
                            arrItens[cont].Qtde = 0;
                            arrItens[cont].VlrAcrescimo = 0;
                        }
                    }
                    // Stops at that index even on a miss, leaving the barcode search below to find
                    // the item.
                    break;
                }
            }

            if (!encontrou) /* Percorre todos os itens, porém de acordo com o código de barras */
            {
                foreach (cls_PedidoPropostaItem Itens in arrItens)
                {
                    if (Itens.CodBarra == strCodBarrasSelecionado)
                    {
                        if (Itens.Status == "N")
                        {
                            // Removing during the foreach works only because the break below ends
                            // the loop at once; continuing over a modified List would throw.
                            arrItens.Remove(Itens);
                        }
                        else if (Itens.Status == "A")
                        {
                            Itens.Status = "I";
                            Itens.Qtde = 0;
                            Itens.VlrAcrescimo = 0;
                        }
                        else if (Itens.Status == "I")
                            continue;
                        break; //Caso tenha satisfeito os requisitos quebrará o foreach
                    }
                }
            }

            // The header boxes are recomputed from the remaining items before the grid and totals
            // are rebuilt.
            AtualizaDescontoCapa();
            AtualizaAcrescimoCapa();
            AtualizaListview();
            AtualizaVendedores();
            AtualizaValorPedido();
            // Selects the row before the deleted one, or the first row: deleting row 3 selects row
            // 2, deleting row 0 selects row 0.
            Indice--;
            Indice = Indice < 0 ? 0 : Indice;
            if (lstItens.Items.Count > 0)
            {
                lstItens.Items[Indice <= lstItens.Items.Count ? Indice : 0].Focused = true;
                lstItens.Items[Indice <= lstItens.Items.Count ? Indice : 0].Selected = true;
            }
        }

        /// <summary>Método virtual onde será instalado em cada classe descendente
        /// <example><code>ImportarProposta(sender, e);</code></example>
        /// </summary>
        public virtual void ImportarProposta(object sender, EventArgs e)
        { }

        /// <summary>Pesquisa o nome de cliente de acordo com o código de cliente
        /// <example><code>PesquisaCliente();</code></example>
        /// </summary>
        private void PesquisaCliente()
        {
            // Runs with focus moves and the not-found warning.
            PesquisaCliente(true);
        }

        /// <summary>Pesquisa o nome de cliente de acordo com o código de cliente caso UsaSaldoCliente seja verdadeiro fará a checagem de débitos do cliente
        /// <param name="UsaFocus">Campo do tipo bool que identifica se usará o focus quando a mesma estiver true
        /// <example><code>PesquisaCliente();</code></example>
        /// </summary>
        private void PesquisaCliente(bool UsaFocus)
        {
            // A zero code does nothing, so an empty box is left alone.
            if (txtCodCliente.AsInt != 0)
            {
                // Only active clients (INATIVO = 'N') are found.
                String strNomeCliente = Global.db.SQL("SELECT C.RAZAOSOCIAL FROM CDCLIENTES C WHERE C.CODCLI = " + txtCodCliente.AsInt.ToString() + " AND C.INATIVO = 'N' ").ToString();
                // An empty result clears both the name and the code box.
                lblRazaoSocial.Text = strNomeCliente != "" && strNomeCliente != null ? strNomeCliente : "";
                txtCodCliente.Text = strNomeCliente != "" && strNomeCliente != null ? txtCodCliente.Text : "";

                if (UsaFocus)
                {
                    if ((strNomeCliente != "") && (strNomeCliente != null))
                    {
                        // A found client sends focus on to the discount percent; a missing one
                        // warns and keeps focus on the code.
                        txtPercDesconto.Select();
                    }
                    else
                    {
                        Msg.Warning("Cliente inexistente!");
                        txtCodCliente.Select();
                    }
                }
            }
        }

        /// <summary>Preenche o código de cliente
        /// <param name="sender">Campo do tipo object que identifica qual controle chamou o evento
        /// <param name="aCodCliente">Campo do tipo int que contém o cliente a ser carregado
        /// <example><code>PreencheCliente(sender, aCodCliente);</code></example>
        /// </summary>
        private void PreencheCliente(object sender, int aCodCliente)
        {
            // Zero falls back to the number typed in the box.
            if (aCodCliente == 0 && !string.IsNullOrEmpty(txtCodCliente.Text.Trim()))
                aCodCliente = txtCodCliente.AsInt;

            // A blocked client is not filled in.
            if (!fnc.ClienteBloqueado(Global.db, aCodCliente))
            {
                txtCodCliente.AsInt = aCodCliente;

                /*************************************************************************************************
                 * Não dar a pesquisa cliente quando o sender for o textBox, pois pode causar erro, já que o     *
                 * evento textChanged do mesmo invoca a pesquisa cliente, então caso pegue assim setará o        *
                 * focus para o txtPercDesconto mas logo em seguida o focus será setado para o txtCodCliente,    *
                 * efeito: o cursor não aparece :-(, pois o focus está no codCliente, mas a pesquisa está sendo  *
                 * executada por ele :-(.                                                                        *
                 *************************************************************************************************/
                if (sender != txtCodCliente)
                    PesquisaCliente();
                txtPercDesconto.Select();
            }
            else
            {
                // A zero code shows no message, so cancelling the client search stays silent.
                if (aCodCliente != 0)
                    Msg.Information("Consulte a gerência: Código n. 02");
            }
        }

        /// <summary>Pesquisa o produto de acordo com o código de barra digitado
        /// <example><code>PesquisaBarra();</code></example>
        /// </summary>
        public void PesquisaBarra()
        {
            // Parses the box as "quantity*code" itself, with focus moves on.
            PesquisaBarra(true, false, txtCodBarra.Text, "");
        }

        /// <summary>Pesquisa o produto de acordo com o código de barra digitado
        /// <param name="UsaFocus">Campo do tipo bool que identifica se usará o focus quando a mesma estiver true
        /// <param name="blnPesquisaQtde">Campo do tipo bool que identifica se irá pesquisar a quantidade
        /// <example><code>PesquisaBarra(UsaFocus, blnPesquisaQtde);</code></example>
        /// </summary>
        public void PesquisaBarra(bool UsaFocus, bool blnPesquisaQtde, String aCodBarra, String aQtdeAuto)
        {
            // Runs only while the code box has text, even when the code is passed in aCodBarra.
            if (txtCodBarra.Text.Trim() != "")
            {
                //Seta os valores do código de barras e qtde tanto se for AUTOMÁTICO como se for DIGITADO
                String CodBarraDigitado = !blnPesquisaQtde ? aCodBarra : RetornaCodBarraSemQtde(txtCodBarra.Text.Trim());
                decimal QtdeBarraDigitado = !blnPesquisaQtde ? ConvertValue.ToDecimal((object)aQtdeAuto) : ConvertValue.ToDecimal(RetornaQtdeFromCodBarra(txtCodBarra.Text.Trim()));
                if (QtdeBarraDigitado == 0)
                    QtdeBarraDigitado = 1;

                Prod Produto = new Prod();
                if (CodBarraDigitado != "")
                {
                    FindProd findProduto = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
                    findProduto.QtdeBusca = QtdeBarraDigitado;
                    if (findProduto.BuscaProduto(ref Produto, CodBarraDigitado))
                    {
                        // In quick mode a product with no price asks for one, and a zero answer
                        // cancels the add.
                        if (Produto.VlrVenda == 0 && cbModoRapido.Checked)
                            if ((Produto.VlrVenda = fnc.PedePrecoProd()) == 0)
                            {
                                txtCodBarra.Text = "";
                                return;
                            }
                        // Low stock only warns here when Checar_Estoque is on.
                        if (Produto.Estoque <= decimal.Zero)
                            if (Global.par.Vendas.Checar_Estoque)
                                Msg.Warning("Produto com estoque menor ou igual a zero. Favor verificar!");

                        if (strPedidoProposta.IndexOf("proposta") < 0)
                        {
                            // For orders, Ped_BloqItem_SemEstoq requires fnc.AdmLiberou to add a
                            // product with no stock; a refusal clears the code.
                            if (Produto.Estoque <= decimal.Zero && Global.par.Vendas.Ped_BloqItem_SemEstoq)
                                if (!fnc.AdmLiberou(Global.db, Global.dbu))
                                {
                                    txtCodBarra.Text = string.Empty;
                                    return;
                                }
                        }

                        //Verificar se o produto permite fração ou não...
                        if (!Produto.Flags.PermiteFracionar && ((double)(Produto.Qtde - decimal.Truncate(Produto.Qtde)) != 0))
                        {
                            // A fractional Produto.Qtde is refused for units that cannot be split:
                            // 1.5 is refused and 2 passes.
                            Msg.Warning("A unidade do produto não permite fracionamento!");
                            txtCodBarra.Text = string.Empty;
                            return;
                        }

                        // Without a scale, or for products that are not weighed, the typed
                        // quantity is used; with a scale, a weighed product takes its quantity
                        // from fnc.PegarPeso instead.
                        if (!Global.par.Vendas.PedidoInstalaBalanca || (Global.par.Vendas.PedidoInstalaBalanca && !Produto.Flags.PegarPeso))
                            IncluirProduto(Produto, QtdeBarraDigitado);
                        else if (Global.par.Vendas.PedidoInstalaBalanca && Produto.Flags.PegarPeso)
                        {
                            //Pega o peso da balança
                            QtdeBarraDigitado = fnc.PegarPeso(Global.par.Vendas.PedidoTipoBalanca, Global.par.Vendas.PedidoPortaBalanca);
                            // A zero reading from the scale cancels the add and clears the code
                            // and product label.
                            if (QtdeBarraDigitado == decimal.Zero)
                            {
                                txtCodBarra.Clear();
                                lblProduto.Text = "";
                                Msg.Warning("Não foi possível capturar o peso da balança!");
                                return;
                            }

                            // A reading above PesoMaximoBalanca is refused.
                            if (QtdeBarraDigitado > (decimal)Global.par.PdvGeral.PesoMaximoBalanca)
                            {
                                Msg.Warning("O produto ultrapassou o peso máximo da balança!");
                                txtCodBarra.Text = string.Empty;
                                return;
                            }

                            IncluirProduto(Produto, QtdeBarraDigitado);
                        }

                        // In consulta mode focus is not moved back to the code box.
                        if (UsaFocus)
                        {
                            if (StatusForm != enmStatusForm.consulta) txtCodBarra.Select();
                        }
                    }
                    else
                    {
                        // Not found: the label and the box are cleared, and the warning is shown
                        // only when UsaFocus is set and the form is not in consulta mode.
                        lblProduto.Text = "";
                        txtCodBarra.Text = "";
                        if (UsaFocus)
                        {
                            if (StatusForm != enmStatusForm.consulta)
                            {
                                Msg.Warning("Código de Barras inexistente!");
                                txtCodBarra.Select();
                                txtCodBarra.SelectAll();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Retorna a qtde do código de barras digitado, pois o código de barras contém qtde*codbarra como forma de digitação
        /// <param name="strOrigem">String que manterá os dados digitados
        /// <example><code>RetornaQtdeFromCodBarra(strOrigem);</code></example>
        /// <returns>Retorna a qtde digitada</returns>
        /// </summary>
        private String RetornaQtdeFromCodBarra(String strOrigem)
        {
            String sQtde = "";
            // Takes the characters before the first '*': "3*789" gives "3" and "1,5*789" gives
            // "1,5"; text without '*' gives "".
            if (strOrigem.IndexOf("*") >= 0)
            {
                foreach (char caracter in strOrigem)
                {
                    if (caracter == '*')
                        break;
                    else
                        sQtde = sQtde + caracter;
                }
            }
            else
                sQtde = "";
            return sQtde;
        }

        /// <summary>Retorna o código de barra retirando do mesmo a qtde, pois o código de barras contém qtde*codbarra como forma de digitação
        /// <param name="strOrigem">String que manterá os dados digitados
        /// <example><code>RetornaCodBarraSemQtde(strOrigem);</code></example>
        /// <returns>Retorna o código de barras correto de acordo com a string digitada</returns>
        /// </summary>
        private String RetornaCodBarraSemQtde(String strOrigem)
        {
            // Takes everything after the first '*': "3*789" gives "789"; text without '*' comes
            // back whole.
            if (strOrigem.IndexOf("*") >= 0)
                return strOrigem.Substring(strOrigem.IndexOf("*") + 1);
            else
                return strOrigem;
        }

        /// <summary>Retorna a qtde do produto de acordo com a permissão de fração
        /// <param name="value">Valor a ser atribuido à qtde do produto
        /// <param name="PermFracionar">Verifica se a unidade permite fração
        /// <example><code>RetornaQtde(value, PermFracionar);</code></example>
        /// <returns>Retorna a quantidade decimal do produto</returns>
        /// </summary>
        private decimal RetornaQtde(decimal value, bool PermFracionar)
        {
            // Truncation, not rounding: 2.9 becomes 2 when the unit cannot be split.
            if (PermFracionar)
                return value;
            else
                return decimal.Truncate(value);
        }

        /// <summary>Verifica se o produto em questão já encontra-se no pedido/proposta e faz a checagem comparando o código de barras e se o mesmo não foi excluído
        /// <param name="aCodBarra">Campo contendo o código de barras a ser pesquisado
        /// <example><code>VerificaProdutoInseridoProposta(aCodBarra);</code></example>
        /// <returns>Retorna true caso o produto exista no pedido/proposta</returns>
        /// </summary>
        private bool VerificaProdutoInseridoProposta(String aCodBarra)
        {
            // FindIndex gives -1 when no N or A item has that barcode.
            int index = arrItens.FindIndex(delegate(cls_PedidoPropostaItem i) { return i.CodBarra.Equals(aCodBarra) && (i.Status == "N" || i.Status == "A"); });
            //caso o index te valor; e esse valor seja maior que -1 vai retornar true caso contrário false
            return index >= 0;
        }

        /// <summary>Verifica entre o valor de 0,00 e 100% e máximo permitido nas configurações do pedido
        /// <example><code>VerificaValidadeDesconto();</code></example>
        /// </summary>
        private void VerificaValidadeDesconto()
        {
            // A zero total zeroes both boxes, with the handlers unhooked, warns and stops.
            if (dcmValorTotal == decimal.Zero)
            {
                LigaEventosDesconto(false);
                txtPercDesconto.AsDecimal = decimal.Zero;
                txtVlrDesconto.AsDecimal = decimal.Zero;
                LigaEventosDesconto(true);
                Msg.Warning(String.Format("Não é permitido dar desconto neste momento pois {0} está com valor igual a zero. Favor verificar!", strPedidoProposta));
                return;
            }

            // Below 100%, a percent above DescontoMaximoPermitido needs fnc.AdmLiberou; without it
            // both boxes go back to the values saved on entering the box.
            if (txtPercDesconto.AsDecimal < 100)
            {
                if (txtPercDesconto.AsDecimal > Global.par.Geral.DescontoMaximoPermitido)
                {
                    Msg.Warning("O desconto excedeu o limite máximo permitido!");
                    if (!fnc.AdmLiberou(Global.db, Global.dbu))
                    {
                        LigaEventosDesconto(false);
                        txtPercDesconto.AsDecimal = Math.Round(dcmPercDescontoAnterior, Global.par.Geral.DigitsPercentual);
                        txtVlrDesconto.AsDecimal = Math.Round(dcmVlrDescontoAnterior, Global.par.Geral.DigitsValor);
                        LigaEventosDesconto(true);
                        Msg.Warning("O desconto atualmente selecionado foi cancelado e o desconto anterior foi restaurado!");
                    }
                }
            }
            else
            {
                // 100% or more is refused and the saved pair is restored before a full refresh.
                Msg.Warning("Não é permitido dar desconto maior ou igual a 100%. Favor verificar!");
                txtPercDesconto.AsDecimal = Math.Round(dcmPercDescontoAnterior, Global.par.Geral.DigitsPercentual);
                txtVlrDesconto.AsDecimal = Math.Round(dcmVlrDescontoAnterior, Global.par.Geral.DigitsValor);
                RealizarAtualizacoes();
            }
        }

        /// <summary>Verifica se é proposta ou deve igualar os valores, caso seja pedido subtrairá ou somará, destaca um saldo para o cliente
        /// <param name="aValorAnterior">Retorna o valor do pedido/proposta antes da mudança
        /// <param name="aNovoValor">Retorna o novo valor do pedido/proposta que será usado para comparar o destaque do saldo
        /// <example><code>VerificaSaldo(aValorAnterior, aNovoValor);</code></example>
        /// </summary>
        private void VerificaSaldo(decimal aValorAnterior, decimal aNovoValor)
        {
            // Proposals (any text containing "proposta") leave the balance untouched.
            if (strPedidoProposta.IndexOf("proposta") < 0) //não é proposta
            {
                if (aValorAnterior == aNovoValor)
                    return;

                // A drop of the order from 100.00 to 80.00 adds 20.00 to the balance; a rise from
                // 100.00 to 130.00 takes 30.00 off it.
                char caracteres = (aNovoValor < aValorAnterior) ? '+' : '-';

                switch (caracteres)
                {
                    case '+':
                        //Está diminuindo o valor do pedido...
                        dcmSaldoCliente += (aValorAnterior - aNovoValor);
                        break;
                    case '-':
                        //Está aumenetando...
                        dcmSaldoCliente -= (aNovoValor - aValorAnterior);
                        break;
                }

                // The warning shows at most once per client and never while blnCarregando is set.
                if (!blnApresentouMsgSaldo)
                {
                    if (!blnCarregando)
                    {
                        if (dcmSaldoCliente <= decimal.Zero)
                        {
                            Msg.Warning("Consulte a gerência: Código n. 05");
                            blnApresentouMsgSaldo = true; //apresenta uma vez e não me chateia mais...
                        }
                    }
                }
            }
        }

        /// <summary>Processa a pesquisa no qual se for "sim" retornará o código do produto
        /// <example><code>pesquisaProduto();</code></example>
        /// </summary>
        private String pesquisaProduto()
        {
            try
            {
                String strRetorno = null;
                // The price table must be defined first; otherwise null comes back without a
                // dialog.
                if (!FNC.defineTabelaPreco(Global.TabelaDePreco.codigo))
                    return null;

                frmPesqProduto pesqProduto = new frmPesqProduto(new frmPesqProdutoParameters()
                {
                    TipoEstoque = Global.par.Vendas.IdCdTipoEstoque,
                    MostraPrecoCusto = false,
                    MostraProdutosInativos = false,
                    MostraEstatistica = false,
                });
                // When a price table is in use, its surcharge and discount percents are passed to
                // the search dialog.
                if (Global.TabelaDePreco.descricao != null)
                {
                    pesqProduto.PercAcres = Global.TabelaDePreco.percAcres;
                    pesqProduto.PercDesc = Global.TabelaDePreco.percDesc;
                }
                // A cancelled search leaves strRetorno null.
                if (pesqProduto.Confirmed())
                    strRetorno = pesqProduto.ID.ToString();
                return strRetorno;
            }
            catch (Exception erro)
            {
                // On failure the error is logged, the code box and product label are cleared, and
                // focus goes back to the code box.
                Msg.Error("Ocorreu uma falha ao pesquisar o produto!\nUm log de erro será gerado!");
                Global.le.Save("Falha ao pesquisar produto!\nSrc: " + erro.Source, erro);
                txtCodBarra.Clear();
                lblProduto.Text = "";
                txtCodBarra.Select();
                return null;
            }
        }

        /// <summary>Método virtual onde será instalado em cada classe descendente
        /// <example><code>Consultar();</code></example>
        /// </summary>
        public virtual void Consultar()
        {
        }

        /// <summary>Método virtual onde será instalado em cada classe descendente
        /// <example><code>Confirmar();</code></example>
        /// </summary>
        public virtual void Confirmar()
        {
            // Only records the verdict; PodeGravar already shows the warning when saving is
            // refused.
            blnPodeGravar = PodeGravar();
        }

        /// <summary>Armazena o acréscimo na classe PedidoProposta
        /// <example><code>ArmazenaAcrescimo();</code></example>
        /// </summary>
        private void ArmazenaAcrescimo()
        {
            // Copies only the surcharge pair, rounded as in PreencheVariaveis.
            PedidoProposta.PercAcrescimo = Math.Round(txtPercAcrescimo.AsDecimal, Global.par.Geral.DigitsPercentual);
            PedidoProposta.VlrAcrescimo = Math.Round(txtVlrAcrescimo.AsDecimal, Global.par.Geral.DigitsValor);
        }

        /// <summary>Corrige os vendedores que estão em branco quando o vendedor estiver preenchido
        /// <param name="CodVendedor">Campo do tipo int que retorna o código do vendedor
        /// <example><code>CorrigirVendedoresBranco(CodVendedor);</code></example>
        /// </summary>
        private void CorrigirVendedoresBranco(int CodVendedor)
        {
            // Asks once. A yes fills every item whose vendor is zero; a no stops at the first one.
            bool blnPerguntado = false;
            if (CodVendedor > 0)
            {
                foreach (cls_PedidoPropostaItem cpi in arrItens)
                {
                    if (cpi.CodVendedor == 0)
                    {
                        if (!blnPerguntado)
                        {
                            String strMensagem = "Existem produtos que estão com o código do vendedor em branco.\nConfirma atribuir o código do vendedor atual a todos os produtos que estão sem vendedor?";
                            blnPerguntado = Msg.Question(strMensagem);
                        }

                        if (blnPerguntado)
                            cpi.CodVendedor = CodVendedor;
                        else
                            break;
                    }
                }
            }
        }

        /// <summary>Método virtual onde será instalado em cada classe descendente para preencher as variáveis de cls_PedidoProposta
        /// <example><code>PreencheVariaveis();</code></example>
        /// </summary>
        public virtual void PreencheVariaveis()
        {
            PedidoProposta.CodCli = txtCodCliente.AsInt;
            PedidoProposta.CodUsuario = Usr.Codigo;
            // The issue date is parsed back from the label text, which the Load handler writes as
            // dd/MM/yyyy in insert mode.
            PedidoProposta.DtEmissao = ConvertValue.ToDateTime(lblDtEmissao.Text);
            PedidoProposta.NomeCompt = System.Environment.MachineName;
            PedidoProposta.Obs = txtObs.Text.Trim();
            PedidoProposta.PercAcrescimo = Math.Round(txtPercAcrescimo.AsDecimal, Global.par.Geral.DigitsPercentual);
            PedidoProposta.PercDesconto = Math.Round(txtPercDesconto.AsDecimal, Global.par.Geral.DigitsPercentual);
            PedidoProposta.VlrAcrescimo = Math.Round(txtVlrAcrescimo.AsDecimal, Global.par.Geral.DigitsValor);
            PedidoProposta.VlrDesconto = Math.Round(txtVlrDesconto.AsDecimal, Global.par.Geral.DigitsValor);


            // The total comes from the label text, truncated or rounded to DigitsValor by the
            // Truncar_Vlr_Prod setting.
            if (Global.par.Vendas.Truncar_Vlr_Prod)
                PedidoProposta.VlrTotal = Global.TruncarValor(ConvertValue.ToDecimal(lblTotalPedido.Text.Trim()));
            else
                PedidoProposta.VlrTotal = Math.Round(ConvertValue.ToDecimal(lblTotalPedido.Text.Trim()), Global.par.Geral.DigitsValor);

            // The status is set to "AB" every time this runs.
            PedidoProposta.Status = "AB";
        }
        #endregion

        #region Eventos

        /// <summary>Ao sair do controle txtCodCliente chama PesquisaCliente();
        /// <example><code>txtCodCliente_Leave(sender, e);</code></example>
        /// </summary>
        private void txtCodCliente_Leave(object sender, EventArgs e)
        {
            // Pending window messages are processed before the lookup.
            Application.DoEvents();
            if (txtCodCliente.AsInt != 0)
            {
                // A blocked client is refused, the box is emptied and focus stays there.
                if (!fnc.ClienteBloqueado(Global.db, txtCodCliente.AsInt))
                {
                    PesquisaCliente();
                }
                else
                {
                    Msg.Information("Consulte a gerência: Código n. 02");
                    txtCodCliente.Text = "";
                    txtCodCliente.Select();
                }
            }
        }

        /// <summary>Ao sair do controle txtPercDesconto chama VerificaValidadeDesconto(); e CalculaDescontoItem();
        /// <example><code>txtPercDesconto_Leave(sender, e);</code></example>
        /// </summary>
        private void txtPercDesconto_Leave(object sender, EventArgs e)
        {
            // The total is refreshed on every exit; the discount is only checked and spread when a
            // key was pressed in the box and the percent differs from the value saved on entering.
            AtualizaTotalPedido();
            if (blnDescontoModified)
            {
                blnDescontoModified = false;
                if (txtPercDesconto.AsDecimal != dcmPercDescontoAnterior)
                {
                    VerificaValidadeDesconto();
                    CalculaDescontoItem();
                    // The accepted pair is saved so the next rejection restores to it.
                    dcmPercDescontoAnterior = txtPercDesconto.AsDecimal;
                    dcmVlrDescontoAnterior = txtVlrDesconto.AsDecimal;
                    AtualizaTotalPedido();
                }
            }
        }

        /// <summary>Ao sair do controle txtVlrDesconto chama VerificaValidadeDesconto(); e CalculaDescontoItem();
        /// <example><code>txtVlrDesconto_Leave(sender, e);</code></example>
        /// </summary>
        private void txtVlrDesconto_Leave(object sender, EventArgs e)
        {
            if (blnDescontoModified)
            {
                blnDescontoModified = false;
                // Same flow as the percent box, keyed on the value saved when entering this box.
                if (txtVlrDesconto.AsDecimal != dcmVlrDescontoAnterior)
                {
                    VerificaValidadeDesconto();
                    CalculaDescontoItem(); ;
                    dcmPercDescontoAnterior = txtPercDesconto.AsDecimal;
                    dcmVlrDescontoAnterior = txtVlrDesconto.AsDecimal;
                    AtualizaTotalPedido();
                }
            }
        }

        /// <summary>Ao sair do controle txtPercAcrescimo chama CalculaAcrescimoItem(); AtualizaTotalPedido(); AtualizaDescontoCapa(); AtualizaAcrescimoCapa();
        /// <example><code>txtPercAcrescimo_Leave(sender, e);</code></example>
        /// </summary>
        private void txtPercAcrescimo_Leave(object sender, EventArgs e)
        {
            // Every exit from either surcharge box reapplies the percent to every item, whether or
            // not anything was typed.
            CalculaAcrescimoItem();

            AtualizaTotalPedido();

            // The header boxes are then recomputed from the items.
            AtualizaDescontoCapa();
            AtualizaAcrescimoCapa();
        }

        /// <summary>Ao sair do controle txtCodBarra chama PesquisaBarra();
        /// <example><code>txtCodBarra_Leave(sender, e);</code></example>
        /// </summary>
        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
            // Leaving the box parses and searches whatever is typed.
            PesquisaBarra();
        }

        /// <summary>Ao digitar o primeiro caracter do controle txtPercDesconto faz blnDescontoModified = true de forma a explisitar que não é o valor original retornado;
        /// <example><code>txtPercDesconto_KeyPress(sender, e);</code></example>
        /// </summary>
        private void txtPercDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is excluded, so pressing Enter to move on does not mark the discount as
            // changed.
            if (e.KeyChar != Convert.ToChar(Keys.Return))
                blnDescontoModified = true;
        }

        /// <summary>Intercepta as teclas digitadas no controle txtCodBarra
        /// <example><code>txtCodBarra_KeyPress(sender, e);</code></example>
        /// </summary>
        private void txtCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is swallowed, and '.' is replaced by ',' through SendKeys, so "1.5*code" is
            // typed as "1,5*code".
            if (e.KeyChar == Convert.ToChar(Keys.Return))
                e.Handled = true;
            else if (e.KeyChar == Convert.ToChar('.'))
            {
                e.Handled = true;
                SendKeys.Send(",");
            }
        }

        /// <summary>Ao digitar o primeiro caracter do controle txtVlrAcrescimo faz blnAcrescimoModified = true de forma a explisitar que não é o valor original retornado;
        /// <example><code>txtVlrAcrescimo_KeyPress(sender, e);</code></example>
        /// </summary>
        private void txtVlrAcrescimo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(Keys.Return))
                blnAcrescimoModified = true;
        }

        /// <summary>Ao digitar o primeiro caracter do controle txtPercAcrescimo faz blnAcrescimoModified = true de forma a explisitar que não é o valor original retornado;
        /// <example><code>txtPercAcrescimo_KeyPress(sender, e);</code></example>
        /// </summary>
        private void txtPercAcrescimo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(Keys.Return))
                blnAcrescimoModified = true;
        }

        /// <summary>Ao digitar o primeiro caracter do controle txtVlrDesconto faz blnDescontoModified = true de forma a explisitar que não é o valor original retornado;
        /// <example><code>txtVlrDesconto_KeyPress(sender, e);</code></example>
        /// </summary>
        private void txtVlrDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(Keys.Return))
                blnDescontoModified = true;
        }

        /// <summary>Quando muda a seleção da tbPedido/Proposta coloca o focus de acordo com a tb selecionada
        /// <example><code>tcEditor_SelectedIndexChanged(sender, e);</code></example>
        /// </summary>
        private void tcEditor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moving to the items tab puts the cursor in the code box unless the form is in
            // consulta mode.
            if (tcEdit.SelectedTab == tbItens)
            {
                if (StatusForm != enmStatusForm.consulta) txtCodBarra.Select();
            }
        }

        private void cbModoRapido_CheckedChanged(object sender, EventArgs e)
        {
            // Focus goes back to the code box after the checkbox is toggled.
            txtCodBarra.Select();
        }

        /// <summary>Ao dar DoubleClick no controle lstItens chama o método AlterarProduto
        /// <example><code>lstItens_DoubleClick(sender, e);</code></example>
        /// </summary>
        private void lstItens_DoubleClick(object sender, EventArgs e)
        {
            if (lstItens.SelectedItems.Count > 0)
            {
                // The row Text is the zero-width id column.
                int intIDPedidoProposta = ConvertValue.ToInt(lstItens.SelectedItems[0].Text.Trim());
                int intIndice = lstItens.SelectedItems[0].Index;
                String strCodBarras = lstItens.SelectedItems[0].SubItems[0].Text.Trim();

                bool blnConfirma = false;

                int intIndex = -1;
                // intIndex counts non-I items, so it equals the grid row of arrItens[cont]: with
                // statuses A, I, N the N item at position 2 is row 1.
                for (int cont = 0; cont <= arrItens.Count - 1; cont++)
                {
                    if (arrItens[cont].Status != "I")
                        intIndex++;

                    // The id alone may repeat, so both the id and the row position must match.
                    if (arrItens[cont].CodPedidoPropostaItem == intIDPedidoProposta)
                    {
                        if (arrItens[cont].Status == "N" || arrItens[cont].Status == "A")
                        {
                            if (intIndex == intIndice)
                            {
                                blnConfirma = true;

                                cls_PedidoPropostaItem PedPropostaItem = arrItens[cont];
                                AlterarProduto(ref PedPropostaItem);
                                // Assign copies the edited fields back into the stored item.
                                arrItens[cont].Assign(PedPropostaItem);
                                break;
                            }
                        }
                    }
                }

                // When no item matched by id and position, the first N or A item with a matching
                // barcode is edited instead.
                if (!blnConfirma)
                {
                    foreach (cls_PedidoPropostaItem Itens in arrItens)
                    {
                        if (Itens.Status == "N" || Itens.Status == "A")
                        {
                            if (Itens.CodBarra == strCodBarras)
                            {
                                cls_PedidoPropostaItem PedPropostaItem = Itens;
                                AlterarProduto(ref PedPropostaItem);
                                Itens.Assign(PedPropostaItem);
                                break;
                            }
                        }
                    }
                }

                // The edited row is selected again after the grid rebuild.
                lstItens.Items[intIndice].Focused = true;
                lstItens.Items[intIndice].Selected = true;

                // Refreshes the vendor list after the edit.
                AtualizaVendedores(); // implementado pois quando altera um produto muda a lista de vendedores
            }
        }

        /// <summary>Ao clicar no btnConsultarCliente chama a consulta do cliente (Rotina do sistema)
        /// <example><code>btnConsultarCliente_Click(sender, e);</code></example>
        /// </summary>
        private void btnConsultarCliente_Click(object sender, EventArgs e)
        {
            // Opens the client details for the current code.
            FNC.mostraInfoCliente(txtCodCliente.AsInt);
        }

        /// <summary>Ao clicar no btnPesqCodCliente chama o pesqcliente para escolher o cliente e mandar o código para PreencheCliente 
        /// <example><code>btnPesqCodCliente_Click(sender, e);</code></example>
        /// </summary>
        private void btnPesqCodCliente_Click(object sender, EventArgs e)
        {
            // Clearing the name first resets the balance through lblRazaoSocial_TextChanged.
            int intCodCliente = 0;
            lblRazaoSocial.Text = "";
            tcEdit.SelectedTab = tbGeneral;
            AdvancedQuery frmConsulta = new AdvancedQuery(Global.db, this.Name, "ConsultaCliente");
            frmConsulta.Sql = "SELECT C.CODCLI, C.RAZAOSOCIAL, C.FANTASIA, C.NRCARTAO FROM CDCLIENTES C " ;
            // Only active clients are offered.
            frmConsulta.AditionalFilter = "INATIVO = 'N' ";

            frmConsulta.Table = "CDCLIENTES";
            frmConsulta.AddColumn("Código", "C.CODCLI", 60, HorizontalAlignment.Right);
            frmConsulta.AddColumn("Razão Social", "C.RAZAOSOCIAL", 400, HorizontalAlignment.Left);
            frmConsulta.AddColumn("Fantasia", "C.FANTASIA", 343, HorizontalAlignment.Left);
            frmConsulta.AddColumn("Núm. Cartão", "C.NRCARTAO", 60, HorizontalAlignment.Right);
            // A cancelled search leaves the code at 0, which PreencheCliente treats as the typed
            // code or ignores.
            if (frmConsulta.Confirmed())
                intCodCliente = frmConsulta.ID.ToInt();
            // Repaints the form after the dialog closes.
            Update();
            PreencheCliente(sender, intCodCliente);
        }

        /// <summary>Ao clicar no btnCriaCliente se o usuário estiver habilitado para criar o cliente, chama o cadastro do cliente para criar um cliente
        /// <example><code>btnCriaCliente_Click(sender, e);</code></example>
        /// </summary>
        private void btnCriaCliente_Click(object sender, EventArgs e)
        {
            // Creating a client requires PermiteCadastroCliente.
            if (Global.par.Vendas.PermiteCadastroCliente)
            {
                tcEdit.SelectedTab = tbGeneral;
                int CodCliente = 0;
                CadCliente.Incluir(out CodCliente);
                if (CodCliente != 0)
                {
                    // Setting the code clears the name through txtCodCliente_TextChanged, and
                    // PesquisaCliente then fills it back.
                    txtCodCliente.Text = CodCliente.ToString();
                    PesquisaCliente();
                }
            }
            else
            {
                Msg.Warning("Este recurso não está habilitado para o usuário atual. Favor verificar!");
            }
        }

        /// <summary>Ao clicar em btnAdicionarProduto caso exista um código de barras digitado chama PesquisaBarra, se não chama o btnPesqProduto_Click para pesquisar o produto. E usa F9 como atalho
        /// <example><code>btnAdicionarProduto_Click(sender, e);</code></example>
        /// </summary>
        private void btnAdicionarProduto_Click(object sender, EventArgs e)
        {
            // Typed text is searched; an empty box opens the product search instead.
            if (txtCodBarra.Text.Trim() != "")
            {
                PesquisaBarra();
            }
            else
            {
                btnPesqProduto_Click(sender, new EventArgs());
            }
        }

        /// <summary>Ao clicar em btnPesqProduto chama pesquisaProduto e PesquisaBarra caso seja encontrado o produto
        /// <example><code>btnPesqProduto_Click(sender, e);</code></example>
        /// </summary>
        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            String strProduto = pesquisaProduto();
            if (strProduto != "")
            {
                // The chosen product id is appended to whatever is in the code box before
                // searching.
                this.txtCodBarra.Text += strProduto;
                PesquisaBarra();
            }
        }

        /// <summary>Ao clicar em btnExcluirProduto caso seja selecionado um produto no lstItens e o usuário confirme a exclusão chama o método ExcluirItem
        /// <example><code>btnExcluirProduto_Click(sender, e);</code></example>
        /// </summary>
        private void btnExcluirProduto_Click(object sender, EventArgs e)
        {
            // Asks before deleting and passes the first selected row to ExcluirItem.
            if (lstItens.SelectedIndices.Count > 0)
            {
                if (Msg.Question("Confirma excluir o produto selecionado?"))
                {
                    int intIndice = lstItens.SelectedIndices[0];
                    ExcluirItem(intIndice);
                }
            }
            else { Msg.Warning("Selecione primeiro um produto antes de excluir!"); }
        }

        /// <summary>Ao dar DoubleClick no controle lstItens chama o método AlterarProduto
        /// <example><code>mnAlterar_Click(sender, e);</code></example>
        /// </summary>
        private void mnAlterar_Click(object sender, EventArgs e)
        {
            // Same as double-clicking the selected row.
            lstItens_DoubleClick(sender, e);
        }

        /// <summary>Ao clicar em mnExcluir chama o btnExcluirProduto_Click
        /// <example><code>mnExcluir_Click(sender, e);</code></example>
        /// </summary>
        private void mnExcluir_Click(object sender, EventArgs e)
        {
            // Same as the delete button, with its confirmation.
            btnExcluirProduto_Click(sender, e);
        }

        /// <summary>Ao clicar em mnAdicionar chama btnAdicionarProduto_Click e seleciona a tabela de itens
        /// <example><code>mnAdicionar_Click(sender, e);</code></example>
        /// </summary>
        private void mnAdicionar_Click(object sender, EventArgs e)
        {
            // Shows the items tab first so the code box is visible.
            tcEdit.SelectedTab = tbItens;
            btnAdicionarProduto_Click(this, new EventArgs());
        }
        #endregion

        /// <summary>Método sobrescrito para finalizar o objeto de forma correta
        /// <example><code>ToConfirm();</code></example>
        /// </summary>
        public override void ToConfirm()
        {
            // Defers to the base form unchanged.
            base.ToConfirm();
        }

        /// <summary>Intercepta o processamento do formulário e executa a tarefa de acordo com a tecla pressionada
        /// <param name=Msg MSG retornada pelo windows
        /// <param name=Keys Chave pressionada
        /// <example><code>ProcessCmdKey(ref Msg, keyData);</code></example>
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The key comes from the message WParam, so modifier keys are not checked and Shift+F9
            // acts like F9. Each listed key returns true and is consumed, even in consulta mode,
            // when its action is skipped.
            switch ((Keys)msg.WParam.ToInt32())
            {
                case Keys.F5:
                    {
                        // F5 imports a proposal through the virtual hook.
                        if (StatusForm != enmStatusForm.consulta)
                            ImportarProposta(this, new EventArgs());
                        return true;
                    }
                case Keys.F8:
                    {
                        if (StatusForm != enmStatusForm.consulta)
                        {
                            // F8 only searches when the button is enabled, which the Load handler
                            // turns off in update mode.
                            if (btnPesqCodCliente.Enabled)
                                btnPesqCodCliente_Click(this, new EventArgs());
                        }
                        return true;
                    }
                case Keys.F9:
                    {
                        if (StatusForm != enmStatusForm.consulta)
                        {
                            tcEdit.SelectedTab = tbItens;
                            btnAdicionarProduto_Click(this, new EventArgs());
                        }
                        return true;
                    }
                case Keys.F10:
                    {
                        if (StatusForm != enmStatusForm.consulta)
                        {
                            tcEdit.SelectedTab = tbItens;
                            btnExcluirProduto_Click(this, new EventArgs());
                        }
                        return true;
                    }
                // PageUp and PageDown switch between the items tab and the general tab.
                case Keys.PageUp:
                    {
                        tcEdit.SelectedTab = tbItens;
                        return true;
                    }
                case Keys.PageDown:
                    {
                        tcEdit.SelectedTab = tbGeneral;
                        return true;
                    }
            }

            // Other keys fall through to the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Ao entrar no control txtPercDesconto preenche dcmPercDescontoAnterior com valor atual
        /// <example><code>txtPercDesconto_Enter(sender, e);</code></example>
        /// </summary>
        private void txtPercDesconto_Enter(object sender, EventArgs e)
        {
            // Saves the percent on entry so a rejected discount can be restored and the Leave
            // handler can tell whether it changed.
            dcmPercDescontoAnterior = Math.Round(txtPercDesconto.AsDecimal, Global.par.Geral.DigitsPercentual);
        }

        /// <summary>Ao entrar no control txtVlrDesconto preenche dcmVlrDescontoAnterior com valor atual
        /// <example><code>txtVlrDesconto_Enter(sender, e);</code></example>
        /// </summary>
        private void txtVlrDesconto_Enter(object sender, EventArgs e)
        {
            // Saves the value on entry for the same restore and change test.
            dcmVlrDescontoAnterior = Math.Round(txtVlrDesconto.AsDecimal, Global.par.Geral.DigitsValor);
        }

        /// <summary>Ao entrar no control txtPercAcrescimo preenche dcmPercAcrescimoAnterior com valor atual
        /// <example><code>txtPercAcrescimo_Enter(sender, e);</code></example>
        /// </summary>
        private void txtPercAcrescimo_Enter(object sender, EventArgs e)
        {
            // Saves the surcharge percent on entry.
            dcmPercAcrescimoAnterior = Math.Round(txtPercAcrescimo.AsDecimal, Global.par.Geral.DigitsPercentual);
        }

        /// <summary>Ao entrar no control txtVlrAcrescimo preenche dcmVlrAcrescimoAnterior com valor atual
        /// <example><code>txtVlrAcrescimo_Enter(sender, e);</code></example>
        /// </summary>
        private void txtVlrAcrescimo_Enter(object sender, EventArgs e)
        {
            // Saves the surcharge value on entry.
            dcmVlrAcrescimoAnterior = Math.Round(txtVlrAcrescimo.AsDecimal, Global.par.Geral.DigitsValor);
        }

        /// <summary>Valida o CalculaDesconto_TextChanged
        /// <example><code>CalculaDesconto_TextChanged(sender, e);</code></example>
        /// </summary>
        private void CalculaDesconto_TextChanged(object sender, EventArgs e)
        {
            // Passes the box that changed, so CalculaDesconto knows which side to recompute.
            CalculaDesconto(sender);
        }

        /// <summary>Ao mudar o texto do txtCodCliente limpa o lblRazaoSocial
        /// <example><code>txtCodCliente_TextChanged(sender, e);</code></example>
        /// </summary>
        private void txtCodCliente_TextChanged(object sender, EventArgs e)
        {
            // Any change to the code blanks the name, which also resets the balance;
            // PesquisaCliente fills the name again.
            lblRazaoSocial.Text = "";
        }

        /// <summary>Valida o CalculaAcrescimo_TextChanged
        /// <example><code>CalculaAcrescimo_TextChanged(sender, e);</code></example>
        /// </summary>
        private void CalculaAcrescimo_TextChanged(object sender, EventArgs e)
        {
            // Passes the box that changed, so CalculaAcrescimo knows which side to recompute.
            CalculaAcrescimo(sender);
        }

        /// <summary>Ao alterar o texto do txtObs contabiliza a qtde de caracteres preenchidos e disponíveis
        /// <example><code>txtObs_TextChanged(sender, e);</code></example>
        /// </summary>
        private void txtObs_TextChanged(object sender, EventArgs e)
        {
            // Trimmed text is counted, so trailing spaces do not count as typed: "ABC  " counts 3
            // typed and 397 available.
            int intNumCaracteres = this.txtObs.Text.Trim().Length;
            int intCaractRestantes = this.txtObs.MaxLength - intNumCaracteres;
            lblCaracteresDisponiveis.Text = intCaractRestantes.ToString();
            lblCaracteresDigitados.Text = intNumCaracteres.ToString();
        }

        /// <summary>Ao mudar o texto do lblRazaoSocial executa o cálculo do saldo do cliente
        /// <example><code>lblRazaoSocial_TextChanged(sender, e);</code></example>
        /// </summary>
        private void lblRazaoSocial_TextChanged(object sender, EventArgs e)
        {
            // A new client name loads that client's balance and rearms the one-time warning; a
            // blank name or a blank code sets the balance to 0.
            if (!String.IsNullOrEmpty(lblRazaoSocial.Text))
            {
                if (!String.IsNullOrEmpty(txtCodCliente.Text))
                {
                    int intCodCliente = ConvertValue.ToInt(txtCodCliente.Text);
                    dcmSaldoCliente = Math.Round(fnc.SaldoCliente(Global.db, intCodCliente), Global.par.Geral.DigitsValor);
                    blnApresentouMsgSaldo = false;
                }
                else
                {
                    dcmSaldoCliente = 0;
                    blnApresentouMsgSaldo = false;
                }
            }
            else
            {
                dcmSaldoCliente = 0;
                blnApresentouMsgSaldo = false;
            }
        }

        /// <summary>Ao pressionar a tecla enter no txtCodCliente se for texto em branco chama pesquisa SenAO da Tab para chamar a pesquisa cliente
        /// <example><code>txtCodCliente_KeyDown(sender, e);</code></example>
        /// </summary>
        private void txtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a blank box opens the client search; otherwise it sends Tab, and the Leave
            // handler runs the lookup.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (txtCodCliente.Text == "")
                {
                    btnPesqCodCliente_Click(sender, new EventArgs());
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>Ao apertar Return no controle txtCodBarra faz a checagem do código de barras, caso seja em branco pesquisará através do btnPesqProduto. Senão realiza a chamada da pesquisa.
        /// <example><code>txtCodBarra_KeyDown(sender, e);</code></example>
        /// </summary>
        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                String strCodBarra = "";
                String strQtde = "";

                // The whole text is first tried as a code with the stock type; on a hit, the
                // product's own quantity and code are used.
                FindProd findProduto = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
                Prod objProd = new Prod();
                if (findProduto.BuscaProduto(ref objProd, txtCodBarra.Text, Global.par.Vendas.IdCdTipoEstoque))
                {
                    strQtde = objProd.Qtde.ToString();
                    strCodBarra = objProd.CodBarra;
                }
                else
                {
                    // Otherwise the text is split as "quantity*code".
                    strCodBarra = RetornaCodBarraSemQtde(txtCodBarra.Text.Trim());
                    strQtde = RetornaQtdeFromCodBarra(txtCodBarra.Text.Trim());
                    // A 13-digit code starting with "200" is searched again with the quantity
                    // prefix removed.
                    if (strCodBarra.Length == 13 && strCodBarra.Substring(0, 3) == "200")
                    {
                        if (findProduto.BuscaProduto(ref objProd, strCodBarra, Global.par.Vendas.IdCdTipoEstoque))
                        {
                            strQtde = objProd.Qtde.ToString();
                            strCodBarra = objProd.CodBarra;
                        }
                    }
                }

                // A blank code opens the product search; a code that comes with quantity text goes
                // to PesquisaBarra with that code and quantity.
                if ((strQtde.Trim() == "" && strCodBarra == "") || (strQtde.Trim() != "" && strCodBarra == "") || (strQtde.Trim() != "" && strCodBarra != "") || (strQtde.Trim() == "" && strCodBarra.Trim() == ""))
                {
                    if (strCodBarra.Trim() == "")
                    {
                        btnPesqProduto_Click(sender, new EventArgs());
                    }
                    else
                        PesquisaBarra(true, false, strCodBarra, strQtde);
                }
                else if (strQtde.Trim() != "" && strCodBarra.Trim() == "")
                {
                    btnPesqProduto_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>Ao apertar Return no controle lstItens faz a checagem de o registro foi selecionado e caso seja permita a modificação através do DoubleClick
        /// <example><code>lstItens_KeyDown(sender, e);</code></example>
        /// </summary>
        private void lstItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter edits the selected row, as a double click does.
                if (lstItens.SelectedIndices.Count > 0)
                {
                    e.Handled = true;
                    lstItens_DoubleClick(sender, new EventArgs());
                }
            }
        }
        /// <summary>
        /// KeyDown also marks the box, which covers keys such as Delete that raise no KeyPress.
        /// </summary>
        private void txtPercDesconto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                blnDescontoModified = true;

        }

        /// <summary>
        /// Marks the discount as changed on any key but Enter.
        /// </summary>
        private void txtVlrDesconto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                blnDescontoModified = true;
        }

        /// <summary>
        /// Marks the surcharge as changed on any key but Enter.
        /// </summary>
        private void txtPercAcrescimo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                blnAcrescimoModified = true;

        }

        /// <summary>
        /// Marks the surcharge as changed on any key but Enter.
        /// </summary>
        private void txtVlrAcrescimo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                blnAcrescimoModified = true;
        }

        /// <summary>Ao carregar o form inicializa os controles de acordo com os parâmetros e o status do form
        /// <example><code>mdfBasePedidoProposta_Load(sender, e);</code></example>
        /// </summary>
        private void mdfBasePedidoProposta_Load(object sender, EventArgs e)
        {
            // The boxes are cleared before the DesignMode test, so this happens in the designer as
            // well.
            txtCodBarra.Clear();
            txtCodCliente.Clear();
            if (!DesignMode)
            {
                // Each box shows the decimals its rounding uses elsewhere in the form.
                txtPercDesconto.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
                txtPercAcrescimo.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
                txtVlrDesconto.AmountOfDecimals = Global.par.Geral.DigitsValor;
                txtVlrAcrescimo.AmountOfDecimals = Global.par.Geral.DigitsValor;
                // Restores the quick mode saved by the FormClosed handler.
                cbModoRapido.Checked = ((ConvertValue)Global.Config.Key("ModoRapidoPedido", false)).ToBool();
                lblCodigo.Text = "";
                txtObs.Text = "";
                lblOrigem.Text = "";
                txtPercDesconto.AsDecimal = 0;
                txtPercAcrescimo.AsDecimal = 0;
                txtVlrDesconto.AsDecimal = 0;
                txtVlrAcrescimo.AsDecimal = 0;
                lblMaximoDigitar.Text = txtObs.MaxLength.ToString();


                // Creating a client is offered only when PermiteCadastroCliente allows it.
                btnCriaCliente.Enabled = Global.par.Vendas.PermiteCadastroCliente;

                // Insert mode starts with origin 1, the server date and the configured price
                // table, and clears blnCarregando so the balance warning can show.
                if (StatusForm == enmStatusForm.insert)
                {
                    blnCarregando = false;
                    lblOrigem.Text = Global.db.SQL("SELECT DESCRICAO FROM PEDPROPORIGEM WHERE IDPEDPROPORIGEM = 1").ToString();

                    // The date is written as dd/MM/yyyy, the text PreencheVariaveis later parses
                    // back.
                    lblDtEmissao.Text = Global.db.DateTimeServer().ToString("dd/MM/yyyy");

                    fnc.ConfiguraTabPreco(Global.db, Global.par.Vendas.UsaTabPrecos, ref PedidoProposta.TabPreco);
                }
                else if (StatusForm == enmStatusForm.update)
                {
                    // In update mode the client cannot be changed: the code box and both client
                    // buttons are disabled.
                    txtCodCliente.Enabled = false;
                    txtCodCliente.BackColor = SystemColors.Control;
                    btnPesqCodCliente.Enabled = false;
                    btnCriaCliente.Enabled = false;
                }
            }
        }

        /// <summary>Após fechar o form grava a configuração do modo rápido
        /// <example><code>mdfBasePedidoProposta_FormClosed(sender, e);</code></example>
        /// </summary>
        private void mdfBasePedidoProposta_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the quick mode for the next form.
            Global.Config.EditKey("ModoRapidoPedido", cbModoRapido.Checked);
            Global.Config.Save();
        }

        private void lstItens_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
