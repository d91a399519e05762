namespace SOLNOREN
{
    partial class frmManutencaoCredito
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManutencaoCredito));
            this.lblCodCliente = new System.Windows.Forms.Label();
            this.lstCreditos = new Draberix.Controls.kcmListview();
            this.mnCreditos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.adicionarF9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removerF10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alterarF11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtCodCliente = new Draberix.Controls.kcmTextBox(this.components);
            this.txtRazaoSocial = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.btnCodCliente = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.txtTotal = new Draberix.Controls.kcmTextBox(this.components);
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnReiniciar = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.mnCreditos.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblInfo);
            this.tbGeneral.Controls.Add(this.btnReiniciar);
            this.tbGeneral.Controls.Add(this.lblTotal);
            this.tbGeneral.Controls.Add(this.txtTotal);
            this.tbGeneral.Controls.Add(this.btnPesquisar);
            this.tbGeneral.Controls.Add(this.btnCodCliente);
            this.tbGeneral.Controls.Add(this.txtRazaoSocial);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtCodCliente);
            this.tbGeneral.Controls.Add(this.lstCreditos);
            this.tbGeneral.Controls.Add(this.lblCodCliente);
            this.tbGeneral.Size = new System.Drawing.Size(592, 327);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(600, 353);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(517, 364);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(423, 364);
            // 
            // lblCodCliente
            // 
            this.lblCodCliente.AutoSize = true;
            this.lblCodCliente.Location = new System.Drawing.Point(6, 13);
            this.lblCodCliente.Name = "lblCodCliente";
            this.lblCodCliente.Size = new System.Drawing.Size(64, 13);
            this.lblCodCliente.TabIndex = 0;
            this.lblCodCliente.Text = "Cód. Cliente";
            // 
            // lstCreditos
            // 
            this.lstCreditos.ContextMenuStrip = this.mnCreditos;
            this.lstCreditos.FullRowSelect = true;
            this.lstCreditos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstCreditos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstCreditos.Location = new System.Drawing.Point(6, 56);
            this.lstCreditos.Name = "lstCreditos";
            this.lstCreditos.OwnerDraw = true;
            this.lstCreditos.Size = new System.Drawing.Size(574, 212);
            this.lstCreditos.TabIndex = 4;
            this.lstCreditos.UseCompatibleStateImageBehavior = false;
            this.lstCreditos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstCreditos_KeyDown);
            // 
            // mnCreditos
            // 
            this.mnCreditos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adicionarF9ToolStripMenuItem,
            this.removerF10ToolStripMenuItem,
            this.alterarF11ToolStripMenuItem});
            this.mnCreditos.Name = "mnCreditos";
            this.mnCreditos.Size = new System.Drawing.Size(150, 70);
            // 
            // adicionarF9ToolStripMenuItem
            // 
            this.adicionarF9ToolStripMenuItem.Name = "adicionarF9ToolStripMenuItem";
            this.adicionarF9ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.adicionarF9ToolStripMenuItem.Text = "Adicionar F9";
            this.adicionarF9ToolStripMenuItem.Click += new System.EventHandler(this.adicionarF9ToolStripMenuItem_Click);
            // 
            // removerF10ToolStripMenuItem
            // 
            this.removerF10ToolStripMenuItem.Name = "removerF10ToolStripMenuItem";
            this.removerF10ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.removerF10ToolStripMenuItem.Text = "Remover F10";
            this.removerF10ToolStripMenuItem.Click += new System.EventHandler(this.removerF10ToolStripMenuItem_Click);
            // 
            // alterarF11ToolStripMenuItem
            // 
            this.alterarF11ToolStripMenuItem.Name = "alterarF11ToolStripMenuItem";
            this.alterarF11ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.alterarF11ToolStripMenuItem.Text = "Alterar F11";
            this.alterarF11ToolStripMenuItem.Click += new System.EventHandler(this.alterarF11ToolStripMenuItem_Click);
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.AsDateTime = new System.DateTime(2009, 10, 28, 10, 1, 5, 218);
            this.txtCodCliente.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCliente.AutoSelectNextControl = false;
            this.txtCodCliente.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Number;
            this.txtCodCliente.DestacaValorNegativo = false;
            this.txtCodCliente.Location = new System.Drawing.Point(6, 29);
            this.txtCodCliente.MaxLength = 15;
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCliente.Size = new System.Drawing.Size(100, 20);
            this.txtCodCliente.TabIndex = 0;
            this.txtCodCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCliente.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCliente.TextChanged += new System.EventHandler(this.txtCodCliente_TextChanged);
            this.txtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCliente_KeyDown);
            this.txtCodCliente.Leave += new System.EventHandler(this.txtCodCliente_Leave);
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.AsDateTime = new System.DateTime(2009, 10, 28, 10, 1, 5, 218);
            this.txtRazaoSocial.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRazaoSocial.DestacaValorNegativo = false;
            this.txtRazaoSocial.Enabled = false;
            this.txtRazaoSocial.Location = new System.Drawing.Point(146, 29);
            this.txtRazaoSocial.MaxLength = 60;
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRazaoSocial.Size = new System.Drawing.Size(339, 20);
            this.txtRazaoSocial.TabIndex = 2;
            this.txtRazaoSocial.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(143, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Razão Social";
            // 
            // btnCodCliente
            // 
            this.btnCodCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCodCliente.Image")));
            this.btnCodCliente.Location = new System.Drawing.Point(112, 26);
            this.btnCodCliente.Name = "btnCodCliente";
            this.btnCodCliente.Size = new System.Drawing.Size(28, 24);
            this.btnCodCliente.TabIndex = 1;
            this.btnCodCliente.UseVisualStyleBackColor = true;
            this.btnCodCliente.Click += new System.EventHandler(this.btnCodCliente_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Enabled = false;
            this.btnPesquisar.Location = new System.Drawing.Point(491, 26);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(89, 24);
            this.btnPesquisar.TabIndex = 3;
            this.btnPesquisar.Text = "Pesquisar F7";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.AsDateTime = new System.DateTime(2009, 10, 28, 10, 1, 5, 125);
            this.txtTotal.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtTotal.DestacaValorNegativo = false;
            this.txtTotal.Enabled = false;
            this.txtTotal.Location = new System.Drawing.Point(445, 297);
            this.txtTotal.MaxLength = 20;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotal.Size = new System.Drawing.Size(135, 20);
            this.txtTotal.TabIndex = 5;
            this.txtTotal.Text = "0,00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(382, 300);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(57, 13);
            this.lblTotal.TabIndex = 8;
            this.lblTotal.Text = "Total [R$]:";
            // 
            // btnReiniciar
            // 
            this.btnReiniciar.Enabled = false;
            this.btnReiniciar.Location = new System.Drawing.Point(9, 297);
            this.btnReiniciar.Name = "btnReiniciar";
            this.btnReiniciar.Size = new System.Drawing.Size(89, 24);
            this.btnReiniciar.TabIndex = 9;
            this.btnReiniciar.Text = "Reiniciar F12";
            this.btnReiniciar.UseVisualStyleBackColor = true;
            this.btnReiniciar.Click += new System.EventHandler(this.btnReiniciar_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(6, 271);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(214, 13);
            this.lblInfo.TabIndex = 12;
            this.lblInfo.Text = "F9 - Adicionar  F10 - Remover  F11 - Alterar ";
            // 
            // frmManutencaoCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 429);
            this.Name = "frmManutencaoCredito";
            this.Text = "Manutenção de Créditos";
            this.Load += new System.EventHandler(this.frmManutencaoCredito_Load);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.mnCreditos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btnCodCliente;
        private Draberix.Controls.kcmTextBox txtRazaoSocial;
        private System.Windows.Forms.Label label2;
        private Draberix.Controls.kcmTextBox txtCodCliente;
        private Draberix.Controls.kcmListview lstCreditos;
        private System.Windows.Forms.Label lblCodCliente;
        private System.Windows.Forms.Label lblTotal;
        private Draberix.Controls.kcmTextBox txtTotal;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.ContextMenuStrip mnCreditos;
        private System.Windows.Forms.ToolStripMenuItem adicionarF9ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removerF10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alterarF11ToolStripMenuItem;
        private System.Windows.Forms.Button btnReiniciar;
        private System.Windows.Forms.Label lblInfo;
    }
}
