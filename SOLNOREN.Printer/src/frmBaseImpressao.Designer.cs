namespace SOLNOREN.Printer
{
    partial class frmBaseImpressao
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
            this.cbReport = new System.Windows.Forms.CheckBox();
            this.cbDualRemota = new System.Windows.Forms.CheckBox();
            this.cbDual = new System.Windows.Forms.CheckBox();
            this.txtCodPedido = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.cbReport);
            this.tbGeneral.Controls.Add(this.cbDualRemota);
            this.tbGeneral.Controls.Add(this.cbDual);
            this.tbGeneral.Controls.Add(this.txtCodPedido);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(197, 126);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(205, 152);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(123, 163);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(8, 163);
            this.btnConfirmar.Text = "Imprimir F11";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // cbReport
            // 
            this.cbReport.AutoSize = true;
            this.cbReport.Location = new System.Drawing.Point(79, 96);
            this.cbReport.Name = "cbReport";
            this.cbReport.Size = new System.Drawing.Size(72, 17);
            this.cbReport.TabIndex = 4;
            this.cbReport.Text = "c/ Re&port";
            this.cbReport.UseVisualStyleBackColor = true;
            this.cbReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDual_KeyDown);
            // 
            // cbDualRemota
            // 
            this.cbDualRemota.AutoSize = true;
            this.cbDualRemota.Location = new System.Drawing.Point(79, 73);
            this.cbDualRemota.Name = "cbDualRemota";
            this.cbDualRemota.Size = new System.Drawing.Size(102, 17);
            this.cbDualRemota.TabIndex = 3;
            this.cbDualRemota.Text = "c/ Dual &Remota";
            this.cbDualRemota.UseVisualStyleBackColor = true;
            this.cbDualRemota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDual_KeyDown);
            // 
            // cbDual
            // 
            this.cbDual.AutoSize = true;
            this.cbDual.Location = new System.Drawing.Point(79, 50);
            this.cbDual.Name = "cbDual";
            this.cbDual.Size = new System.Drawing.Size(62, 17);
            this.cbDual.TabIndex = 2;
            this.cbDual.Text = "c/ &Dual";
            this.cbDual.UseVisualStyleBackColor = true;
            this.cbDual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDual_KeyDown);
            // 
            // txtCodPedido
            // 
            this.txtCodPedido.AsDateTime = new System.DateTime(2008, 4, 15, 15, 8, 30, 359);
            this.txtCodPedido.AsDecimal = 0M;
            this.txtCodPedido.AutoFormat = false;
            this.txtCodPedido.AutoSelectNextControl = false;
            this.txtCodPedido.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodPedido.Location = new System.Drawing.Point(79, 11);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodPedido.Size = new System.Drawing.Size(100, 20);
            this.txtCodPedido.TabIndex = 1;
            this.txtCodPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodPedido.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodPedido.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodPedido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtCodPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pedido n.";
            // 
            // frmBaseImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(221, 194);
            this.Name = "frmBaseImpressao";
            this.Text = "Re-Imprimir pedidos";
            this.Load += new System.EventHandler(this.frmImprimirDelivery_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public Draberix.Controls.kcmTextBox txtCodPedido;
        protected System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox cbDual;
        public System.Windows.Forms.CheckBox cbDualRemota;
        public System.Windows.Forms.CheckBox cbReport;
    }
}
