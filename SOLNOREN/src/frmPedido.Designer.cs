namespace SOLNOREN {
    partial class frmPedido {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedido));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("");
            this.grpCliente = new System.Windows.Forms.GroupBox();
            this.btnInfoCliente = new System.Windows.Forms.Button();
            this.txtNomeCliente = new Draberix.Controls.talsatorTextBox(this.components);
            this.btnFinanceiroCliente = new System.Windows.Forms.Button();
            this.txtCodCliente = new Draberix.Controls.talsatorTextBox(this.components);
            this.btnEditarCliente = new System.Windows.Forms.Button();
            this.btnNovoCliente = new System.Windows.Forms.Button();
            this.btnProcuraCliente = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnInfoProduto = new System.Windows.Forms.Button();
            this.txtProduto = new Draberix.Controls.talsatorTextBox(this.components);
            this.lnkTabelaPreco = new System.Windows.Forms.LinkLabel();
            this.lblQtdeItens = new System.Windows.Forms.Label();
            this.btnAlterarItem = new System.Windows.Forms.Button();
            this.lblInfo2 = new System.Windows.Forms.LinkLabel();
            this.lblInfo1 = new System.Windows.Forms.LinkLabel();
            this.btnInfoTecnica = new System.Windows.Forms.Button();
            this.btnExcluirTodos = new System.Windows.Forms.Button();
            this.chkModoRapido = new System.Windows.Forms.CheckBox();
            this.txtCodBarra = new Draberix.Controls.talsatorTextBox(this.components);
            this.btnExcluirProduto = new System.Windows.Forms.Button();
            this.btnAdicionarProduto = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.btnProcuraProduto = new System.Windows.Forms.Button();
            this.lstItensPedido = new Draberix.Controls.talsatorListview();
            this.ctxMenuItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.adicionarItemF9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excluirItemF10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alterarItemF8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.excluirTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpEntrega = new System.Windows.Forms.GroupBox();
            this.lblEntregador = new System.Windows.Forms.Label();
            this.btnAddEntregador = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtHoraEntrega = new Draberix.Controls.talsatorMaskedTextBox(this.components);
            this.txtDataEntrega = new Draberix.Controls.talsatorTextBox(this.components);
            this.chkEntregar = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblTotalPedido = new System.Windows.Forms.Label();
            this.grpDc = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtValorDesconto = new Draberix.Controls.talsatorTextBox(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.txtPercDesconto = new Draberix.Controls.talsatorTextBox(this.components);
            this.grpAc = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtValorAcrescimo = new Draberix.Controls.talsatorTextBox(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.txtPercAcrescimo = new Draberix.Controls.talsatorTextBox(this.components);
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chkBaixaEstoquePedidosLote = new System.Windows.Forms.CheckBox();
            this.lstVendedores = new Draberix.Controls.talsatorListview();
            this.label18 = new System.Windows.Forms.Label();
            this.txtObservacoes = new Draberix.Controls.talsatorTextBox(this.components);
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.talsatorListview4 = new Draberix.Controls.talsatorListview();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCodPedido = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblHoraEmissao = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDataEmissao = new Draberix.Controls.talsatorTextBox(this.components);
            this.lblContagem = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lstUltPedido = new Draberix.Controls.talsatorListview();
            this.lstUltimosPedidos = new Draberix.Controls.talsatorListview();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lstItUltPedido = new Draberix.Controls.talsatorListview();
            this.lstItensUltimoPedido = new Draberix.Controls.talsatorListview();
            this.cmbUltimosPedidos = new Draberix.Controls.talsatorCombobox(this.components);
            this.lblPedidosDe = new System.Windows.Forms.Label();
            this.pbTransferencia = new System.Windows.Forms.ProgressBar();
            this.lblTotalTransferido = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblAviso = new System.Windows.Forms.Label();
            this.btnTransferirCapa = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblNovidades = new System.Windows.Forms.Label();
            this.accessClient = new Draberix.Controls.AccessControl.talsatorAccess_Client(this.components);
            this.btnImportarModelo = new System.Windows.Forms.Button();
            this.btnImportarProposta = new System.Windows.Forms.Button();
            this.grpTipo = new System.Windows.Forms.GroupBox();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.grpCliente.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.ctxMenuItens.SuspendLayout();
            this.grpEntrega.SuspendLayout();
            this.grpDc.SuspendLayout();
            this.grpAc.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpTipo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblContagem);
            this.tbGeneral.Controls.Add(this.label21);
            this.tbGeneral.Controls.Add(this.txtObservacoes);
            this.tbGeneral.Controls.Add(this.groupBox8);
            this.tbGeneral.Controls.Add(this.grpAc);
            this.tbGeneral.Controls.Add(this.grpDc);
            this.tbGeneral.Controls.Add(this.grpEntrega);
            this.tbGeneral.Controls.Add(this.btnImportarModelo);
            this.tbGeneral.Controls.Add(this.btnImportarProposta);
            this.tbGeneral.Controls.Add(this.groupBox4);
            this.tbGeneral.Controls.Add(this.grpCliente);
            this.tbGeneral.Controls.Add(this.groupBox2);
            this.tbGeneral.Controls.Add(this.grpTipo);
            this.tbGeneral.Size = new System.Drawing.Size(921, 454);
            this.tbGeneral.Text = "Dados Gerais";
            // 
            // tcEdit
            // 
            this.tcEdit.Controls.Add(this.tabPage1);
            this.tcEdit.Size = new System.Drawing.Size(929, 480);
            this.tcEdit.TabIndex = 0;
            this.tcEdit.Controls.SetChildIndex(this.tabPage1, 0);
            this.tcEdit.Controls.SetChildIndex(this.tbGeneral, 0);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(849, 520);
            this.btnCancelar.TabIndex = 6;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(753, 520);
            this.btnConfirmar.TabIndex = 5;
            // 
            // grpCliente
            // 
            this.grpCliente.BackColor = System.Drawing.Color.Transparent;
            this.grpCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grpCliente.Controls.Add(this.btnInfoCliente);
            this.grpCliente.Controls.Add(this.txtNomeCliente);
            this.grpCliente.Controls.Add(this.btnFinanceiroCliente);
            this.grpCliente.Controls.Add(this.txtCodCliente);
            this.grpCliente.Controls.Add(this.btnEditarCliente);
            this.grpCliente.Controls.Add(this.btnNovoCliente);
            this.grpCliente.Controls.Add(this.btnProcuraCliente);
            this.grpCliente.Location = new System.Drawing.Point(6, 44);
            this.grpCliente.Name = "grpCliente";
            this.grpCliente.Size = new System.Drawing.Size(703, 44);
            this.grpCliente.TabIndex = 1;
            this.grpCliente.TabStop = false;
            this.grpCliente.Text = "Cliente";
            // 
            // btnInfoCliente
            // 
            this.btnInfoCliente.Image = global::SOLNOREN.Properties.Resources.Observation;
            this.btnInfoCliente.Location = new System.Drawing.Point(626, 15);
            this.btnInfoCliente.Name = "btnInfoCliente";
            this.btnInfoCliente.Size = new System.Drawing.Size(31, 23);
            this.btnInfoCliente.TabIndex = 5;
            this.btnInfoCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnInfoCliente, "Clique para visualizar informações do Produto");
            this.btnInfoCliente.UseVisualStyleBackColor = true;
            this.btnInfoCliente.Click += new System.EventHandler(this.btnInfoCliente_Click);
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.AmountOfDecimals = 4;
            this.txtNomeCliente.AsDateTime = new System.DateTime(2018, 12, 27, 12, 13, 8, 868);
            this.txtNomeCliente.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNomeCliente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtNomeCliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtNomeCliente.BackColor = System.Drawing.Color.Beige;
            this.txtNomeCliente.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomeCliente.DestacaValorNegativo = false;
            this.txtNomeCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeCliente.ForeColor = System.Drawing.Color.Black;
            this.txtNomeCliente.Location = new System.Drawing.Point(234, 17);
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNomeCliente.Size = new System.Drawing.Size(389, 21);
            this.txtNomeCliente.TabIndex = 4;
            this.txtNomeCliente.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtNomeCliente.Leave += new System.EventHandler(this.txtNomeCliente_Leave);
            // 
            // btnFinanceiroCliente
            // 
            this.btnFinanceiroCliente.Image = global::SOLNOREN.Properties.Resources.financeiro;
            this.btnFinanceiroCliente.Location = new System.Drawing.Point(663, 15);
            this.btnFinanceiroCliente.Name = "btnFinanceiroCliente";
            this.btnFinanceiroCliente.Size = new System.Drawing.Size(31, 23);
            this.btnFinanceiroCliente.TabIndex = 6;
            this.btnFinanceiroCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinanceiroCliente.UseVisualStyleBackColor = true;
            this.btnFinanceiroCliente.Click += new System.EventHandler(this.btnFinanceiroCliente_Click);
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.AsDateTime = new System.DateTime(2018, 12, 27, 12, 13, 8, 874);
            this.txtCodCliente.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCliente.AutoFormat = false;
            this.txtCodCliente.AutoSelectNextControl = false;
            this.txtCodCliente.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodCliente.DestacaValorNegativo = false;
            this.txtCodCliente.Location = new System.Drawing.Point(9, 17);
            this.txtCodCliente.MaxLength = 5;
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCliente.Size = new System.Drawing.Size(105, 20);
            this.txtCodCliente.TabIndex = 0;
            this.txtCodCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCliente.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCliente.TextChanged += new System.EventHandler(this.txtCodCliente_TextChanged);
            this.txtCodCliente.Enter += new System.EventHandler(this.txtCodCliente_Enter);
            this.txtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCliente_KeyDown);
            this.txtCodCliente.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            // 
            // btnEditarCliente
            // 
            this.btnEditarCliente.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditarCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditarCliente.ForeColor = System.Drawing.Color.Transparent;
            this.btnEditarCliente.Image = global::SOLNOREN.Properties.Resources.edit;
            this.btnEditarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditarCliente.Location = new System.Drawing.Point(196, 15);
            this.btnEditarCliente.Name = "btnEditarCliente";
            this.btnEditarCliente.Size = new System.Drawing.Size(32, 23);
            this.btnEditarCliente.TabIndex = 3;
            this.btnEditarCliente.Text = "Editar Cliente";
            this.btnEditarCliente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnEditarCliente, "Editar Cliente (Verifique Permissão)");
            this.btnEditarCliente.UseVisualStyleBackColor = false;
            this.btnEditarCliente.Click += new System.EventHandler(this.btnEditarCliente_Click);
            // 
            // btnNovoCliente
            // 
            this.btnNovoCliente.BackColor = System.Drawing.SystemColors.Control;
            this.btnNovoCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovoCliente.ForeColor = System.Drawing.Color.Transparent;
            this.btnNovoCliente.Image = global::SOLNOREN.Properties.Resources.criar;
            this.btnNovoCliente.Location = new System.Drawing.Point(158, 15);
            this.btnNovoCliente.Name = "btnNovoCliente";
            this.btnNovoCliente.Size = new System.Drawing.Size(32, 23);
            this.btnNovoCliente.TabIndex = 2;
            this.btnNovoCliente.Text = "Novo Cliente";
            this.btnNovoCliente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnNovoCliente, "Inserir Cliente (Verifique Permissão)");
            this.btnNovoCliente.UseVisualStyleBackColor = false;
            this.btnNovoCliente.Click += new System.EventHandler(this.btnNovoCliente_Click);
            // 
            // btnProcuraCliente
            // 
            this.btnProcuraCliente.BackColor = System.Drawing.SystemColors.Control;
            this.btnProcuraCliente.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnProcuraCliente.Location = new System.Drawing.Point(120, 15);
            this.btnProcuraCliente.Name = "btnProcuraCliente";
            this.btnProcuraCliente.Size = new System.Drawing.Size(32, 23);
            this.btnProcuraCliente.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnProcuraCliente, "Buscar Clientes\r\n");
            this.btnProcuraCliente.UseVisualStyleBackColor = false;
            this.btnProcuraCliente.Click += new System.EventHandler(this.btnProcuraCliente_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnInfoProduto);
            this.groupBox4.Controls.Add(this.txtProduto);
            this.groupBox4.Controls.Add(this.lnkTabelaPreco);
            this.groupBox4.Controls.Add(this.lblQtdeItens);
            this.groupBox4.Controls.Add(this.btnAlterarItem);
            this.groupBox4.Controls.Add(this.lblInfo2);
            this.groupBox4.Controls.Add(this.lblInfo1);
            this.groupBox4.Controls.Add(this.btnInfoTecnica);
            this.groupBox4.Controls.Add(this.btnExcluirTodos);
            this.groupBox4.Controls.Add(this.chkModoRapido);
            this.groupBox4.Controls.Add(this.txtCodBarra);
            this.groupBox4.Controls.Add(this.btnExcluirProduto);
            this.groupBox4.Controls.Add(this.btnAdicionarProduto);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.btnProcuraProduto);
            this.groupBox4.Controls.Add(this.lstItensPedido);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox4.Location = new System.Drawing.Point(7, 91);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(908, 208);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // btnInfoProduto
            // 
            this.btnInfoProduto.Image = global::SOLNOREN.Properties.Resources.Observation;
            this.btnInfoProduto.Location = new System.Drawing.Point(671, 16);
            this.btnInfoProduto.Name = "btnInfoProduto";
            this.btnInfoProduto.Size = new System.Drawing.Size(31, 23);
            this.btnInfoProduto.TabIndex = 4;
            this.btnInfoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnInfoProduto, "Clique para visualizar informações do Produto");
            this.btnInfoProduto.UseVisualStyleBackColor = true;
            this.btnInfoProduto.Click += new System.EventHandler(this.btnInfoProduto_Click);
            // 
            // txtProduto
            // 
            this.txtProduto.AmountOfDecimals = 4;
            this.txtProduto.AsDateTime = new System.DateTime(2018, 12, 27, 12, 13, 8, 802);
            this.txtProduto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProduto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtProduto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtProduto.BackColor = System.Drawing.Color.Beige;
            this.txtProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtProduto.DestacaValorNegativo = false;
            this.txtProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.ForeColor = System.Drawing.Color.Black;
            this.txtProduto.Location = new System.Drawing.Point(233, 17);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtProduto.Size = new System.Drawing.Size(432, 21);
            this.txtProduto.TabIndex = 3;
            this.txtProduto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtProduto.Leave += new System.EventHandler(this.txtProduto_Leave);
            // 
            // lnkTabelaPreco
            // 
            this.lnkTabelaPreco.AutoSize = true;
            this.lnkTabelaPreco.LinkColor = System.Drawing.Color.DarkOliveGreen;
            this.lnkTabelaPreco.Location = new System.Drawing.Point(5, 187);
            this.lnkTabelaPreco.Name = "lnkTabelaPreco";
            this.lnkTabelaPreco.Size = new System.Drawing.Size(0, 13);
            this.lnkTabelaPreco.TabIndex = 12;
            this.lnkTabelaPreco.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTabelaPreco_LinkClicked);
            // 
            // lblQtdeItens
            // 
            this.lblQtdeItens.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdeItens.ForeColor = System.Drawing.Color.Black;
            this.lblQtdeItens.Location = new System.Drawing.Point(608, 185);
            this.lblQtdeItens.Name = "lblQtdeItens";
            this.lblQtdeItens.Size = new System.Drawing.Size(97, 18);
            this.lblQtdeItens.TabIndex = 15;
            this.lblQtdeItens.Text = "Qtde. de Itens 0";
            this.lblQtdeItens.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAlterarItem
            // 
            this.btnAlterarItem.Image = global::SOLNOREN.Properties.Resources.edit;
            this.btnAlterarItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAlterarItem.Location = new System.Drawing.Point(6, 111);
            this.btnAlterarItem.Name = "btnAlterarItem";
            this.btnAlterarItem.Size = new System.Drawing.Size(95, 23);
            this.btnAlterarItem.TabIndex = 8;
            this.btnAlterarItem.Text = "Alterar    F11";
            this.btnAlterarItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlterarItem.UseVisualStyleBackColor = true;
            this.btnAlterarItem.Click += new System.EventHandler(this.btnAlterarItem_Click);
            // 
            // lblInfo2
            // 
            this.lblInfo2.ActiveLinkColor = System.Drawing.Color.Maroon;
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.LinkColor = System.Drawing.Color.Red;
            this.lblInfo2.Location = new System.Drawing.Point(418, 188);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(0, 13);
            this.lblInfo2.TabIndex = 14;
            this.lblInfo2.Click += new System.EventHandler(this.lblInfo2_Click);
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.Location = new System.Drawing.Point(160, 188);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(0, 13);
            this.lblInfo1.TabIndex = 13;
            this.lblInfo1.Click += new System.EventHandler(this.lblInfo1_Click);
            // 
            // btnInfoTecnica
            // 
            this.btnInfoTecnica.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoTecnica.Image")));
            this.btnInfoTecnica.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoTecnica.Location = new System.Drawing.Point(6, 157);
            this.btnInfoTecnica.Name = "btnInfoTecnica";
            this.btnInfoTecnica.Size = new System.Drawing.Size(95, 23);
            this.btnInfoTecnica.TabIndex = 10;
            this.btnInfoTecnica.Text = "Info. Técnica";
            this.btnInfoTecnica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnInfoTecnica, "Pressione <Insert> para visualizar o assistente de informações técnicas.");
            this.btnInfoTecnica.UseVisualStyleBackColor = true;
            this.btnInfoTecnica.Click += new System.EventHandler(this.btnInfoTecnica_Click);
            // 
            // btnExcluirTodos
            // 
            this.btnExcluirTodos.Image = global::SOLNOREN.Properties.Resources.removeall;
            this.btnExcluirTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcluirTodos.Location = new System.Drawing.Point(6, 134);
            this.btnExcluirTodos.Name = "btnExcluirTodos";
            this.btnExcluirTodos.Size = new System.Drawing.Size(95, 23);
            this.btnExcluirTodos.TabIndex = 9;
            this.btnExcluirTodos.Text = "Excluir Todos";
            this.btnExcluirTodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcluirTodos.UseVisualStyleBackColor = true;
            this.btnExcluirTodos.Click += new System.EventHandler(this.btnExcluirTodos_Click);
            // 
            // chkModoRapido
            // 
            this.chkModoRapido.AutoSize = true;
            this.chkModoRapido.Location = new System.Drawing.Point(8, 43);
            this.chkModoRapido.Name = "chkModoRapido";
            this.chkModoRapido.Size = new System.Drawing.Size(90, 17);
            this.chkModoRapido.TabIndex = 5;
            this.chkModoRapido.Text = "Modo Rápido";
            this.chkModoRapido.UseVisualStyleBackColor = true;
            this.chkModoRapido.CheckedChanged += new System.EventHandler(this.chkModoRapido_CheckedChanged);
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2018, 12, 27, 12, 13, 8, 829);
            this.txtCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBarra.AutoFormat = false;
            this.txtCodBarra.AutoSelectNextControl = false;
            this.txtCodBarra.DestacaValorNegativo = false;
            this.txtCodBarra.Location = new System.Drawing.Point(67, 17);
            this.txtCodBarra.MaxLength = 20;
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(122, 20);
            this.txtCodBarra.TabIndex = 1;
            this.txtCodBarra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarra.TextChanged += new System.EventHandler(this.txtCobBarra_TextChanged);
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCobBarra_KeyDown);
            this.txtCodBarra.Leave += new System.EventHandler(this.txtCobBarra_Leave);
            // 
            // btnExcluirProduto
            // 
            this.btnExcluirProduto.Image = global::SOLNOREN.Properties.Resources.remove;
            this.btnExcluirProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcluirProduto.Location = new System.Drawing.Point(6, 88);
            this.btnExcluirProduto.Name = "btnExcluirProduto";
            this.btnExcluirProduto.Size = new System.Drawing.Size(95, 23);
            this.btnExcluirProduto.TabIndex = 7;
            this.btnExcluirProduto.Text = "Excluir    F10";
            this.btnExcluirProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcluirProduto.UseVisualStyleBackColor = true;
            this.btnExcluirProduto.Click += new System.EventHandler(this.btnExcluirProduto_Click);
            // 
            // btnAdicionarProduto
            // 
            this.btnAdicionarProduto.Image = global::SOLNOREN.Properties.Resources.add;
            this.btnAdicionarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdicionarProduto.Location = new System.Drawing.Point(6, 65);
            this.btnAdicionarProduto.Name = "btnAdicionarProduto";
            this.btnAdicionarProduto.Size = new System.Drawing.Size(95, 23);
            this.btnAdicionarProduto.TabIndex = 6;
            this.btnAdicionarProduto.Text = "Adicionar F9";
            this.btnAdicionarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionarProduto.UseVisualStyleBackColor = true;
            this.btnAdicionarProduto.Click += new System.EventHandler(this.btnAdicionarProduto_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Cód. Barra";
            // 
            // btnProcuraProduto
            // 
            this.btnProcuraProduto.BackColor = System.Drawing.SystemColors.Control;
            this.btnProcuraProduto.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnProcuraProduto.Location = new System.Drawing.Point(195, 16);
            this.btnProcuraProduto.Name = "btnProcuraProduto";
            this.btnProcuraProduto.Size = new System.Drawing.Size(32, 23);
            this.btnProcuraProduto.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnProcuraProduto, "Buscar Produto");
            this.btnProcuraProduto.UseVisualStyleBackColor = false;
            this.btnProcuraProduto.Click += new System.EventHandler(this.btnProcuraProduto_Click);
            // 
            // lstItensPedido
            // 
            this.lstItensPedido.BackColor = System.Drawing.Color.Beige;
            this.lstItensPedido.ContextMenuStrip = this.ctxMenuItens;
            this.lstItensPedido.FullRowSelect = true;
            this.lstItensPedido.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItensPedido.HideSelection = false;
            this.lstItensPedido.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItensPedido.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItensPedido.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6});
            this.lstItensPedido.Location = new System.Drawing.Point(104, 45);
            this.lstItensPedido.Name = "lstItensPedido";
            this.lstItensPedido.OwnerDraw = true;
            this.lstItensPedido.Size = new System.Drawing.Size(798, 140);
            this.lstItensPedido.TabIndex = 11;
            this.lstItensPedido.UseCompatibleStateImageBehavior = false;
            this.lstItensPedido.DoubleClick += new System.EventHandler(this.lstItensPedido_DoubleClick);
            this.lstItensPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItensPedido_KeyDown);
            // 
            // ctxMenuItens
            // 
            this.ctxMenuItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adicionarItemF9ToolStripMenuItem,
            this.excluirItemF10ToolStripMenuItem,
            this.alterarItemF8ToolStripMenuItem,
            this.toolStripSeparator1,
            this.excluirTodosToolStripMenuItem});
            this.ctxMenuItens.Name = "ctxMenuItens";
            this.ctxMenuItens.Size = new System.Drawing.Size(172, 98);
            // 
            // adicionarItemF9ToolStripMenuItem
            // 
            this.adicionarItemF9ToolStripMenuItem.Image = global::SOLNOREN.Properties.Resources.add;
            this.adicionarItemF9ToolStripMenuItem.Name = "adicionarItemF9ToolStripMenuItem";
            this.adicionarItemF9ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.adicionarItemF9ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.adicionarItemF9ToolStripMenuItem.Text = "Adicionar Item";
            this.adicionarItemF9ToolStripMenuItem.Click += new System.EventHandler(this.adicionarItemF9ToolStripMenuItem_Click);
            // 
            // excluirItemF10ToolStripMenuItem
            // 
            this.excluirItemF10ToolStripMenuItem.Image = global::SOLNOREN.Properties.Resources.remove;
            this.excluirItemF10ToolStripMenuItem.Name = "excluirItemF10ToolStripMenuItem";
            this.excluirItemF10ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.excluirItemF10ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.excluirItemF10ToolStripMenuItem.Text = "Excluir Item";
            this.excluirItemF10ToolStripMenuItem.Click += new System.EventHandler(this.excluirItemF10ToolStripMenuItem_Click);
            // 
            // alterarItemF8ToolStripMenuItem
            // 
            this.alterarItemF8ToolStripMenuItem.Image = global::SOLNOREN.Properties.Resources.edit;
            this.alterarItemF8ToolStripMenuItem.Name = "alterarItemF8ToolStripMenuItem";
            this.alterarItemF8ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.alterarItemF8ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.alterarItemF8ToolStripMenuItem.Text = "Alterar Item";
            this.alterarItemF8ToolStripMenuItem.Click += new System.EventHandler(this.alterarItemF8ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(168, 6);
            // 
            // excluirTodosToolStripMenuItem
            // 
            this.excluirTodosToolStripMenuItem.Image = global::SOLNOREN.Properties.Resources.removeall;
            this.excluirTodosToolStripMenuItem.Name = "excluirTodosToolStripMenuItem";
            this.excluirTodosToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.excluirTodosToolStripMenuItem.Text = "Excluir Todos";
            this.excluirTodosToolStripMenuItem.Click += new System.EventHandler(this.excluirTodosToolStripMenuItem_Click);
            // 
            // grpEntrega
            // 
            this.grpEntrega.Controls.Add(this.lblEntregador);
            this.grpEntrega.Controls.Add(this.btnAddEntregador);
            this.grpEntrega.Controls.Add(this.label9);
            this.grpEntrega.Controls.Add(this.label8);
            this.grpEntrega.Controls.Add(this.txtHoraEntrega);
            this.grpEntrega.Controls.Add(this.txtDataEntrega);
            this.grpEntrega.Controls.Add(this.chkEntregar);
            this.grpEntrega.Location = new System.Drawing.Point(7, 305);
            this.grpEntrega.Name = "grpEntrega";
            this.grpEntrega.Size = new System.Drawing.Size(129, 142);
            this.grpEntrega.TabIndex = 5;
            this.grpEntrega.TabStop = false;
            this.grpEntrega.Text = "Entrega";
            // 
            // lblEntregador
            // 
            this.lblEntregador.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntregador.Location = new System.Drawing.Point(6, 115);
            this.lblEntregador.Name = "lblEntregador";
            this.lblEntregador.Size = new System.Drawing.Size(117, 25);
            this.lblEntregador.TabIndex = 6;
            this.lblEntregador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddEntregador
            // 
            this.btnAddEntregador.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddEntregador.Image = global::SOLNOREN.Properties.Resources.build;
            this.btnAddEntregador.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddEntregador.Location = new System.Drawing.Point(7, 87);
            this.btnAddEntregador.Name = "btnAddEntregador";
            this.btnAddEntregador.Size = new System.Drawing.Size(117, 25);
            this.btnAddEntregador.TabIndex = 5;
            this.btnAddEntregador.Text = "Entregador F2";
            this.btnAddEntregador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddEntregador.UseVisualStyleBackColor = true;
            this.btnAddEntregador.Click += new System.EventHandler(this.btnAddEntregador_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Hora";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Data";
            // 
            // txtHoraEntrega
            // 
            this.txtHoraEntrega.Location = new System.Drawing.Point(52, 62);
            this.txtHoraEntrega.Mask = "00:00";
            this.txtHoraEntrega.Name = "txtHoraEntrega";
            this.txtHoraEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtHoraEntrega.Size = new System.Drawing.Size(71, 20);
            this.txtHoraEntrega.TabIndex = 4;
            this.txtHoraEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHoraEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtHoraEntrega.ValidatingType = typeof(System.DateTime);
            // 
            // txtDataEntrega
            // 
            this.txtDataEntrega.AsDateTime = new System.DateTime(2008, 2, 22, 0, 0, 0, 0);
            this.txtDataEntrega.AsDecimal = 0M;
            this.txtDataEntrega.DestacaValorNegativo = false;
            this.txtDataEntrega.ForeColor = System.Drawing.Color.Black;
            this.txtDataEntrega.Location = new System.Drawing.Point(52, 37);
            this.txtDataEntrega.Name = "txtDataEntrega";
            this.txtDataEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDataEntrega.Size = new System.Drawing.Size(71, 20);
            this.txtDataEntrega.TabIndex = 2;
            this.txtDataEntrega.Text = "22/02/2008";
            this.txtDataEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // chkEntregar
            // 
            this.chkEntregar.AutoSize = true;
            this.chkEntregar.Checked = true;
            this.chkEntregar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEntregar.Location = new System.Drawing.Point(12, 18);
            this.chkEntregar.Name = "chkEntregar";
            this.chkEntregar.Size = new System.Drawing.Size(66, 17);
            this.chkEntregar.TabIndex = 0;
            this.chkEntregar.Text = "Entregar";
            this.chkEntregar.UseVisualStyleBackColor = true;
            this.chkEntregar.CheckedChanged += new System.EventHandler(this.chkEntregar_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(9, 519);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(496, 17);
            this.label14.TabIndex = 3;
            this.label14.Text = "Total do Pedido ................................................................................................";
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTotalPedido.Location = new System.Drawing.Point(504, 516);
            this.lblTotalPedido.Name = "lblTotalPedido";
            this.lblTotalPedido.Size = new System.Drawing.Size(243, 25);
            this.lblTotalPedido.TabIndex = 4;
            this.lblTotalPedido.Text = "R$ 0,00";
            this.lblTotalPedido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpDc
            // 
            this.grpDc.Controls.Add(this.label10);
            this.grpDc.Controls.Add(this.txtValorDesconto);
            this.grpDc.Controls.Add(this.label11);
            this.grpDc.Controls.Add(this.txtPercDesconto);
            this.grpDc.Location = new System.Drawing.Point(142, 305);
            this.grpDc.Name = "grpDc";
            this.grpDc.Size = new System.Drawing.Size(142, 88);
            this.grpDc.TabIndex = 6;
            this.grpDc.TabStop = false;
            this.grpDc.Text = "Desconto";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "R$";
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.AsDateTime = new System.DateTime(2018, 12, 27, 12, 13, 8, 714);
            this.txtValorDesconto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValorDesconto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtValorDesconto.DestacaValorNegativo = false;
            this.txtValorDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtValorDesconto.Location = new System.Drawing.Point(33, 58);
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValorDesconto.Size = new System.Drawing.Size(100, 20);
            this.txtValorDesconto.TabIndex = 3;
            this.txtValorDesconto.Text = "0,00";
            this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorDesconto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtValorDesconto.Leave += new System.EventHandler(this.txtValorDesconto_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "  %";
            // 
            // txtPercDesconto
            // 
            this.txtPercDesconto.AmountOfDecimals = 4;
            this.txtPercDesconto.AsDateTime = new System.DateTime(2018, 12, 27, 12, 13, 8, 719);
            this.txtPercDesconto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.txtPercDesconto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPercDesconto.DestacaValorNegativo = false;
            this.txtPercDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtPercDesconto.Location = new System.Drawing.Point(33, 29);
            this.txtPercDesconto.Name = "txtPercDesconto";
            this.txtPercDesconto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercDesconto.Size = new System.Drawing.Size(100, 20);
            this.txtPercDesconto.TabIndex = 1;
            this.txtPercDesconto.Text = "0,0000";
            this.txtPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercDesconto.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPercDesconto.Leave += new System.EventHandler(this.txtPercDesconto_Leave);
            // 
            // grpAc
            // 
            this.grpAc.Controls.Add(this.label12);
            this.grpAc.Controls.Add(this.txtValorAcrescimo);
            this.grpAc.Controls.Add(this.label13);
            this.grpAc.Controls.Add(this.txtPercAcrescimo);
            this.grpAc.Location = new System.Drawing.Point(290, 305);
            this.grpAc.Name = "grpAc";
            this.grpAc.Size = new System.Drawing.Size(142, 88);
            this.grpAc.TabIndex = 7;
            this.grpAc.TabStop = false;
            this.grpAc.Text = "Acréscimo";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "R$";
            // 
            // txtValorAcrescimo
            // 
            this.txtValorAcrescimo.AsDateTime = new System.DateTime(2018, 12, 27, 12, 13, 8, 701);
            this.txtValorAcrescimo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValorAcrescimo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtValorAcrescimo.DestacaValorNegativo = false;
            this.txtValorAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.txtValorAcrescimo.Location = new System.Drawing.Point(33, 58);
            this.txtValorAcrescimo.Name = "txtValorAcrescimo";
            this.txtValorAcrescimo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValorAcrescimo.Size = new System.Drawing.Size(100, 20);
            this.txtValorAcrescimo.TabIndex = 3;
            this.txtValorAcrescimo.Text = "0,00";
            this.txtValorAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorAcrescimo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtValorAcrescimo.Leave += new System.EventHandler(this.txtValorAcrescimo_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "  %";
            // 
            // txtPercAcrescimo
            // 
            this.txtPercAcrescimo.AmountOfDecimals = 4;
            this.txtPercAcrescimo.AsDateTime = new System.DateTime(2018, 12, 27, 12, 13, 8, 707);
            this.txtPercAcrescimo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.txtPercAcrescimo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPercAcrescimo.DestacaValorNegativo = false;
            this.txtPercAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.txtPercAcrescimo.Location = new System.Drawing.Point(33, 29);
            this.txtPercAcrescimo.Name = "txtPercAcrescimo";
            this.txtPercAcrescimo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercAcrescimo.Size = new System.Drawing.Size(100, 20);
            this.txtPercAcrescimo.TabIndex = 1;
            this.txtPercAcrescimo.Text = "0,0000";
            this.txtPercAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercAcrescimo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPercAcrescimo.Leave += new System.EventHandler(this.txtPercAcrescimo_Leave);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkBaixaEstoquePedidosLote);
            this.groupBox8.Controls.Add(this.lstVendedores);
            this.groupBox8.Location = new System.Drawing.Point(438, 305);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(318, 88);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Vendedores";
            // 
            // chkBaixaEstoquePedidosLote
            // 
            this.chkBaixaEstoquePedidosLote.AutoSize = true;
            this.chkBaixaEstoquePedidosLote.Checked = true;
            this.chkBaixaEstoquePedidosLote.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkBaixaEstoquePedidosLote.Location = new System.Drawing.Point(3, 67);
            this.chkBaixaEstoquePedidosLote.Name = "chkBaixaEstoquePedidosLote";
            this.chkBaixaEstoquePedidosLote.Size = new System.Drawing.Size(226, 17);
            this.chkBaixaEstoquePedidosLote.TabIndex = 1;
            this.chkBaixaEstoquePedidosLote.Text = "Baixar estoque na baixa do pedido em lote";
            this.chkBaixaEstoquePedidosLote.UseVisualStyleBackColor = true;
            // 
            // lstVendedores
            // 
            this.lstVendedores.BackColor = System.Drawing.SystemColors.Control;
            this.lstVendedores.FullRowSelect = true;
            this.lstVendedores.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstVendedores.HideSelection = false;
            this.lstVendedores.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstVendedores.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstVendedores.Location = new System.Drawing.Point(3, 16);
            this.lstVendedores.Name = "lstVendedores";
            this.lstVendedores.OwnerDraw = true;
            this.lstVendedores.Size = new System.Drawing.Size(309, 45);
            this.lstVendedores.TabIndex = 0;
            this.lstVendedores.UseCompatibleStateImageBehavior = false;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Gray;
            this.label18.Location = new System.Drawing.Point(8, 488);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(929, 23);
            this.label18.TabIndex = 2;
            this.label18.Text = "Inform. Cliente < F6 > | Cliente  < F8 >  |  Dados Gerais <  PgUp > |  Ultimos Pe" +
    "didos  <  PgDown > | Info. Técnica <Insert>";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.AllowDrop = true;
            this.txtObservacoes.AsDateTime = new System.DateTime(2018, 12, 27, 12, 13, 8, 668);
            this.txtObservacoes.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtObservacoes.DestacaValorNegativo = false;
            this.txtObservacoes.Location = new System.Drawing.Point(218, 407);
            this.txtObservacoes.MaxLength = 400;
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtObservacoes.Size = new System.Drawing.Size(691, 38);
            this.txtObservacoes.TabIndex = 0;
            this.txtObservacoes.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtObservacoes.TextChanged += new System.EventHandler(this.txtObservacoes_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(141, 411);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 13);
            this.label21.TabIndex = 11;
            this.label21.Text = "Observações";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.talsatorListview4);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(708, 205);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Pedidos";
            // 
            // talsatorListview4
            // 
            this.talsatorListview4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talsatorListview4.FullRowSelect = true;
            this.talsatorListview4.HideSelection = false;
            this.talsatorListview4.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.talsatorListview4.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.talsatorListview4.Location = new System.Drawing.Point(3, 16);
            this.talsatorListview4.Name = "talsatorListview4";
            this.talsatorListview4.OwnerDraw = true;
            this.talsatorListview4.Size = new System.Drawing.Size(702, 186);
            this.talsatorListview4.TabIndex = 0;
            this.talsatorListview4.UseCompatibleStateImageBehavior = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cód. Pedido";
            // 
            // lblCodPedido
            // 
            this.lblCodPedido.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodPedido.Location = new System.Drawing.Point(83, 16);
            this.lblCodPedido.Name = "lblCodPedido";
            this.lblCodPedido.Size = new System.Drawing.Size(89, 15);
            this.lblCodPedido.TabIndex = 1;
            this.lblCodPedido.Text = "1015151510";
            this.lblCodPedido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(180, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Dt.Emissão";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(713, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Origem";
            // 
            // lblOrigem
            // 
            this.lblOrigem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOrigem.Location = new System.Drawing.Point(765, 15);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(137, 15);
            this.lblOrigem.TabIndex = 7;
            this.lblOrigem.Text = "Local";
            this.lblOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblHoraEmissao);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtDataEmissao);
            this.groupBox2.Controls.Add(this.lblOrigem);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.lblCodPedido);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(6, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(909, 40);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // lblHoraEmissao
            // 
            this.lblHoraEmissao.AutoSize = true;
            this.lblHoraEmissao.Location = new System.Drawing.Point(424, 17);
            this.lblHoraEmissao.Name = "lblHoraEmissao";
            this.lblHoraEmissao.Size = new System.Drawing.Size(49, 13);
            this.lblHoraEmissao.TabIndex = 5;
            this.lblHoraEmissao.Text = "00:00:00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(345, 17);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Hr. Emissão";
            // 
            // txtDataEmissao
            // 
            this.txtDataEmissao.AsDateTime = new System.DateTime(2008, 7, 25, 0, 0, 0, 0);
            this.txtDataEmissao.AsDecimal = 0M;
            this.txtDataEmissao.AutoSelectNextControl = false;
            this.txtDataEmissao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtDataEmissao.DestacaValorNegativo = false;
            this.txtDataEmissao.Location = new System.Drawing.Point(255, 13);
            this.txtDataEmissao.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtDataEmissao.Name = "txtDataEmissao";
            this.txtDataEmissao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDataEmissao.Size = new System.Drawing.Size(77, 20);
            this.txtDataEmissao.TabIndex = 3;
            this.txtDataEmissao.Text = "25/07/2008";
            this.txtDataEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataEmissao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblContagem
            // 
            this.lblContagem.AutoSize = true;
            this.lblContagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContagem.Location = new System.Drawing.Point(147, 428);
            this.lblContagem.Name = "lblContagem";
            this.lblContagem.Size = new System.Drawing.Size(0, 12);
            this.lblContagem.TabIndex = 12;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lstUltPedido);
            this.groupBox9.Location = new System.Drawing.Point(6, 43);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(909, 160);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            // 
            // lstUltPedido
            // 
            this.lstUltPedido.FullRowSelect = true;
            this.lstUltPedido.HideSelection = false;
            this.lstUltPedido.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstUltPedido.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstUltPedido.Location = new System.Drawing.Point(3, 16);
            this.lstUltPedido.Name = "lstUltPedido";
            this.lstUltPedido.OwnerDraw = true;
            this.lstUltPedido.Size = new System.Drawing.Size(900, 135);
            this.lstUltPedido.TabIndex = 0;
            this.lstUltPedido.UseCompatibleStateImageBehavior = false;
            this.lstUltPedido.SelectedIndexChanged += new System.EventHandler(this.lstUltPedido_SelectedIndexChanged);
            // 
            // lstUltimosPedidos
            // 
            this.lstUltimosPedidos.BackColor = System.Drawing.Color.White;
            this.lstUltimosPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstUltimosPedidos.FullRowSelect = true;
            this.lstUltimosPedidos.HideSelection = false;
            this.lstUltimosPedidos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstUltimosPedidos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstUltimosPedidos.Location = new System.Drawing.Point(3, 16);
            this.lstUltimosPedidos.MultiSelect = false;
            this.lstUltimosPedidos.Name = "lstUltimosPedidos";
            this.lstUltimosPedidos.OwnerDraw = true;
            this.lstUltimosPedidos.Size = new System.Drawing.Size(702, 149);
            this.lstUltimosPedidos.TabIndex = 0;
            this.lstUltimosPedidos.UseCompatibleStateImageBehavior = false;
            this.lstUltimosPedidos.SelectedIndexChanged += new System.EventHandler(this.lstUltimosPedidos_SelectedIndexChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lstItUltPedido);
            this.groupBox11.Location = new System.Drawing.Point(6, 204);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(909, 186);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            // 
            // lstItUltPedido
            // 
            this.lstItUltPedido.CheckBoxes = true;
            this.lstItUltPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItUltPedido.FullRowSelect = true;
            this.lstItUltPedido.HideSelection = false;
            this.lstItUltPedido.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItUltPedido.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItUltPedido.Location = new System.Drawing.Point(3, 16);
            this.lstItUltPedido.Name = "lstItUltPedido";
            this.lstItUltPedido.OwnerDraw = true;
            this.lstItUltPedido.Size = new System.Drawing.Size(903, 167);
            this.lstItUltPedido.TabIndex = 0;
            this.lstItUltPedido.UseCompatibleStateImageBehavior = false;
            // 
            // lstItensUltimoPedido
            // 
            this.lstItensUltimoPedido.BackColor = System.Drawing.SystemColors.Control;
            this.lstItensUltimoPedido.CheckBoxes = true;
            this.lstItensUltimoPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItensUltimoPedido.FullRowSelect = true;
            this.lstItensUltimoPedido.HideSelection = false;
            this.lstItensUltimoPedido.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItensUltimoPedido.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItensUltimoPedido.Location = new System.Drawing.Point(3, 16);
            this.lstItensUltimoPedido.Name = "lstItensUltimoPedido";
            this.lstItensUltimoPedido.OwnerDraw = true;
            this.lstItensUltimoPedido.Size = new System.Drawing.Size(706, 167);
            this.lstItensUltimoPedido.TabIndex = 0;
            this.lstItensUltimoPedido.UseCompatibleStateImageBehavior = false;
            this.lstItensUltimoPedido.SelectedIndexChanged += new System.EventHandler(this.lstItensUltimoPedido_SelectedIndexChanged);
            // 
            // cmbUltimosPedidos
            // 
            this.cmbUltimosPedidos.BackColor = System.Drawing.SystemColors.Info;
            this.cmbUltimosPedidos.FormattingEnabled = true;
            this.cmbUltimosPedidos.Items.AddRange(new object[] {
            "05",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50"});
            this.cmbUltimosPedidos.Location = new System.Drawing.Point(97, 16);
            this.cmbUltimosPedidos.Name = "cmbUltimosPedidos";
            this.cmbUltimosPedidos.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbUltimosPedidos.Size = new System.Drawing.Size(69, 21);
            this.cmbUltimosPedidos.TabIndex = 1;
            this.cmbUltimosPedidos.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbUltimosPedidos.SelectedIndexChanged += new System.EventHandler(this.cmbUltimosPedidos_SelectedIndexChanged);
            // 
            // lblPedidosDe
            // 
            this.lblPedidosDe.AutoSize = true;
            this.lblPedidosDe.Location = new System.Drawing.Point(172, 20);
            this.lblPedidosDe.Name = "lblPedidosDe";
            this.lblPedidosDe.Size = new System.Drawing.Size(0, 13);
            this.lblPedidosDe.TabIndex = 2;
            // 
            // pbTransferencia
            // 
            this.pbTransferencia.Location = new System.Drawing.Point(160, 413);
            this.pbTransferencia.Name = "pbTransferencia";
            this.pbTransferencia.Size = new System.Drawing.Size(752, 13);
            this.pbTransferencia.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbTransferencia.TabIndex = 6;
            // 
            // lblTotalTransferido
            // 
            this.lblTotalTransferido.AutoSize = true;
            this.lblTotalTransferido.Location = new System.Drawing.Point(160, 433);
            this.lblTotalTransferido.Name = "lblTotalTransferido";
            this.lblTotalTransferido.Size = new System.Drawing.Size(0, 13);
            this.lblTotalTransferido.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblAviso);
            this.tabPage1.Controls.Add(this.lblTotalTransferido);
            this.tabPage1.Controls.Add(this.pbTransferencia);
            this.tabPage1.Controls.Add(this.lblPedidosDe);
            this.tabPage1.Controls.Add(this.cmbUltimosPedidos);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.btnTransferirCapa);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(921, 454);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Últimos Pedidos";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // lblAviso
            // 
            this.lblAviso.ForeColor = System.Drawing.Color.Red;
            this.lblAviso.Location = new System.Drawing.Point(9, 392);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(903, 14);
            this.lblAviso.TabIndex = 8;
            this.lblAviso.Text = "Itens em vermelho se referem a produtos inativos, portanto não serão importados p" +
    "ara a capa.";
            this.lblAviso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTransferirCapa
            // 
            this.btnTransferirCapa.Image = global::SOLNOREN.Properties.Resources.esqseta;
            this.btnTransferirCapa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransferirCapa.Location = new System.Drawing.Point(9, 409);
            this.btnTransferirCapa.Name = "btnTransferirCapa";
            this.btnTransferirCapa.Size = new System.Drawing.Size(145, 23);
            this.btnTransferirCapa.TabIndex = 5;
            this.btnTransferirCapa.Text = "Transferir para capa F12";
            this.btnTransferirCapa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTransferirCapa.UseVisualStyleBackColor = true;
            this.btnTransferirCapa.Click += new System.EventHandler(this.btnTransferirCapa_Click);
            // 
            // lblNovidades
            // 
            this.lblNovidades.AutoSize = true;
            this.lblNovidades.Location = new System.Drawing.Point(12, 475);
            this.lblNovidades.Name = "lblNovidades";
            this.lblNovidades.Size = new System.Drawing.Size(0, 13);
            this.lblNovidades.TabIndex = 1;
            // 
            // accessClient
            // 
            this.accessClient.FormTitle = "PARENT";
            this.accessClient.ObjectList = ((System.Collections.ArrayList)(resources.GetObject("accessClient.ObjectList")));
            // 
            // btnImportarModelo
            // 
            this.btnImportarModelo.Image = global::SOLNOREN.Properties.Resources.build;
            this.btnImportarModelo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportarModelo.Location = new System.Drawing.Point(762, 342);
            this.btnImportarModelo.Name = "btnImportarModelo";
            this.btnImportarModelo.Size = new System.Drawing.Size(147, 25);
            this.btnImportarModelo.TabIndex = 10;
            this.btnImportarModelo.Text = "Importar Modelo F7";
            this.btnImportarModelo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImportarModelo.UseVisualStyleBackColor = true;
            this.btnImportarModelo.Click += new System.EventHandler(this.btnImportarModelo_Click);
            // 
            // btnImportarProposta
            // 
            this.btnImportarProposta.Image = global::SOLNOREN.Properties.Resources.build;
            this.btnImportarProposta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportarProposta.Location = new System.Drawing.Point(762, 315);
            this.btnImportarProposta.Name = "btnImportarProposta";
            this.btnImportarProposta.Size = new System.Drawing.Size(147, 25);
            this.btnImportarProposta.TabIndex = 9;
            this.btnImportarProposta.Text = "Importar Proposta F5";
            this.btnImportarProposta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImportarProposta.UseVisualStyleBackColor = true;
            this.btnImportarProposta.Click += new System.EventHandler(this.btnImportarProposta_Click);
            // 
            // grpTipo
            // 
            this.grpTipo.Controls.Add(this.cmbTipo);
            this.grpTipo.Location = new System.Drawing.Point(715, 45);
            this.grpTipo.Name = "grpTipo";
            this.grpTipo.Size = new System.Drawing.Size(200, 43);
            this.grpTipo.TabIndex = 2;
            this.grpTipo.TabStop = false;
            this.grpTipo.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(7, 14);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(186, 21);
            this.cmbTipo.TabIndex = 0;
            // 
            // frmPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 549);
            this.Controls.Add(this.lblNovidades);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblTotalPedido);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPedido";
            this.Text = "Incluir Pedido";
            this.Load += new System.EventHandler(this.frmPedido_Load);
            this.Controls.SetChildIndex(this.lblTotalPedido, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.lblNovidades, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.grpCliente.ResumeLayout(false);
            this.grpCliente.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ctxMenuItens.ResumeLayout(false);
            this.grpEntrega.ResumeLayout(false);
            this.grpEntrega.PerformLayout();
            this.grpDc.ResumeLayout(false);
            this.grpDc.PerformLayout();
            this.grpAc.ResumeLayout(false);
            this.grpAc.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grpTipo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
