namespace SOLNOREN
{
    partial class frmNewCreditoDevolucao
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewCreditoDevolucao));
            this.cbOrigem = new Draberix.Controls.kcmCombobox(this.components);
            this.cbCodPdv = new Draberix.Controls.kcmCombobox(this.components);
            this.txtCod = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisarProd = new System.Windows.Forms.Button();
            this.lstGridProd = new Draberix.Controls.kcmListview();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.marcarTodosComoDevolvidosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desmararTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCod = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCodCliente = new Draberix.Controls.kcmTextBox(this.components);
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.txtTotCredito = new Draberix.Controls.kcmTextBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpckData = new System.Windows.Forms.DateTimePicker();
            this.btnReiniciar = new System.Windows.Forms.Button();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.btnPesqCodigo = new System.Windows.Forms.Button();
            this.btnPesquisaCliente = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.btnPesquisaCliente);
            this.tbGeneral.Controls.Add(this.btnPesqCodigo);
            this.tbGeneral.Controls.Add(this.lblDesc);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.lblDescricao);
            this.tbGeneral.Controls.Add(this.btnReiniciar);
            this.tbGeneral.Controls.Add(this.dtpckData);
            this.tbGeneral.Controls.Add(this.label8);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.txtTotCredito);
            this.tbGeneral.Controls.Add(this.lblRazaoSocial);
            this.tbGeneral.Controls.Add(this.txtCodCliente);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.lblCod);
            this.tbGeneral.Controls.Add(this.lstGridProd);
            this.tbGeneral.Controls.Add(this.btnPesquisarProd);
            this.tbGeneral.Controls.Add(this.txtCod);
            this.tbGeneral.Controls.Add(this.cbCodPdv);
            this.tbGeneral.Controls.Add(this.cbOrigem);
            this.tbGeneral.Size = new System.Drawing.Size(601, 316);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(609, 342);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(528, 354);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(434, 354);
            this.btnConfirmar.TabIndex = 1;
            // 
            // cbOrigem
            // 
            this.cbOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrigem.FormattingEnabled = true;
            this.cbOrigem.Location = new System.Drawing.Point(10, 33);
            this.cbOrigem.Name = "cbOrigem";
            this.cbOrigem.SelectedColor = System.Drawing.SystemColors.Info;
            this.cbOrigem.Size = new System.Drawing.Size(121, 21);
            this.cbOrigem.TabIndex = 1;
            this.cbOrigem.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cbOrigem.SelectedIndexChanged += new System.EventHandler(this.cbOrigem_SelectedIndexChanged);
            // 
            // cbCodPdv
            // 
            this.cbCodPdv.FormattingEnabled = true;
            this.cbCodPdv.Location = new System.Drawing.Point(140, 33);
            this.cbCodPdv.Name = "cbCodPdv";
            this.cbCodPdv.SelectedColor = System.Drawing.SystemColors.Info;
            this.cbCodPdv.Size = new System.Drawing.Size(121, 21);
            this.cbCodPdv.TabIndex = 3;
            this.cbCodPdv.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cbCodPdv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbCodPdv_KeyUp);
            // 
            // txtCod
            // 
            this.txtCod.AsDateTime = new System.DateTime(2016, 8, 25, 14, 41, 8, 382);
            this.txtCod.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCod.AutoFormat = false;
            this.txtCod.AutoSelectNextControl = false;
            this.txtCod.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCod.DestacaValorNegativo = false;
            this.txtCod.Location = new System.Drawing.Point(269, 33);
            this.txtCod.MaxLength = 10;
            this.txtCod.Name = "txtCod";
            this.txtCod.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCod.Size = new System.Drawing.Size(58, 20);
            this.txtCod.TabIndex = 5;
            this.txtCod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCod.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCod_KeyDown);
            this.txtCod.Leave += new System.EventHandler(this.txtCod_Leave);
            // 
            // btnPesquisarProd
            // 
            this.btnPesquisarProd.Location = new System.Drawing.Point(140, 72);
            this.btnPesquisarProd.Name = "btnPesquisarProd";
            this.btnPesquisarProd.Size = new System.Drawing.Size(84, 23);
            this.btnPesquisarProd.TabIndex = 11;
            this.btnPesquisarProd.Text = "Pesquisar Produto";
            this.btnPesquisarProd.UseVisualStyleBackColor = true;
            this.btnPesquisarProd.Click += new System.EventHandler(this.btnPesquisarProd_Click);
            // 
            // lstGridProd
            // 
            this.lstGridProd.ContextMenuStrip = this.contextMenuStrip1;
            this.lstGridProd.FullRowSelect = true;
            this.lstGridProd.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstGridProd.HideSelection = false;
            this.lstGridProd.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstGridProd.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstGridProd.Location = new System.Drawing.Point(10, 100);
            this.lstGridProd.Name = "lstGridProd";
            this.lstGridProd.OwnerDraw = true;
            this.lstGridProd.Size = new System.Drawing.Size(581, 165);
            this.lstGridProd.TabIndex = 13;
            this.lstGridProd.UseCompatibleStateImageBehavior = false;
            this.lstGridProd.DoubleClick += new System.EventHandler(this.lstGridProd_DoubleClick);
            this.lstGridProd.Enter += new System.EventHandler(this.lstGridProd_Enter);
            this.lstGridProd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstGridProd_KeyDown);
            this.lstGridProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstGridProd_KeyPress);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.marcarTodosComoDevolvidosToolStripMenuItem,
            this.desmararTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(158, 48);
            // 
            // marcarTodosComoDevolvidosToolStripMenuItem
            // 
            this.marcarTodosComoDevolvidosToolStripMenuItem.Name = "marcarTodosComoDevolvidosToolStripMenuItem";
            this.marcarTodosComoDevolvidosToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.marcarTodosComoDevolvidosToolStripMenuItem.Text = "Marcar todos";
            this.marcarTodosComoDevolvidosToolStripMenuItem.Click += new System.EventHandler(this.marcarTodosComoDevolvidosToolStripMenuItem_Click);
            // 
            // desmararTodosToolStripMenuItem
            // 
            this.desmararTodosToolStripMenuItem.Name = "desmararTodosToolStripMenuItem";
            this.desmararTodosToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.desmararTodosToolStripMenuItem.Text = "Desmarar todos";
            this.desmararTodosToolStripMenuItem.Click += new System.EventHandler(this.desmararTodosToolStripMenuItem_Click);
            // 
            // lblCod
            // 
            this.lblCod.AutoSize = true;
            this.lblCod.Location = new System.Drawing.Point(266, 19);
            this.lblCod.Name = "lblCod";
            this.lblCod.Size = new System.Drawing.Size(62, 13);
            this.lblCod.TabIndex = 4;
            this.lblCod.Text = "Cód.Cupom";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Origem";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(137, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Pdv";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Data";
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.AsDateTime = new System.DateTime(2016, 8, 25, 14, 41, 8, 366);
            this.txtCodCliente.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCliente.AutoFormat = false;
            this.txtCodCliente.AutoSelectNextControl = false;
            this.txtCodCliente.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodCliente.DestacaValorNegativo = false;
            this.txtCodCliente.Location = new System.Drawing.Point(10, 283);
            this.txtCodCliente.MaxLength = 10;
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCliente.Size = new System.Drawing.Size(100, 20);
            this.txtCodCliente.TabIndex = 15;
            this.txtCodCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCliente.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCliente.TextChanged += new System.EventHandler(this.txtCodCliente_TextChanged);
            this.txtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCliente_KeyDown);
            this.txtCodCliente.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRazaoSocial.Location = new System.Drawing.Point(148, 283);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(291, 20);
            this.lblRazaoSocial.TabIndex = 18;
            // 
            // txtTotCredito
            // 
            this.txtTotCredito.AsDateTime = new System.DateTime(2016, 8, 25, 14, 41, 8, 351);
            this.txtTotCredito.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotCredito.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtTotCredito.DestacaValorNegativo = false;
            this.txtTotCredito.Location = new System.Drawing.Point(494, 283);
            this.txtTotCredito.MaxLength = 15;
            this.txtTotCredito.Name = "txtTotCredito";
            this.txtTotCredito.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotCredito.Size = new System.Drawing.Size(97, 20);
            this.txtTotCredito.TabIndex = 21;
            this.txtTotCredito.Text = "0,00";
            this.txtTotCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotCredito.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 268);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Cód. Cliente";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(145, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Razao Social";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(491, 269);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Total Crédito";
            // 
            // dtpckData
            // 
            this.dtpckData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpckData.Location = new System.Drawing.Point(10, 74);
            this.dtpckData.Name = "dtpckData";
            this.dtpckData.Size = new System.Drawing.Size(121, 20);
            this.dtpckData.TabIndex = 10;
            // 
            // btnReiniciar
            // 
            this.btnReiniciar.Location = new System.Drawing.Point(507, 71);
            this.btnReiniciar.Name = "btnReiniciar";
            this.btnReiniciar.Size = new System.Drawing.Size(84, 23);
            this.btnReiniciar.TabIndex = 12;
            this.btnReiniciar.Text = "Reiniciar";
            this.btnReiniciar.UseVisualStyleBackColor = true;
            this.btnReiniciar.Click += new System.EventHandler(this.btnReiniciar_Click);
            // 
            // lblDescricao
            // 
            this.lblDescricao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescricao.Location = new System.Drawing.Point(364, 33);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(227, 20);
            this.lblDescricao.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(467, 286);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "R$";
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(361, 19);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(85, 13);
            this.lblDesc.TabIndex = 7;
            this.lblDesc.Text = "Nome do Cliente";
            // 
            // btnPesqCodigo
            // 
            this.btnPesqCodigo.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqCodigo.Image")));
            this.btnPesqCodigo.Location = new System.Drawing.Point(327, 32);
            this.btnPesqCodigo.Name = "btnPesqCodigo";
            this.btnPesqCodigo.Size = new System.Drawing.Size(31, 23);
            this.btnPesqCodigo.TabIndex = 6;
            this.btnPesqCodigo.Text = "...";
            this.btnPesqCodigo.UseVisualStyleBackColor = true;
            this.btnPesqCodigo.Click += new System.EventHandler(this.btnPesqCodigo_Click);
            // 
            // btnPesquisaCliente
            // 
            this.btnPesquisaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCliente.Image")));
            this.btnPesquisaCliente.Location = new System.Drawing.Point(111, 281);
            this.btnPesquisaCliente.Name = "btnPesquisaCliente";
            this.btnPesquisaCliente.Size = new System.Drawing.Size(31, 23);
            this.btnPesquisaCliente.TabIndex = 16;
            this.btnPesquisaCliente.Text = "...";
            this.btnPesquisaCliente.UseVisualStyleBackColor = true;
            this.btnPesquisaCliente.Click += new System.EventHandler(this.btnPesquisaCliente_Click);
            // 
            // frmNewCreditoDevolucao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 383);
            this.Name = "frmNewCreditoDevolucao";
            this.Text = ".::Crédito de Devolução";
            this.Load += new System.EventHandler(this.frmItemDevolucao_Load);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Draberix.Controls.kcmTextBox txtCod;
        private Draberix.Controls.kcmCombobox cbCodPdv;
        private Draberix.Controls.kcmCombobox cbOrigem;
        private System.Windows.Forms.Label lblCod;
        private Draberix.Controls.kcmListview lstGridProd;
        private System.Windows.Forms.Button btnPesquisarProd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRazaoSocial;
        private Draberix.Controls.kcmTextBox txtCodCliente;
        private Draberix.Controls.kcmTextBox txtTotCredito;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpckData;
        private System.Windows.Forms.Button btnReiniciar;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Button btnPesquisaCliente;
        private System.Windows.Forms.Button btnPesqCodigo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem marcarTodosComoDevolvidosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desmararTodosToolStripMenuItem;
    }
}
