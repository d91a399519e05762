using Draberix.Class;
using Draberix.Controls;
using Draberix.Models;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLNOREN.Venda.Pedido._PedDelivery 
{
	public class frmCalculaQntdPeloPrecoTotal : mdlBaseEdit 
	{
        private string _codBarra;
        private string _descricao;
        private decimal _vlrVenda;

        public decimal Quantidade 
        { 
            get 
            {
                return txtQuantidade.AsDecimal;
            }
        }

		private Label label1;
		private Label lblCodBarra;
		private Label lblDescricao;
		private Label label7;
		public kcmTextBox txtPrecoTotal;
		private Label label4;
		private Label label2;
		public kcmTextBox txtQuantidade;
		private System.ComponentModel.IContainer components = null;

        public frmCalculaQntdPeloPrecoTotal(string codBarra, string descricao, decimal vlrVenda)
        {
            InitializeComponent();
            _codBarra = codBarra;
            _descricao = descricao;
            _vlrVenda = vlrVenda;
        }

        private void frmCalculaQntdPeloPrecoTotal_Load(object sender, EventArgs e)
        {
            lblCodBarra.Text = _codBarra;
            lblDescricao.Text = _descricao;

            txtQuantidade.AmountOfDecimals = Global.par.Geral.DigitsQtde;

            txtPrecoTotal.Select();
        }

        private void txtQuantidade_Leave(object sender, EventArgs e)
        {
            CalculaQuantidadeTotal(false);
        }

        private void txtPrecoTotal_Leave(object sender, EventArgs e)
        {
            CalculaQuantidadeTotal(true);
        }

        public override void ToConfirm()
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #region Metodos
        private void CalculaQuantidadeTotal(bool calculaPeloTotal)
        {
            decimal quantidade = txtQuantidade.AsDecimal;
            decimal precoTotal = txtPrecoTotal.AsDecimal;

            if (calculaPeloTotal)
            {
                quantidade = _vlrVenda == 0 ? 0 : precoTotal / _vlrVenda;
            }
            else
            {
                precoTotal = quantidade * _vlrVenda;
            }

            txtQuantidade.AsDecimal = quantidade;
            txtPrecoTotal.AsDecimal = precoTotal;
        }
        #endregion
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
            this.txtPrecoTotal = new Draberix.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtQuantidade = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.txtPrecoTotal);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.lblCodBarra);
            this.tbGeneral.Controls.Add(this.lblDescricao);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.txtQuantidade);
            this.tbGeneral.Size = new System.Drawing.Size(374, 104);
            this.tbGeneral.Text = "Preço / Qntde";
            // 
            // tcEdit
            // 
            this.tcEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcEdit.Location = new System.Drawing.Point(7, 6);
            this.tcEdit.Size = new System.Drawing.Size(382, 130);
            this.tcEdit.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(299, 142);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(205, 142);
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
            this.label1.TabIndex = 0;
            this.label1.Text = "Cód. Barra";
            // 
            // lblCodBarra
            // 
            this.lblCodBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodBarra.ForeColor = System.Drawing.Color.DimGray;
            this.lblCodBarra.Location = new System.Drawing.Point(75, 16);
            this.lblCodBarra.Name = "lblCodBarra";
            this.lblCodBarra.Size = new System.Drawing.Size(213, 13);
            this.lblCodBarra.TabIndex = 1;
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
            this.lblDescricao.TabIndex = 3;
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
            this.label7.TabIndex = 2;
            this.label7.Text = "Descrição";
            // 
            // txtPrecoTotal
            // 
            this.txtPrecoTotal.AsDateTime = new System.DateTime(((long)(0)));
            this.txtPrecoTotal.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPrecoTotal.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.TodosDecimais;
            this.txtPrecoTotal.DestacaValorNegativo = false;
            this.txtPrecoTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecoTotal.ForeColor = System.Drawing.Color.Black;
            this.txtPrecoTotal.Location = new System.Drawing.Point(83, 71);
            this.txtPrecoTotal.Name = "txtPrecoTotal";
            this.txtPrecoTotal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPrecoTotal.Size = new System.Drawing.Size(102, 24);
            this.txtPrecoTotal.TabIndex = 5;
            this.txtPrecoTotal.Text = "0,00";
            this.txtPrecoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoTotal.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPrecoTotal.Leave += new System.EventHandler(this.txtPrecoTotal_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(12, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "Preço total";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AsDateTime = new System.DateTime(((long)(0)));
            this.txtQuantidade.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtQuantidade.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.TodosDecimais;
            this.txtQuantidade.DestacaValorNegativo = false;
            this.txtQuantidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Location = new System.Drawing.Point(266, 71);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQuantidade.Size = new System.Drawing.Size(102, 24);
            this.txtQuantidade.TabIndex = 7;
            this.txtQuantidade.Text = "0,00";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtQuantidade.Leave += new System.EventHandler(this.txtQuantidade_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(195, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Quantidade";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmCalculaQntdPeloPrecoTotal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(394, 171);
            this.Name = "frmCalculaQntdPeloPrecoTotal";
            this.Text = "Calcular quantidade pelo preço total";
            this.Load += new System.EventHandler(this.frmCalculaQntdPeloPrecoTotal_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
