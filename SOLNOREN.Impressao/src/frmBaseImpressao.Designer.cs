namespace SOLNOREN.Impressao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseImpressao));
            this.chkReport = new System.Windows.Forms.CheckBox();
            this.chkRemota = new System.Windows.Forms.CheckBox();
            this.chkDual = new System.Windows.Forms.CheckBox();
            this.txtParametros = new Draberix.Controls.kcmTextBox(this.components);
            this.lblParametro = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.chkReport);
            this.tbGeneral.Controls.Add(this.chkRemota);
            this.tbGeneral.Controls.Add(this.chkDual);
            this.tbGeneral.Controls.Add(this.txtParametros);
            this.tbGeneral.Controls.Add(this.lblParametro);
            this.tbGeneral.Size = new System.Drawing.Size(197, 126);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(205, 152);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(123, 163);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(8, 163);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Imprimir F11";
            // 
            // chkReport
            // 
            this.chkReport.AutoSize = true;
            this.chkReport.Location = new System.Drawing.Point(20, 96);
            this.chkReport.Name = "chkReport";
            this.chkReport.Size = new System.Drawing.Size(72, 17);
            this.chkReport.TabIndex = 4;
            this.chkReport.Text = "c/ Re&port";
            this.chkReport.UseVisualStyleBackColor = true;
            // 
            // chkRemota
            // 
            this.chkRemota.AutoSize = true;
            this.chkRemota.Location = new System.Drawing.Point(20, 73);
            this.chkRemota.Name = "chkRemota";
            this.chkRemota.Size = new System.Drawing.Size(102, 17);
            this.chkRemota.TabIndex = 3;
            this.chkRemota.Text = "c/ Dual &Remota";
            this.chkRemota.UseVisualStyleBackColor = true;
            // 
            // chkDual
            // 
            this.chkDual.AutoSize = true;
            this.chkDual.Location = new System.Drawing.Point(20, 50);
            this.chkDual.Name = "chkDual";
            this.chkDual.Size = new System.Drawing.Size(62, 17);
            this.chkDual.TabIndex = 2;
            this.chkDual.Text = "c/ &Dual";
            this.chkDual.UseVisualStyleBackColor = true;
            // 
            // txtParametros
            // 
            this.txtParametros.AsDateTime = new System.DateTime(2010, 9, 23, 11, 1, 50, 109);
            this.txtParametros.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtParametros.AutoFormat = false;
            this.txtParametros.AutoSelectNextControl = false;
            this.txtParametros.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtParametros.DestacaValorNegativo = false;
            this.txtParametros.Location = new System.Drawing.Point(18, 24);
            this.txtParametros.Name = "txtParametros";
            this.txtParametros.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtParametros.Size = new System.Drawing.Size(163, 20);
            this.txtParametros.TabIndex = 1;
            this.txtParametros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParametros.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtParametros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodPedido_KeyDown);
            // 
            // lblParametro
            // 
            this.lblParametro.AutoSize = true;
            this.lblParametro.Location = new System.Drawing.Point(17, 7);
            this.lblParametro.Name = "lblParametro";
            this.lblParametro.Size = new System.Drawing.Size(52, 13);
            this.lblParametro.TabIndex = 0;
            this.lblParametro.Text = "Pedido n.";
            // 
            // frmBaseImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(221, 194);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBaseImpressao";
            this.Text = "Imprimir pedidos";
            this.Load += new System.EventHandler(this.frmImpressaoPedido_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public Draberix.Controls.kcmTextBox txtParametros;
        protected System.Windows.Forms.Label lblParametro;
        public System.Windows.Forms.CheckBox chkDual;
        public System.Windows.Forms.CheckBox chkRemota;
        public System.Windows.Forms.CheckBox chkReport;
    }
}
