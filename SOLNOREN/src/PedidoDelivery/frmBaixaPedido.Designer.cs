namespace SOLNOREN.PedidoDelivery
{
    partial class frmBaixaPedido
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Draberix.Controls.kcmTextBox txtCodPedido;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtStatus;
        private System.Windows.Forms.ProgressBar pbBaixaPedido;
        protected System.Windows.Forms.Button btnPesquisa;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOLNOREN.PedidoDelivery.frmBaixaPedido));
            this.txtCodPedido = new Draberix.Controls.kcmTextBox(this.components);
            this.txtStatus = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pbBaixaPedido = new System.Windows.Forms.ProgressBar();
            this.btnPesquisa = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.btnPesquisa);
            this.tbGeneral.Controls.Add(this.pbBaixaPedido);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtStatus);
            this.tbGeneral.Controls.Add(this.txtCodPedido);
            this.tbGeneral.Size = new System.Drawing.Size(202, 74);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(5, 3);
            this.tcEdit.Size = new System.Drawing.Size(210, 100);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(125, 106);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(31, 106);
            this.btnConfirmar.TabIndex = 1;
            // 
            // txtCodPedido
            // 
            this.txtCodPedido.AsDateTime = new System.DateTime(2009, 5, 25, 15, 36, 6, 369);
            this.txtCodPedido.AsDecimal = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtCodPedido.AutoFormat = false;
            this.txtCodPedido.AutoSelectNextControl = false;
            this.txtCodPedido.DestacaValorNegativo = false;
            this.txtCodPedido.Location = new System.Drawing.Point(7, 30);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodPedido.Size = new System.Drawing.Size(88, 20);
            this.txtCodPedido.TabIndex = 2;
            this.txtCodPedido.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodPed_KeyDown);
            this.txtCodPedido.Leave += new System.EventHandler(this.txtCodPed_Leave);
            // 
            // txtStatus
            // 
            this.txtStatus.AsDateTime = new System.DateTime(2009, 5, 25, 15, 36, 6, 353);
            this.txtStatus.AsDecimal = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtStatus.DestacaValorNegativo = false;
            this.txtStatus.Enabled = false;
            this.txtStatus.Location = new System.Drawing.Point(129, 29);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtStatus.Size = new System.Drawing.Size(66, 20);
            this.txtStatus.TabIndex = 3;
            this.txtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStatus.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código do Pedido";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(126, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Status";
            // 
            // pbBaixaPedido
            // 
            this.pbBaixaPedido.Location = new System.Drawing.Point(3, 59);
            this.pbBaixaPedido.Name = "pbBaixaPedido";
            this.pbBaixaPedido.Size = new System.Drawing.Size(192, 12);
            this.pbBaixaPedido.TabIndex = 5;
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisa.Image")));
            this.btnPesquisa.Location = new System.Drawing.Point(95, 29);
            this.btnPesquisa.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(29, 23);
            this.btnPesquisa.TabIndex = 15;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // frmBaixaPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 133);
            this.Name = "frmBaixaPedido";
            this.Text = "Baixa de Pedidos Manual";
            this.Load += new System.EventHandler(this.frmBaixaPedido_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
