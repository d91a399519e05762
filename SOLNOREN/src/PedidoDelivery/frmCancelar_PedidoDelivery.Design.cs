/*
 * Adds three output checkboxes to the general tab, with only the remote one checked by default,
 * resizes the tabs and window and moves both buttons below them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace SOLNOREN.PedidoDelivery
{
    partial class frmCancelar_PedidoDelivery
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.chkDual = new System.Windows.Forms.CheckBox();
            this.chkDualRemota = new System.Windows.Forms.CheckBox();
            this.chkReport = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCodPedido
            // 
            this.txtCodPedido.AsDateTime = new System.DateTime(2010, 12, 14, 11, 40, 28, 156);
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.chkReport);
            this.tbGeneral.Controls.Add(this.chkDualRemota);
            this.tbGeneral.Controls.Add(this.chkDual);
            this.tbGeneral.Size = new System.Drawing.Size(197, 115);
            this.tbGeneral.Controls.SetChildIndex(this.chkDual, 0);
            this.tbGeneral.Controls.SetChildIndex(this.chkDualRemota, 0);
            this.tbGeneral.Controls.SetChildIndex(this.chkReport, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtCodPedido, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnPesquisa, 0);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(205, 141);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(123, 155);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(8, 155);
            // 
            // chkDual
            // 
            this.chkDual.AutoSize = true;
            this.chkDual.Location = new System.Drawing.Point(9, 45);
            this.chkDual.Name = "chkDual";
            this.chkDual.Size = new System.Drawing.Size(62, 17);
            this.chkDual.TabIndex = 16;
            this.chkDual.Text = "c/ Dual";
            this.chkDual.UseVisualStyleBackColor = true;
            // 
            // chkDualRemota
            // 
            this.chkDualRemota.AutoSize = true;
            this.chkDualRemota.Checked = true;
            this.chkDualRemota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDualRemota.Location = new System.Drawing.Point(9, 69);
            this.chkDualRemota.Name = "chkDualRemota";
            this.chkDualRemota.Size = new System.Drawing.Size(102, 17);
            this.chkDualRemota.TabIndex = 17;
            this.chkDualRemota.Text = "c/ Dual Remota";
            this.chkDualRemota.UseVisualStyleBackColor = true;
            // 
            // chkReport
            // 
            this.chkReport.Location = new System.Drawing.Point(9, 93);
            this.chkReport.Name = "chkReport";
            this.chkReport.Size = new System.Drawing.Size(80, 17);
            this.chkReport.TabIndex = 0;
            this.chkReport.Text = "c/ Report";
            this.chkReport.UseVisualStyleBackColor = true;
            // 
            // frmCancelar_PedidoDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(219, 184);
            this.Name = "frmCancelar_PedidoDelivery";
            this.Text = "Cancelar Pedido Delivery";
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
