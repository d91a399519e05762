namespace SOLNOREN.Printer
{
    partial class frmImprimirCredito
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
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCodPedido
            // 
            this.txtCodPedido.AsDateTime = new System.DateTime(2008, 4, 17, 12, 50, 3, 31);
            this.txtCodPedido.Size = new System.Drawing.Size(169, 20);
            // 
            // label1
            // 
            this.label1.Text = "Crédito n.";
            // 
            // cbDual
            // 
            this.cbDual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDual_KeyDown);
            // 
            // tbGeneral
            // 
            this.tbGeneral.Size = new System.Drawing.Size(254, 126);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(262, 152);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(180, 163);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Text = "Imprimir  F11";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // frmImprimirCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(278, 194);
            this.Name = "frmImprimirCredito";
            this.Text = "Imprimir comprovante de crédito";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmImprimirCredito_FormClosed);
            this.Load += new System.EventHandler(this.frmImprimirCredito_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
