namespace SOLNOREN.PedidoDelivery
{
    // The designer part of the delivery order screen: its controls (declared in frmPedidoDelivery.cs) and the
    // handlers of frmPedidoDelivery.Eventos.cs. The original part is not in the tree; the layout is plain.
    partial class frmPedidoDelivery
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbDadosCliente = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTelefone = new Draberix.Controls.kcmTextBox(this.components);
            this.chkAtivarBina = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCodVendedor = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqVendedor = new System.Windows.Forms.Button();
            this.lblDescrVendedor = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodCliente = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqCodCliente = new System.Windows.Forms.Button();
            this.btnCriaCliente = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblNrCasa = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblComplemento = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblBairro = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCidade = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblFone1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblFone2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblCelular = new System.Windows.Forms.Label();
            this.lnkMostraInfoCliente = new System.Windows.Forms.LinkLabel();
            this.lblLabelFormaPgto = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbTipoEntrega = new Draberix.Controls.kcmCombobox(this.components);
            this.lblZona = new System.Windows.Forms.Label();
            this.cbZona = new Draberix.Controls.kcmCombobox(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.txtDataEntrega = new Draberix.Controls.kcmTextBox(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.txtHoraEntrega = new Draberix.Controls.kcmMaskedTextBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.lblNrPedido = new System.Windows.Forms.Label();
            this.gbItens = new System.Windows.Forms.GroupBox();
            this.lblTipoPesquisa = new System.Windows.Forms.Label();
            this.cbTipoCodPesquisa = new Draberix.Controls.kcmCombobox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisarProduto = new System.Windows.Forms.Button();
            this.btnRealizarMontagem = new System.Windows.Forms.Button();
            this.btnObservacao = new System.Windows.Forms.Button();
            this.lnkLabel = new System.Windows.Forms.LinkLabel();
            this.lstItens = new Draberix.Controls.kcmListview();
            this.ctxEditarItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.observaçãoItemF12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excluirItemF10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNumeroRegistros = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.gbUltimosPedidos = new System.Windows.Forms.GroupBox();
            this.lstUltimosPedidos = new Draberix.Controls.kcmListview();
            this.gbObservacao = new System.Windows.Forms.GroupBox();
            this.txtObservacao = new Draberix.Controls.kcmTextBox(this.components);
            this.lblCount = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTotalPedido = new System.Windows.Forms.Label();
            this.btnReiniciar = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.tbUltimosPedidos = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDataDe = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdEmissao = new System.Windows.Forms.RadioButton();
            this.rdEntrega = new System.Windows.Forms.RadioButton();
            this.chkExibirAberto = new System.Windows.Forms.CheckBox();
            this.chkExibirBaixado = new System.Windows.Forms.CheckBox();
            this.chkExibirCancelado = new System.Windows.Forms.CheckBox();
            this.btnPesquisarPedidosHoje = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.lblTotalPedidos = new System.Windows.Forms.Label();
            this.pbPedidos = new System.Windows.Forms.ProgressBar();
            this.gbPedidos = new System.Windows.Forms.GroupBox();
            this.lstPedidos = new Draberix.Controls.kcmListview();
            this.ctxMenuEditaEntrega = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editarPedidoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbItensPedido = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblNumPedido = new System.Windows.Forms.Label();
            this.lstItensPedido = new Draberix.Controls.kcmListview();
            this.btnEditarPedido = new System.Windows.Forms.Button();
            this.btnBaixarPedido = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnSair = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.access_Client = new Draberix.Controls.AccessControl.kcmAccess_Client(this.components);
            this.toolInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbDadosCliente.SuspendLayout();
            this.gbItens.SuspendLayout();
            this.ctxEditarItens.SuspendLayout();
            this.gbUltimosPedidos.SuspendLayout();
            this.gbObservacao.SuspendLayout();
            this.tbUltimosPedidos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbPedidos.SuspendLayout();
            this.ctxMenuEditaEntrega.SuspendLayout();
            this.gbItensPedido.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.gbDadosCliente);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.cbTipoEntrega);
            this.tbGeneral.Controls.Add(this.lblZona);
            this.tbGeneral.Controls.Add(this.cbZona);
            this.tbGeneral.Controls.Add(this.label16);
            this.tbGeneral.Controls.Add(this.txtDataEntrega);
            this.tbGeneral.Controls.Add(this.label17);
            this.tbGeneral.Controls.Add(this.txtHoraEntrega);
            this.tbGeneral.Controls.Add(this.label11);
            this.tbGeneral.Controls.Add(this.lblNrPedido);
            this.tbGeneral.Controls.Add(this.gbItens);
            this.tbGeneral.Controls.Add(this.gbUltimosPedidos);
            this.tbGeneral.Controls.Add(this.gbObservacao);
            this.tbGeneral.Controls.Add(this.label12);
            this.tbGeneral.Controls.Add(this.lblTotalPedido);
            this.tbGeneral.Controls.Add(this.btnReiniciar);
            this.tbGeneral.Controls.Add(this.btnImprimir);
            this.tbGeneral.Size = new System.Drawing.Size(976, 540);
            this.tbGeneral.Text = "Pedido (PgUp)";
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tbUltimosPedidos);
            this.tcEdit.Location = new System.Drawing.Point(5, 5);
            this.tcEdit.Size = new System.Drawing.Size(990, 566);
            this.tcEdit.TabIndex = 0;
            this.tcEdit.SelectedIndexChanged += new System.EventHandler(this.tcEdit_SelectedIndexChanged);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(711, 577);
            this.btnConfirmar.Size = new System.Drawing.Size(90, 25);
            this.btnConfirmar.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(807, 577);
            this.btnCancelar.Size = new System.Drawing.Size(100, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar &Pedido";
            // 
            // gbDadosCliente
            // 
            this.gbDadosCliente.Controls.Add(this.label1);
            this.gbDadosCliente.Controls.Add(this.txtTelefone);
            this.gbDadosCliente.Controls.Add(this.chkAtivarBina);
            this.gbDadosCliente.Controls.Add(this.label8);
            this.gbDadosCliente.Controls.Add(this.txtCodVendedor);
            this.gbDadosCliente.Controls.Add(this.btnPesqVendedor);
            this.gbDadosCliente.Controls.Add(this.lblDescrVendedor);
            this.gbDadosCliente.Controls.Add(this.label2);
            this.gbDadosCliente.Controls.Add(this.txtCodCliente);
            this.gbDadosCliente.Controls.Add(this.btnPesqCodCliente);
            this.gbDadosCliente.Controls.Add(this.btnCriaCliente);
            this.gbDadosCliente.Controls.Add(this.btnAlterar);
            this.gbDadosCliente.Controls.Add(this.lblRazaoSocial);
            this.gbDadosCliente.Controls.Add(this.label3);
            this.gbDadosCliente.Controls.Add(this.lblEndereco);
            this.gbDadosCliente.Controls.Add(this.label26);
            this.gbDadosCliente.Controls.Add(this.lblNrCasa);
            this.gbDadosCliente.Controls.Add(this.label27);
            this.gbDadosCliente.Controls.Add(this.lblComplemento);
            this.gbDadosCliente.Controls.Add(this.label5);
            this.gbDadosCliente.Controls.Add(this.lblBairro);
            this.gbDadosCliente.Controls.Add(this.label7);
            this.gbDadosCliente.Controls.Add(this.lblCidade);
            this.gbDadosCliente.Controls.Add(this.label6);
            this.gbDadosCliente.Controls.Add(this.lblFone1);
            this.gbDadosCliente.Controls.Add(this.label13);
            this.gbDadosCliente.Controls.Add(this.lblFone2);
            this.gbDadosCliente.Controls.Add(this.label15);
            this.gbDadosCliente.Controls.Add(this.lblCelular);
            this.gbDadosCliente.Controls.Add(this.lnkMostraInfoCliente);
            this.gbDadosCliente.Controls.Add(this.lblLabelFormaPgto);
            this.gbDadosCliente.Location = new System.Drawing.Point(6, 3);
            this.gbDadosCliente.Name = "gbDadosCliente";
            this.gbDadosCliente.Size = new System.Drawing.Size(964, 124);
            this.gbDadosCliente.TabIndex = 0;
            this.gbDadosCliente.TabStop = false;
            this.gbDadosCliente.Text = "Cliente";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 21);
            this.label1.Name = "label1";
            this.label1.Text = "Telefone:";
            // 
            // txtTelefone
            // 
            this.txtTelefone.BackColor = System.Drawing.SystemColors.Info;
            this.txtTelefone.Location = new System.Drawing.Point(75, 18);
            this.txtTelefone.MaxLength = 20;
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTelefone.Size = new System.Drawing.Size(125, 20);
            this.txtTelefone.TabIndex = 0;
            this.txtTelefone.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtTelefone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefone_KeyDown);
            this.txtTelefone.Leave += new System.EventHandler(this.txtTelefone_Leave);
            // 
            // chkAtivarBina
            // 
            this.chkAtivarBina.AutoSize = true;
            this.chkAtivarBina.Location = new System.Drawing.Point(206, 20);
            this.chkAtivarBina.Name = "chkAtivarBina";
            this.chkAtivarBina.TabIndex = 1;
            this.chkAtivarBina.TabStop = false;
            this.chkAtivarBina.Text = "Bina ativa";
            this.chkAtivarBina.Visible = false;
            this.chkAtivarBina.CheckedChanged += new System.EventHandler(this.chkAtivarBina_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(300, 21);
            this.label8.Name = "label8";
            this.label8.Text = "Vendedor:";
            // 
            // txtCodVendedor
            // 
            this.txtCodVendedor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodVendedor.Location = new System.Drawing.Point(362, 18);
            this.txtCodVendedor.Name = "txtCodVendedor";
            this.txtCodVendedor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodVendedor.Size = new System.Drawing.Size(60, 20);
            this.txtCodVendedor.TabIndex = 2;
            this.txtCodVendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodVendedor.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodVendedor_KeyDown);
            this.txtCodVendedor.Leave += new System.EventHandler(this.txtCodVendedor_Leave);
            this.txtCodVendedor.TextChanged += new System.EventHandler(this.txtCodVendedor_TextChanged);
            // 
            // btnPesqVendedor
            // 
            this.btnPesqVendedor.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnPesqVendedor.Location = new System.Drawing.Point(424, 16);
            this.btnPesqVendedor.Name = "btnPesqVendedor";
            this.btnPesqVendedor.Size = new System.Drawing.Size(29, 23);
            this.btnPesqVendedor.TabIndex = 3;
            this.btnPesqVendedor.TabStop = false;
            this.toolInfo.SetToolTip(this.btnPesqVendedor, "Pesquisar vendedor");
            this.btnPesqVendedor.Click += new System.EventHandler(this.btnPesqVendedor_Click);
            // 
            // lblDescrVendedor
            // 
            this.lblDescrVendedor.Location = new System.Drawing.Point(458, 21);
            this.lblDescrVendedor.Name = "lblDescrVendedor";
            this.lblDescrVendedor.Size = new System.Drawing.Size(290, 15);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 47);
            this.label2.Name = "label2";
            this.label2.Text = "Cliente:";
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodCliente.Location = new System.Drawing.Point(75, 44);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCliente.Size = new System.Drawing.Size(70, 20);
            this.txtCodCliente.TabIndex = 4;
            this.txtCodCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCliente.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCliente_KeyDown);
            this.txtCodCliente.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            this.txtCodCliente.TextChanged += new System.EventHandler(this.txtCodCliente_TextChanged);
            // 
            // btnPesqCodCliente
            // 
            this.btnPesqCodCliente.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnPesqCodCliente.Location = new System.Drawing.Point(147, 42);
            this.btnPesqCodCliente.Name = "btnPesqCodCliente";
            this.btnPesqCodCliente.Size = new System.Drawing.Size(29, 23);
            this.btnPesqCodCliente.TabIndex = 5;
            this.btnPesqCodCliente.TabStop = false;
            this.toolInfo.SetToolTip(this.btnPesqCodCliente, "Pesquisar cliente");
            this.btnPesqCodCliente.Click += new System.EventHandler(this.btnPesqCodCliente_Click);
            // 
            // btnCriaCliente
            // 
            this.btnCriaCliente.Image = global::SOLNOREN.Properties.Resources.add;
            this.btnCriaCliente.Location = new System.Drawing.Point(178, 42);
            this.btnCriaCliente.Name = "btnCriaCliente";
            this.btnCriaCliente.Size = new System.Drawing.Size(29, 23);
            this.btnCriaCliente.TabIndex = 6;
            this.btnCriaCliente.TabStop = false;
            this.btnCriaCliente.Text = "Cadastrar Cliente";
            this.btnCriaCliente.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolInfo.SetToolTip(this.btnCriaCliente, "Cadastrar cliente");
            this.btnCriaCliente.Click += new System.EventHandler(this.btnCriaCliente_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Image = global::SOLNOREN.Properties.Resources.edit;
            this.btnAlterar.Location = new System.Drawing.Point(209, 42);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(29, 23);
            this.btnAlterar.TabIndex = 7;
            this.btnAlterar.TabStop = false;
            this.btnAlterar.Text = "Alterar Cliente";
            this.btnAlterar.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolInfo.SetToolTip(this.btnAlterar, "Alterar o cliente");
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRazaoSocial.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblRazaoSocial.Location = new System.Drawing.Point(244, 46);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(504, 16);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 72);
            this.label3.Name = "label3";
            this.label3.Text = "Endereço:";
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(75, 72);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(320, 15);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(400, 72);
            this.label26.Name = "label26";
            this.label26.Text = "Nº:";
            // 
            // lblNrCasa
            // 
            this.lblNrCasa.Location = new System.Drawing.Point(425, 72);
            this.lblNrCasa.Name = "lblNrCasa";
            this.lblNrCasa.Size = new System.Drawing.Size(60, 15);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(490, 72);
            this.label27.Name = "label27";
            this.label27.Text = "Compl.:";
            // 
            // lblComplemento
            // 
            this.lblComplemento.Location = new System.Drawing.Point(538, 72);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(210, 15);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 96);
            this.label5.Name = "label5";
            this.label5.Text = "Bairro:";
            // 
            // lblBairro
            // 
            this.lblBairro.Location = new System.Drawing.Point(75, 96);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(250, 15);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 96);
            this.label7.Name = "label7";
            this.label7.Text = "Cidade:";
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(378, 96);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(250, 15);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(760, 21);
            this.label6.Name = "label6";
            this.label6.Text = "Fone 1:";
            // 
            // lblFone1
            // 
            this.lblFone1.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblFone1.Location = new System.Drawing.Point(812, 21);
            this.lblFone1.Name = "lblFone1";
            this.lblFone1.Size = new System.Drawing.Size(140, 15);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(760, 47);
            this.label13.Name = "label13";
            this.label13.Text = "Fone 2:";
            // 
            // lblFone2
            // 
            this.lblFone2.Location = new System.Drawing.Point(812, 47);
            this.lblFone2.Name = "lblFone2";
            this.lblFone2.Size = new System.Drawing.Size(140, 15);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(760, 72);
            this.label15.Name = "label15";
            this.label15.Text = "Celular:";
            // 
            // lblCelular
            // 
            this.lblCelular.Location = new System.Drawing.Point(812, 72);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Size = new System.Drawing.Size(140, 15);
            // 
            // lnkMostraInfoCliente
            // 
            this.lnkMostraInfoCliente.AutoSize = true;
            this.lnkMostraInfoCliente.Location = new System.Drawing.Point(760, 96);
            this.lnkMostraInfoCliente.Name = "lnkMostraInfoCliente";
            this.lnkMostraInfoCliente.TabStop = false;
            this.lnkMostraInfoCliente.Text = "Informações do cliente (F6)";
            this.lnkMostraInfoCliente.Click += new System.EventHandler(this.lnkMostraInfoCliente_Click);
            // 
            // lblLabelFormaPgto
            // 
            this.lblLabelFormaPgto.AutoSize = true;
            this.lblLabelFormaPgto.Location = new System.Drawing.Point(640, 96);
            this.lblLabelFormaPgto.Name = "lblLabelFormaPgto";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 137);
            this.label9.Name = "label9";
            this.label9.Text = "Tipo Entrega:";
            // 
            // cbTipoEntrega
            // 
            this.cbTipoEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoEntrega.Location = new System.Drawing.Point(85, 133);
            this.cbTipoEntrega.Name = "cbTipoEntrega";
            this.cbTipoEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.cbTipoEntrega.Size = new System.Drawing.Size(150, 21);
            this.cbTipoEntrega.TabIndex = 1;
            this.cbTipoEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblZona
            // 
            this.lblZona.AutoSize = true;
            this.lblZona.Location = new System.Drawing.Point(245, 137);
            this.lblZona.Name = "lblZona";
            this.lblZona.Text = "Zona:";
            // 
            // cbZona
            // 
            this.cbZona.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbZona.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZona.Location = new System.Drawing.Point(282, 133);
            this.cbZona.Name = "cbZona";
            this.cbZona.SelectedColor = System.Drawing.SystemColors.Info;
            this.cbZona.Size = new System.Drawing.Size(170, 21);
            this.cbZona.TabIndex = 2;
            this.cbZona.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cbZona.DropDown += new System.EventHandler(this.cbZona_DropDown);
            this.cbZona.DropDownClosed += new System.EventHandler(this.cbZona_DropDownClosed);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(462, 137);
            this.label16.Name = "label16";
            this.label16.Text = "Data Entrega:";
            // 
            // txtDataEntrega
            // 
            this.txtDataEntrega.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtDataEntrega.Location = new System.Drawing.Point(540, 133);
            this.txtDataEntrega.MaxLength = 10;
            this.txtDataEntrega.Name = "txtDataEntrega";
            this.txtDataEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDataEntrega.Size = new System.Drawing.Size(80, 20);
            this.txtDataEntrega.TabIndex = 3;
            this.txtDataEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDataEntrega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDataEntrega_KeyDown);
            this.txtDataEntrega.Leave += new System.EventHandler(this.txtDataEntrega_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(628, 137);
            this.label17.Name = "label17";
            this.label17.Text = "Hora:";
            // 
            // txtHoraEntrega
            // 
            this.txtHoraEntrega.Location = new System.Drawing.Point(665, 133);
            this.txtHoraEntrega.Mask = "00:00";
            this.txtHoraEntrega.Name = "txtHoraEntrega";
            this.txtHoraEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtHoraEntrega.Size = new System.Drawing.Size(45, 20);
            this.txtHoraEntrega.TabIndex = 4;
            this.txtHoraEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtHoraEntrega.Leave += new System.EventHandler(this.txtHoraEntrega_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(760, 137);
            this.label11.Name = "label11";
            this.label11.Text = "Pedido nº:";
            // 
            // lblNrPedido
            // 
            this.lblNrPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNrPedido.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNrPedido.Location = new System.Drawing.Point(825, 135);
            this.lblNrPedido.Name = "lblNrPedido";
            this.lblNrPedido.Size = new System.Drawing.Size(130, 18);
            // 
            // gbItens
            // 
            this.gbItens.Controls.Add(this.lblTipoPesquisa);
            this.gbItens.Controls.Add(this.cbTipoCodPesquisa);
            this.gbItens.Controls.Add(this.label4);
            this.gbItens.Controls.Add(this.txtCodBarra);
            this.gbItens.Controls.Add(this.btnPesquisarProduto);
            this.gbItens.Controls.Add(this.btnRealizarMontagem);
            this.gbItens.Controls.Add(this.btnObservacao);
            this.gbItens.Controls.Add(this.lnkLabel);
            this.gbItens.Controls.Add(this.lstItens);
            this.gbItens.Controls.Add(this.lblNumeroRegistros);
            this.gbItens.Controls.Add(this.label25);
            this.gbItens.Location = new System.Drawing.Point(6, 160);
            this.gbItens.Name = "gbItens";
            this.gbItens.Size = new System.Drawing.Size(964, 246);
            this.gbItens.TabIndex = 5;
            this.gbItens.TabStop = false;
            this.gbItens.Text = "Itens";
            // 
            // lblTipoPesquisa
            // 
            this.lblTipoPesquisa.AutoSize = true;
            this.lblTipoPesquisa.Location = new System.Drawing.Point(8, 21);
            this.lblTipoPesquisa.Name = "lblTipoPesquisa";
            this.lblTipoPesquisa.Text = "Pesquisar por:";
            // 
            // cbTipoCodPesquisa
            // 
            this.cbTipoCodPesquisa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoCodPesquisa.Location = new System.Drawing.Point(88, 17);
            this.cbTipoCodPesquisa.Name = "cbTipoCodPesquisa";
            this.cbTipoCodPesquisa.Size = new System.Drawing.Size(110, 21);
            this.cbTipoCodPesquisa.TabIndex = 0;
            this.cbTipoCodPesquisa.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(208, 21);
            this.label4.Name = "label4";
            this.label4.Text = "Código:";
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.Enabled = false;
            this.txtCodBarra.Location = new System.Drawing.Point(255, 17);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(200, 20);
            this.txtCodBarra.TabIndex = 1;
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.toolInfo.SetToolTip(this.txtCodBarra, "Código do produto; quantidade*código, preço:código");
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
            this.txtCodBarra.Leave += new System.EventHandler(this.txtCodBarra_Leave);
            // 
            // btnPesquisarProduto
            // 
            this.btnPesquisarProduto.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnPesquisarProduto.Location = new System.Drawing.Point(458, 15);
            this.btnPesquisarProduto.Name = "btnPesquisarProduto";
            this.btnPesquisarProduto.Size = new System.Drawing.Size(29, 23);
            this.btnPesquisarProduto.TabIndex = 2;
            this.btnPesquisarProduto.TabStop = false;
            this.toolInfo.SetToolTip(this.btnPesquisarProduto, "Pesquisar produto (F9)");
            this.btnPesquisarProduto.Click += new System.EventHandler(this.btnPesquisarProduto_Click);
            // 
            // btnRealizarMontagem
            // 
            this.btnRealizarMontagem.Image = global::SOLNOREN.Properties.Resources.build;
            this.btnRealizarMontagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRealizarMontagem.Location = new System.Drawing.Point(495, 15);
            this.btnRealizarMontagem.Name = "btnRealizarMontagem";
            this.btnRealizarMontagem.Size = new System.Drawing.Size(110, 23);
            this.btnRealizarMontagem.TabIndex = 3;
            this.btnRealizarMontagem.TabStop = false;
            this.btnRealizarMontagem.Text = "Montagem (F8)";
            this.btnRealizarMontagem.Click += new System.EventHandler(this.btnRealizarMontagem_Click);
            // 
            // btnObservacao
            // 
            this.btnObservacao.Image = global::SOLNOREN.Properties.Resources.Observation;
            this.btnObservacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObservacao.Location = new System.Drawing.Point(610, 15);
            this.btnObservacao.Name = "btnObservacao";
            this.btnObservacao.Size = new System.Drawing.Size(150, 23);
            this.btnObservacao.TabIndex = 4;
            this.btnObservacao.TabStop = false;
            this.btnObservacao.Text = "Obs. / Complementos (F12)";
            this.btnObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnObservacao.Click += new System.EventHandler(this.btnObservacao_Click);
            // 
            // lnkLabel
            // 
            this.lnkLabel.AutoSize = true;
            this.lnkLabel.Location = new System.Drawing.Point(770, 21);
            this.lnkLabel.Name = "lnkLabel";
            this.lnkLabel.TabStop = false;
            this.lnkLabel.Text = "SELECIONE UMA TABELA DE PREÇO";
            this.lnkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabel_LinkClicked);
            // 
            // lstItens
            // 
            this.lstItens.ContextMenuStrip = this.ctxEditarItens;
            this.lstItens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lstItens.Location = new System.Drawing.Point(8, 44);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(948, 178);
            this.lstItens.TabIndex = 5;
            this.lstItens.DoubleClick += new System.EventHandler(this.lstItens_DoubleClick);
            this.lstItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItens_KeyDown_1);
            // 
            // ctxEditarItens
            // 
            this.ctxEditarItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.observaçãoItemF12ToolStripMenuItem,
            this.excluirItemF10ToolStripMenuItem});
            this.ctxEditarItens.Name = "ctxEditarItens";
            // 
            // observaçãoItemF12ToolStripMenuItem
            // 
            this.observaçãoItemF12ToolStripMenuItem.Name = "observaçãoItemF12ToolStripMenuItem";
            this.observaçãoItemF12ToolStripMenuItem.Text = "Observação Item (F12)";
            this.observaçãoItemF12ToolStripMenuItem.Click += new System.EventHandler(this.observaçãoItemF12ToolStripMenuItem_Click);
            // 
            // excluirItemF10ToolStripMenuItem
            // 
            this.excluirItemF10ToolStripMenuItem.Name = "excluirItemF10ToolStripMenuItem";
            this.excluirItemF10ToolStripMenuItem.Text = "Excluir Item (F10)";
            this.excluirItemF10ToolStripMenuItem.Click += new System.EventHandler(this.excluirItemF10ToolStripMenuItem_Click);
            // 
            // lblNumeroRegistros
            // 
            this.lblNumeroRegistros.AutoSize = true;
            this.lblNumeroRegistros.Location = new System.Drawing.Point(8, 226);
            this.lblNumeroRegistros.Name = "lblNumeroRegistros";
            this.lblNumeroRegistros.Text = "Qtde de produtos: 0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.DimGray;
            this.label25.Location = new System.Drawing.Point(300, 226);
            this.label25.Name = "label25";
            this.label25.Text = "Enter: alterar item   Del / F10: excluir item   F9: pesquisar produto";
            // 
            // gbUltimosPedidos
            // 
            this.gbUltimosPedidos.Controls.Add(this.lstUltimosPedidos);
            this.gbUltimosPedidos.Location = new System.Drawing.Point(6, 410);
            this.gbUltimosPedidos.Name = "gbUltimosPedidos";
            this.gbUltimosPedidos.Size = new System.Drawing.Size(420, 126);
            this.gbUltimosPedidos.TabIndex = 6;
            this.gbUltimosPedidos.TabStop = false;
            this.gbUltimosPedidos.Text = "Últimos pedidos do cliente (Enter: importar itens)";
            // 
            // lstUltimosPedidos
            // 
            this.lstUltimosPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstUltimosPedidos.MultiSelect = false;
            this.lstUltimosPedidos.Name = "lstUltimosPedidos";
            this.lstUltimosPedidos.TabIndex = 0;
            this.lstUltimosPedidos.DoubleClick += new System.EventHandler(this.lstUltimosPedidos_DoubleClick);
            this.lstUltimosPedidos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstUltimosPedidos_KeyDown);
            // 
            // gbObservacao
            // 
            this.gbObservacao.Controls.Add(this.txtObservacao);
            this.gbObservacao.Controls.Add(this.lblCount);
            this.gbObservacao.Location = new System.Drawing.Point(432, 410);
            this.gbObservacao.Name = "gbObservacao";
            this.gbObservacao.Size = new System.Drawing.Size(350, 126);
            this.gbObservacao.TabIndex = 7;
            this.gbObservacao.TabStop = false;
            this.gbObservacao.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoSelectNextControl = false;
            this.txtObservacao.Location = new System.Drawing.Point(8, 18);
            this.txtObservacao.MaxLength = 400;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtObservacao.Size = new System.Drawing.Size(334, 86);
            this.txtObservacao.TabIndex = 0;
            this.txtObservacao.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtObservacao.TextChanged += new System.EventHandler(this.txtObservacao_TextChanged);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(8, 107);
            this.lblCount.Name = "lblCount";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(792, 414);
            this.label12.Name = "label12";
            this.label12.Text = "Total do pedido:";
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalPedido.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTotalPedido.Location = new System.Drawing.Point(792, 432);
            this.lblTotalPedido.Name = "lblTotalPedido";
            this.lblTotalPedido.Size = new System.Drawing.Size(178, 30);
            this.lblTotalPedido.Text = "0,00";
            this.lblTotalPedido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReiniciar
            // 
            this.btnReiniciar.Location = new System.Drawing.Point(792, 478);
            this.btnReiniciar.Name = "btnReiniciar";
            this.btnReiniciar.Size = new System.Drawing.Size(88, 25);
            this.btnReiniciar.TabIndex = 8;
            this.btnReiniciar.TabStop = false;
            this.btnReiniciar.Text = "Reiniciar (F5)";
            this.btnReiniciar.Click += new System.EventHandler(this.btnReiniciar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(882, 478);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(88, 25);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.TabStop = false;
            this.btnImprimir.Text = "Reimprimir (F11)";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // tbUltimosPedidos
            // 
            this.tbUltimosPedidos.Controls.Add(this.panel2);
            this.tbUltimosPedidos.Controls.Add(this.gbPedidos);
            this.tbUltimosPedidos.Controls.Add(this.gbItensPedido);
            this.tbUltimosPedidos.Controls.Add(this.btnEditarPedido);
            this.tbUltimosPedidos.Controls.Add(this.btnBaixarPedido);
            this.tbUltimosPedidos.Controls.Add(this.panel3);
            this.tbUltimosPedidos.Name = "tbUltimosPedidos";
            this.tbUltimosPedidos.Padding = new System.Windows.Forms.Padding(3);
            this.tbUltimosPedidos.Size = new System.Drawing.Size(976, 540);
            this.tbUltimosPedidos.TabIndex = 1;
            this.tbUltimosPedidos.Text = "Pedidos (PgDn)";
            this.tbUltimosPedidos.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.txtDataDe);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.chkExibirAberto);
            this.panel2.Controls.Add(this.chkExibirBaixado);
            this.panel2.Controls.Add(this.chkExibirCancelado);
            this.panel2.Controls.Add(this.btnPesquisarPedidosHoje);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.lblTotalPedidos);
            this.panel2.Controls.Add(this.pbPedidos);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(966, 62);
            this.panel2.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 14);
            this.label18.Name = "label18";
            this.label18.Text = "A partir de:";
            // 
            // txtDataDe
            // 
            this.txtDataDe.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.txtDataDe.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDataDe.Location = new System.Drawing.Point(72, 10);
            this.txtDataDe.Name = "txtDataDe";
            this.txtDataDe.Size = new System.Drawing.Size(135, 20);
            this.txtDataDe.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdEmissao);
            this.groupBox1.Controls.Add(this.rdEntrega);
            this.groupBox1.Location = new System.Drawing.Point(215, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 38);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data de";
            // 
            // rdEmissao
            // 
            this.rdEmissao.Checked = true;
            this.rdEmissao.Location = new System.Drawing.Point(8, 15);
            this.rdEmissao.Size = new System.Drawing.Size(75, 18);
            this.rdEmissao.Name = "rdEmissao";
            this.rdEmissao.TabIndex = 0;
            this.rdEmissao.TabStop = true;
            this.rdEmissao.Text = "Emissão";
            // 
            // rdEntrega
            // 
            this.rdEntrega.Location = new System.Drawing.Point(88, 15);
            this.rdEntrega.Size = new System.Drawing.Size(75, 18);
            this.rdEntrega.Name = "rdEntrega";
            this.rdEntrega.TabIndex = 1;
            this.rdEntrega.Text = "Entrega";
            // 
            // chkExibirAberto
            // 
            this.chkExibirAberto.AutoSize = true;
            this.chkExibirAberto.Checked = true;
            this.chkExibirAberto.ForeColor = System.Drawing.Color.Blue;
            this.chkExibirAberto.Location = new System.Drawing.Point(395, 12);
            this.chkExibirAberto.Name = "chkExibirAberto";
            this.chkExibirAberto.TabIndex = 2;
            this.chkExibirAberto.Text = "Abertos";
            this.chkExibirAberto.CheckedChanged += new System.EventHandler(this.chkExibirAberto_CheckedChanged);
            // 
            // chkExibirBaixado
            // 
            this.chkExibirBaixado.AutoSize = true;
            this.chkExibirBaixado.Checked = true;
            this.chkExibirBaixado.ForeColor = System.Drawing.Color.Red;
            this.chkExibirBaixado.Location = new System.Drawing.Point(475, 12);
            this.chkExibirBaixado.Name = "chkExibirBaixado";
            this.chkExibirBaixado.TabIndex = 3;
            this.chkExibirBaixado.Text = "Baixados";
            this.chkExibirBaixado.CheckedChanged += new System.EventHandler(this.chkExibirBaixado_CheckedChanged);
            // 
            // chkExibirCancelado
            // 
            this.chkExibirCancelado.AutoSize = true;
            this.chkExibirCancelado.Checked = true;
            this.chkExibirCancelado.ForeColor = System.Drawing.Color.Peru;
            this.chkExibirCancelado.Location = new System.Drawing.Point(560, 12);
            this.chkExibirCancelado.Name = "chkExibirCancelado";
            this.chkExibirCancelado.TabIndex = 4;
            this.chkExibirCancelado.Text = "Cancelados";
            this.chkExibirCancelado.CheckedChanged += new System.EventHandler(this.chkExibirCancelado_CheckedChanged);
            // 
            // btnPesquisarPedidosHoje
            // 
            this.btnPesquisarPedidosHoje.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnPesquisarPedidosHoje.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPesquisarPedidosHoje.Location = new System.Drawing.Point(650, 8);
            this.btnPesquisarPedidosHoje.Name = "btnPesquisarPedidosHoje";
            this.btnPesquisarPedidosHoje.Size = new System.Drawing.Size(110, 25);
            this.btnPesquisarPedidosHoje.TabIndex = 5;
            this.btnPesquisarPedidosHoje.Text = "Pesquisar (F7)";
            this.btnPesquisarPedidosHoje.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisarPedidosHoje.Click += new System.EventHandler(this.btnPesquisarPedidosHoje_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(770, 14);
            this.label10.Name = "label10";
            this.label10.Text = "Pedidos listados:";
            // 
            // lblTotalPedidos
            // 
            this.lblTotalPedidos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalPedidos.Location = new System.Drawing.Point(865, 14);
            this.lblTotalPedidos.Name = "lblTotalPedidos";
            this.lblTotalPedidos.Size = new System.Drawing.Size(60, 15);
            this.lblTotalPedidos.Text = "0";
            // 
            // pbPedidos
            // 
            this.pbPedidos.Location = new System.Drawing.Point(6, 44);
            this.pbPedidos.Name = "pbPedidos";
            this.pbPedidos.Size = new System.Drawing.Size(954, 10);
            this.pbPedidos.TabIndex = 6;
            // 
            // gbPedidos
            // 
            this.gbPedidos.Controls.Add(this.lstPedidos);
            this.gbPedidos.Location = new System.Drawing.Point(3, 66);
            this.gbPedidos.Name = "gbPedidos";
            this.gbPedidos.Size = new System.Drawing.Size(966, 270);
            this.gbPedidos.TabIndex = 1;
            this.gbPedidos.TabStop = false;
            this.gbPedidos.Text = "Pedidos (Enter: editar entrega)";
            // 
            // lstPedidos
            // 
            this.lstPedidos.ContextMenuStrip = this.ctxMenuEditaEntrega;
            this.lstPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstPedidos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lstPedidos.ItemBackColor = System.Drawing.Color.White;
            this.lstPedidos.MultiSelect = false;
            this.lstPedidos.Name = "lstPedidos";
            this.lstPedidos.TabIndex = 0;
            this.lstPedidos.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstPedidos_ColumnClick);
            this.lstPedidos.SelectedIndexChanged += new System.EventHandler(this.lstPedidos_SelectedIndexChanged);
            this.lstPedidos.DoubleClick += new System.EventHandler(this.lstPedidos_DoubleClick);
            this.lstPedidos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstPedidos_KeyDown);
            // 
            // ctxMenuEditaEntrega
            // 
            this.ctxMenuEditaEntrega.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.editarPedidoToolStripMenuItem});
            this.ctxMenuEditaEntrega.Name = "ctxMenuEditaEntrega";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Editar Entrega";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // editarPedidoToolStripMenuItem
            // 
            this.editarPedidoToolStripMenuItem.Name = "editarPedidoToolStripMenuItem";
            this.editarPedidoToolStripMenuItem.Text = "Editar Pedido (F6)";
            this.editarPedidoToolStripMenuItem.Click += new System.EventHandler(this.editarPedidoToolStripMenuItem_Click);
            // 
            // gbItensPedido
            // 
            this.gbItensPedido.Controls.Add(this.label14);
            this.gbItensPedido.Controls.Add(this.lblNumPedido);
            this.gbItensPedido.Controls.Add(this.lstItensPedido);
            this.gbItensPedido.Location = new System.Drawing.Point(3, 338);
            this.gbItensPedido.Name = "gbItensPedido";
            this.gbItensPedido.Size = new System.Drawing.Size(966, 166);
            this.gbItensPedido.TabIndex = 2;
            this.gbItensPedido.TabStop = false;
            this.gbItensPedido.Text = "Itens do pedido";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 18);
            this.label14.Name = "label14";
            this.label14.Text = "Pedido nº:";
            // 
            // lblNumPedido
            // 
            this.lblNumPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNumPedido.Location = new System.Drawing.Point(70, 18);
            this.lblNumPedido.Name = "lblNumPedido";
            this.lblNumPedido.Size = new System.Drawing.Size(100, 15);
            // 
            // lstItensPedido
            // 
            this.lstItensPedido.Location = new System.Drawing.Point(8, 36);
            this.lstItensPedido.Name = "lstItensPedido";
            this.lstItensPedido.Size = new System.Drawing.Size(950, 124);
            this.lstItensPedido.TabIndex = 0;
            this.lstItensPedido.TabStop = false;
            // 
            // btnEditarPedido
            // 
            this.btnEditarPedido.Image = global::SOLNOREN.Properties.Resources.edit;
            this.btnEditarPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditarPedido.Location = new System.Drawing.Point(3, 510);
            this.btnEditarPedido.Name = "btnEditarPedido";
            this.btnEditarPedido.Size = new System.Drawing.Size(130, 25);
            this.btnEditarPedido.TabIndex = 3;
            this.btnEditarPedido.Text = "Editar Pedido";
            this.btnEditarPedido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditarPedido.Click += new System.EventHandler(this.btnEditarPedido_Click);
            // 
            // btnBaixarPedido
            // 
            this.btnBaixarPedido.Location = new System.Drawing.Point(139, 510);
            this.btnBaixarPedido.Name = "btnBaixarPedido";
            this.btnBaixarPedido.Size = new System.Drawing.Size(130, 25);
            this.btnBaixarPedido.TabIndex = 4;
            this.btnBaixarPedido.Text = "Baixar Pedido (F8)";
            this.btnBaixarPedido.Click += new System.EventHandler(this.btnBaixarPedido_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Location = new System.Drawing.Point(560, 510);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(409, 25);
            this.panel3.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 6);
            this.label22.Name = "label22";
            this.label22.Text = "Legenda:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(80, 6);
            this.label21.Name = "label21";
            this.label21.Text = "Aberto";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(150, 6);
            this.label19.Name = "label19";
            this.label19.Text = "Baixado";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Peru;
            this.label20.Location = new System.Drawing.Point(220, 6);
            this.label20.Name = "label20";
            this.label20.Text = "Cancelado";
            // 
            // btnSair
            // 
            this.btnSair.Location = new System.Drawing.Point(913, 577);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(80, 25);
            this.btnSair.TabIndex = 3;
            this.btnSair.Text = "Sair (Esc)";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.DimGray;
            this.label23.Location = new System.Drawing.Point(8, 576);
            this.label23.Name = "label23";
            this.label23.Text = "F5 reiniciar   F6 cliente / editar   F7 pesquisar pedidos   F8 montagem / baixar   F11 reimprimir";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.DimGray;
            this.label24.Location = new System.Drawing.Point(8, 592);
            this.label24.Name = "label24";
            this.label24.Text = "PgUp / PgDn trocar de aba   F9 produto   F10 excluir item   F12 observação   Esc sair";
            // 
            // frmPedidoDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 610);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.HelpButton = true;
            this.Name = "frmPedidoDelivery";
            this.Text = "Pedido Delivery";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmPedidoDelivery_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPedidoDelivery_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPedidoDelivery_FormClosed);
            this.Load += new System.EventHandler(this.frmPedidoDelivery_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.gbDadosCliente.ResumeLayout(false);
            this.gbDadosCliente.PerformLayout();
            this.gbItens.ResumeLayout(false);
            this.gbItens.PerformLayout();
            this.ctxEditarItens.ResumeLayout(false);
            this.gbUltimosPedidos.ResumeLayout(false);
            this.gbObservacao.ResumeLayout(false);
            this.gbObservacao.PerformLayout();
            this.tbUltimosPedidos.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbPedidos.ResumeLayout(false);
            this.ctxMenuEditaEntrega.ResumeLayout(false);
            this.gbItensPedido.ResumeLayout(false);
            this.gbItensPedido.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
