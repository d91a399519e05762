namespace SOLNOREN.Venda.Pedido._PedDelivery
{
    partial class frmPedePrecoProduto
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
            this.lblCodBarra = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPrecoVenda = new Draberix.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.txtPrecoVenda);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.lblCodBarra);
            this.tbGeneral.Controls.Add(this.lblDescricao);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Size = new System.Drawing.Size(289, 109);
            this.tbGeneral.Text = "Preço de Venda";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(297, 135);
            this.tcEdit.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(220, 148);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(126, 148);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Cód. Barra";
            // 
            // lblCodBarra
            // 
            this.lblCodBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodBarra.ForeColor = System.Drawing.Color.DimGray;
            this.lblCodBarra.Location = new System.Drawing.Point(75, 16);
            this.lblCodBarra.Name = "lblCodBarra";
            this.lblCodBarra.Size = new System.Drawing.Size(213, 13);
            this.lblCodBarra.TabIndex = 32;
            this.lblCodBarra.Text = "7891023102310231023";
            this.lblCodBarra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.ForeColor = System.Drawing.Color.DimGray;
            this.lblDescricao.Location = new System.Drawing.Point(75, 40);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(213, 30);
            this.lblDescricao.TabIndex = 34;
            this.lblDescricao.Text = "AGUA MINERAL SCHIN 300ML C/GÁS";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(12, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 33;
            this.label7.Text = "Descrição";
            // 
            // txtPrecoVenda
            // 
            this.txtPrecoVenda.AsDateTime = new System.DateTime(2018, 4, 19, 8, 24, 55, 353);
            this.txtPrecoVenda.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPrecoVenda.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPrecoVenda.DestacaValorNegativo = false;
            this.txtPrecoVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecoVenda.ForeColor = System.Drawing.Color.Black;
            this.txtPrecoVenda.Location = new System.Drawing.Point(171, 73);
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPrecoVenda.Size = new System.Drawing.Size(102, 24);
            this.txtPrecoVenda.TabIndex = 37;
            this.txtPrecoVenda.Text = "0,00";
            this.txtPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoVenda.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(12, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(153, 18);
            this.label4.TabIndex = 39;
            this.label4.Text = "Informe o preço de venda (R$)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmPedePrecoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(315, 177);
            this.Name = "frmPedePrecoProduto";
            this.Text = "Produto sem preço";
            this.Load += new System.EventHandler(this.frmPedePrecoProduto_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCodBarra;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Label label7;
        public Draberix.Controls.kcmTextBox txtPrecoVenda;
        private System.Windows.Forms.Label label4;
    }
}
