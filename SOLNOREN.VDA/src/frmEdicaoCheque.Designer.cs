namespace SOLNOREN.VDA
{
    partial class frmEdicaoCheque
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicaoCheque));
            this.pnValores = new System.Windows.Forms.Panel();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbCheque = new System.Windows.Forms.GroupBox();
            this.lblValorCheque = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCheque = new Draberix.Controls.kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.gbBanco = new System.Windows.Forms.GroupBox();
            this.txtConta = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtAgencia = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblBanco = new System.Windows.Forms.Label();
            this.btnPesqBanco = new System.Windows.Forms.Button();
            this.txtBanco = new Draberix.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.pnValores.SuspendLayout();
            this.gbCheque.SuspendLayout();
            this.gbBanco.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.pnValores);
            this.tbGeneral.Controls.Add(this.gbCheque);
            this.tbGeneral.Controls.Add(this.gbBanco);
            this.tbGeneral.Size = new System.Drawing.Size(664, 163);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(672, 189);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(590, 200);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(494, 200);
            // 
            // pnValores
            // 
            this.pnValores.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnValores.Controls.Add(this.lblValorTotal);
            this.pnValores.Controls.Add(this.label6);
            this.pnValores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnValores.Location = new System.Drawing.Point(3, 117);
            this.pnValores.Name = "pnValores";
            this.pnValores.Size = new System.Drawing.Size(658, 43);
            this.pnValores.TabIndex = 2;
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblValorTotal.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTotal.Location = new System.Drawing.Point(451, 8);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(200, 25);
            this.lblValorTotal.TabIndex = 1;
            this.lblValorTotal.Text = "0,00";
            this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(7, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(438, 18);
            this.label6.TabIndex = 0;
            this.label6.Text = "Valor total do lançamento.................:";
            // 
            // gbCheque
            // 
            this.gbCheque.Controls.Add(this.lblValorCheque);
            this.gbCheque.Controls.Add(this.label7);
            this.gbCheque.Controls.Add(this.txtCheque);
            this.gbCheque.Controls.Add(this.label3);
            this.gbCheque.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCheque.Location = new System.Drawing.Point(3, 55);
            this.gbCheque.Name = "gbCheque";
            this.gbCheque.Size = new System.Drawing.Size(658, 60);
            this.gbCheque.TabIndex = 1;
            this.gbCheque.TabStop = false;
            this.gbCheque.Text = "Informações sobre o cheque";
            // 
            // lblValorCheque
            // 
            this.lblValorCheque.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblValorCheque.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorCheque.Location = new System.Drawing.Point(453, 18);
            this.lblValorCheque.Name = "lblValorCheque";
            this.lblValorCheque.Size = new System.Drawing.Size(200, 25);
            this.lblValorCheque.TabIndex = 3;
            this.lblValorCheque.Text = "0,00";
            this.lblValorCheque.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(149, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(288, 18);
            this.label7.TabIndex = 2;
            this.label7.Text = "Valor .....................:";
            // 
            // txtCheque
            // 
            this.txtCheque.AsDateTime = new System.DateTime(2007, 7, 16, 10, 42, 5, 140);
            this.txtCheque.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtCheque.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCheque.Location = new System.Drawing.Point(73, 25);
            this.txtCheque.MaxLength = 10;
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCheque.Size = new System.Drawing.Size(70, 20);
            this.txtCheque.TabIndex = 1;
            this.txtCheque.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCheque.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Nr. Cheque";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbBanco
            // 
            this.gbBanco.Controls.Add(this.txtConta);
            this.gbBanco.Controls.Add(this.label2);
            this.gbBanco.Controls.Add(this.txtAgencia);
            this.gbBanco.Controls.Add(this.label1);
            this.gbBanco.Controls.Add(this.lblBanco);
            this.gbBanco.Controls.Add(this.btnPesqBanco);
            this.gbBanco.Controls.Add(this.txtBanco);
            this.gbBanco.Controls.Add(this.label4);
            this.gbBanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBanco.Location = new System.Drawing.Point(3, 3);
            this.gbBanco.Name = "gbBanco";
            this.gbBanco.Size = new System.Drawing.Size(658, 52);
            this.gbBanco.TabIndex = 0;
            this.gbBanco.TabStop = false;
            this.gbBanco.Text = "Dados da conta corrente";
            // 
            // txtConta
            // 
            this.txtConta.AsDateTime = new System.DateTime(2007, 7, 16, 10, 42, 38, 203);
            this.txtConta.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtConta.Location = new System.Drawing.Point(583, 19);
            this.txtConta.MaxLength = 10;
            this.txtConta.Name = "txtConta";
            this.txtConta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtConta.Size = new System.Drawing.Size(70, 20);
            this.txtConta.TabIndex = 7;
            this.txtConta.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtConta.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtConta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(542, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Conta";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAgencia
            // 
            this.txtAgencia.AsDateTime = new System.DateTime(2007, 7, 16, 10, 43, 11, 515);
            this.txtAgencia.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtAgencia.Location = new System.Drawing.Point(481, 19);
            this.txtAgencia.MaxLength = 7;
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtAgencia.Size = new System.Drawing.Size(55, 20);
            this.txtAgencia.TabIndex = 5;
            this.txtAgencia.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtAgencia.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtAgencia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(429, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Agencia";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBanco
            // 
            this.lblBanco.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBanco.Location = new System.Drawing.Point(128, 22);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(295, 14);
            this.lblBanco.TabIndex = 3;
            // 
            // btnPesqBanco
            // 
            this.btnPesqBanco.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqBanco.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqBanco.Image")));
            this.btnPesqBanco.Location = new System.Drawing.Point(93, 18);
            this.btnPesqBanco.Name = "btnPesqBanco";
            this.btnPesqBanco.Size = new System.Drawing.Size(32, 23);
            this.btnPesqBanco.TabIndex = 2;
            this.btnPesqBanco.Click += new System.EventHandler(this.btnPesqBanco_Click);
            // 
            // txtBanco
            // 
            this.txtBanco.AsDateTime = new System.DateTime(2007, 7, 16, 10, 42, 5, 281);
            this.txtBanco.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtBanco.AutoFormat = false;
            this.txtBanco.AutoSelectNextControl = false;
            this.txtBanco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBanco.Location = new System.Drawing.Point(56, 19);
            this.txtBanco.MaxLength = 3;
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtBanco.Size = new System.Drawing.Size(37, 20);
            this.txtBanco.TabIndex = 1;
            this.txtBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBanco.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtBanco.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtBanco.Leave += new System.EventHandler(this.txtBanco_Leave);
            this.txtBanco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBanco_KeyDown);
            this.txtBanco.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtBanco.TextChanged += new System.EventHandler(this.txtBanco_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Banco";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmEdicaoCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(687, 231);
            this.Name = "frmEdicaoCheque";
            this.Text = "Edição individual do Cheque";
            this.Load += new System.EventHandler(this.frmEdicaoCheque_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.pnValores.ResumeLayout(false);
            this.pnValores.PerformLayout();
            this.gbCheque.ResumeLayout(false);
            this.gbCheque.PerformLayout();
            this.gbBanco.ResumeLayout(false);
            this.gbBanco.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbBanco;
        private Draberix.Controls.kcmTextBox txtConta;
        private System.Windows.Forms.Label label2;
        private Draberix.Controls.kcmTextBox txtAgencia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBanco;
        private System.Windows.Forms.Button btnPesqBanco;
        private Draberix.Controls.kcmTextBox txtBanco;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbCheque;
        private Draberix.Controls.kcmTextBox txtCheque;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnValores;
        private System.Windows.Forms.Label lblValorTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblValorCheque;
        private System.Windows.Forms.Label label7;
    }
}
