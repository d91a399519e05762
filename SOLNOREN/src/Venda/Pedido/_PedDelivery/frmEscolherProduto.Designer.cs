namespace SOLNOREN.Venda.Pedido._PedDelivery
{
    partial class frmEscolherProduto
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPesquisarPor = new System.Windows.Forms.ComboBox();
            this.txtCod = new Draberix.Controls.kcmTextBox(this.components);
            this.btnCod = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvProdutos = new Draberix.Controls.kcmListview();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lvProdutos);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Size = new System.Drawing.Size(513, 220);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(521, 246);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(439, 256);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(343, 256);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pesquisar por:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(279, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Código:";
            // 
            // cmbPesquisarPor
            // 
            this.cmbPesquisarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPesquisarPor.FormattingEnabled = true;
            this.cmbPesquisarPor.Location = new System.Drawing.Point(94, 19);
            this.cmbPesquisarPor.Name = "cmbPesquisarPor";
            this.cmbPesquisarPor.Size = new System.Drawing.Size(150, 21);
            this.cmbPesquisarPor.TabIndex = 3;
            this.cmbPesquisarPor.SelectedIndexChanged += new System.EventHandler(this.cmbPesquisarPor_SelectedIndexChanged);
            // 
            // txtCod
            // 
            this.txtCod.AsDateTime = new System.DateTime(2009, 8, 6, 11, 22, 50, 250);
            this.txtCod.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCod.AutoSelectNextControl = false;
            this.txtCod.DestacaValorNegativo = false;
            this.txtCod.Location = new System.Drawing.Point(325, 19);
            this.txtCod.Name = "txtCod";
            this.txtCod.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCod.Size = new System.Drawing.Size(121, 20);
            this.txtCod.TabIndex = 4;
            this.txtCod.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCod_KeyDown);
            // 
            // btnCod
            // 
            this.btnCod.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnCod.Location = new System.Drawing.Point(447, 17);
            this.btnCod.Name = "btnCod";
            this.btnCod.Size = new System.Drawing.Size(26, 23);
            this.btnCod.TabIndex = 5;
            this.btnCod.UseVisualStyleBackColor = true;
            this.btnCod.Click += new System.EventHandler(this.btnCod_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnCod);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCod);
            this.groupBox1.Controls.Add(this.cmbPesquisarPor);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(498, 50);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de pesquisa";
            // 
            // lvProdutos
            // 
            this.lvProdutos.FullRowSelect = true;
            this.lvProdutos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvProdutos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lvProdutos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lvProdutos.Location = new System.Drawing.Point(6, 60);
            this.lvProdutos.MultiSelect = false;
            this.lvProdutos.Name = "lvProdutos";
            this.lvProdutos.OwnerDraw = true;
            this.lvProdutos.Size = new System.Drawing.Size(498, 153);
            this.lvProdutos.TabIndex = 7;
            this.lvProdutos.UseCompatibleStateImageBehavior = false;
            this.lvProdutos.DoubleClick += new System.EventHandler(this.lvProdutos_DoubleClick);
            this.lvProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvProdutos_KeyDown);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.ForeColor = System.Drawing.Color.Red;
            this.lblMensagem.Location = new System.Drawing.Point(9, 254);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(0, 13);
            this.lblMensagem.TabIndex = 9;
            // 
            // frmEscolherProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 285);
            this.Controls.Add(this.lblMensagem);
            this.Name = "frmEscolherProduto";
            this.Text = "Escolha o produto desejado";
            this.Load += new System.EventHandler(this.frmEscolherProduto_Load);
            this.Controls.SetChildIndex(this.lblMensagem, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnCod;
        private Draberix.Controls.kcmTextBox txtCod;
        private System.Windows.Forms.ComboBox cmbPesquisarPor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Draberix.Controls.kcmListview lvProdutos;
        private System.Windows.Forms.Label lblMensagem;
    }
}
