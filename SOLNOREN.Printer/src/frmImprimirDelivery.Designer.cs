namespace SOLNOREN.Printer
{
    partial class frmImprimirDelivery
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
            this.txtCodPedido.AsDateTime = new System.DateTime(2009, 1, 12, 9, 18, 42, 265);
            this.txtCodPedido.Size = new System.Drawing.Size(116, 20);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Size = new System.Drawing.Size(61, 13);
            // 
            // cbDual
            // 
            this.cbDual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDual.Location = new System.Drawing.Point(79, 52);
            this.cbDual.Size = new System.Drawing.Size(69, 17);
            this.cbDual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDual_KeyDown);
            // 
            // cbDualRemota
            // 
            this.cbDualRemota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDualRemota.Location = new System.Drawing.Point(79, 74);
            this.cbDualRemota.Size = new System.Drawing.Size(116, 17);
            this.cbDualRemota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDual_KeyDown);
            // 
            // cbReport
            // 
            this.cbReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbReport.Location = new System.Drawing.Point(79, 97);
            this.cbReport.Size = new System.Drawing.Size(81, 17);
            this.cbReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDual_KeyDown);
            // 
            // tbGeneral
            // 
            this.tbGeneral.Size = new System.Drawing.Size(224, 126);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(232, 152);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(151, 163);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(55, 163);
            this.btnConfirmar.Text = "Imprimir  F11";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // frmImprimirDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(249, 194);
            this.Name = "frmImprimirDelivery";
            this.Load += new System.EventHandler(this.frmImprimirDelivery_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmImprimirDelivery_FormClosed);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
