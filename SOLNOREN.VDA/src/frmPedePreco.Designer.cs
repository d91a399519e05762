namespace SOLNOREN.VDA
{
    partial class frmPedePreco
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtValor = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtValor);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(291, 44);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(299, 70);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(216, 78);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(122, 78);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Informe o preço do produto";
            // 
            // txtValor
            // 
            this.txtValor.AsDateTime = new System.DateTime(2007, 7, 25, 15, 55, 14, 812);
            this.txtValor.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            131072}));
            this.txtValor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.atvDecimal;
            this.txtValor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtValor.Location = new System.Drawing.Point(147, 15);
            this.txtValor.Name = "txtValor";
            this.txtValor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValor.Size = new System.Drawing.Size(138, 20);
            this.txtValor.TabIndex = 1;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // frmPedePreco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(311, 107);
            this.Name = "frmPedePreco";
            this.Text = "Produto sem preço";
            this.Load += new System.EventHandler(this.frmPedePreco_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtValor;
    }
}
