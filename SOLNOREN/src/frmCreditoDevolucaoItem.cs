/*
 * Dialog for entering how much of one purchased item to return. The caller passes the item's code,
 * description, quantity bought and quantity already returned, plus an optional first keystroke. On
 * Load the form works out the maximum that can still be returned and fills the read-only fields.
 * While the user types, decimal separators are blocked when fractions are not allowed. Confirming
 * checks the typed quantity against the maximum and stores it in QtdDevolucaoAlterada for the
 * caller to read, while cancelling clears the entry first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Draberix.Controls;

namespace SOLNOREN
{
	/// <summary>
	/// Summary description for frmCreditoDevolucaoItem.
	/// </summary>
	public class frmCreditoDevolucaoItem : Draberix.Models.mdlBaseEdit
	{
		#region Componentes da Classe

		#region clslistExportados

		/// <summary>
		/// Carries the item data handed in by the caller; the dialog reads QtdComprada and
		/// QtdDevolvida to work out how much can still be returned.
		/// </summary>
		public class clslistExportados
		{
			
			private string _Codbarra;
			private string _Descricao;
			private decimal _QtdDevolucao;
			private decimal _QtdComprada;
			private decimal _QtdDevolvida;
			
			public string Codbarra
			{
				get{return _Codbarra;}
				set{_Codbarra = value;}
			}


			public string Descricao
			{
				get{return _Descricao;}
				set{_Descricao = value;}
			}


			public decimal QtdDevolucao
			{
				get{return _QtdDevolucao;}
				set{_QtdDevolucao = value;}
			}


			public decimal QtdComprada
			{
				get{return _QtdComprada;}
				set{_QtdComprada = value;}
			}


			public decimal QtdDevolvida
			{
				get{return _QtdDevolvida;}
				set{_QtdDevolvida = value;}
			}

			public clslistExportados()
			{
			}

			public clslistExportados(string Codbarra, string Descricao, decimal QtdDevolucao, decimal QtdComprada, decimal QtdDevolvida)
			{
                this.Codbarra = Codbarra;
				this.Descricao = Descricao;
				this.QtdDevolucao = QtdDevolucao;
				this.QtdComprada = QtdComprada;
				this.QtdDevolvida = QtdDevolvida;
			}

		}

		#endregion

		/// <summary>
		/// Filled by the parameterised constructor and read by both Load and PreencheCampos.
		/// </summary>
		private clslistExportados _DadosRecebidos = null;
		public clslistExportados DadosRecebidos
		{
			get{return _DadosRecebidos;}
			set{_DadosRecebidos = value;}
		}

		private int _iQtdDig;
		public int IQtdDig
		{
			get{return _iQtdDig;}
			set{_iQtdDig = value;}
		}

		private decimal _dQtdDig;
		public decimal DQtdDig
		{
			get{return _dQtdDig;}
			set{_dQtdDig = value;}
        }

        /// <summary>
        /// Upper bound on the typed quantity. Load sets it and both VerificaQtdDevolucao and
        /// ToConfirm read it, and it can be zero or below when QtdDevolvida is not less than
        /// QtdComprada.
        /// </summary>
        private decimal QtdeMaxDevolução = 0;

        /// <summary>
        /// Result for the caller, written only by ToConfirm after validation passes.
        /// </summary>
        private decimal _QtdDevolucaoAlterada;
        public decimal QtdDevolucaoAlterada
        {
            get{ return _QtdDevolucaoAlterada;}
            set{ _QtdDevolucaoAlterada = value;}
        }

		#endregion

		#region Componentes do Windows Form
		private Draberix.Controls.kcmTextBox txtQtdRecebida;
		private Draberix.Controls.kcmTextBox txtQtdDevolucao;
		private Draberix.Controls.kcmTextBox txtDescricao;
		private Draberix.Controls.kcmTextBox txtQtdComprada;
        private Draberix.Controls.kcmTextBox txtCodBarra;
        private Label label2;
        private Label label1;
        private Label label3;
        private Label label5;
        private Label label4;
        /// <summary>
        /// Set by the constructor and checked on every KeyDown in the return-quantity box.
        /// </summary>
        private bool _PermiteFracionar;
        public bool PermiteFracionar
        {
            get { return _PermiteFracionar; }
            set { _PermiteFracionar = value; }
        }

        private System.ComponentModel.IContainer components = null;

        #endregion


		#region Rotinas da Classe

        /// <summary>
        /// The constructor argument order differs from clslistExportados: QtdDevolucao comes last
        /// here but third there, so keep the mapping on the next line when adding parameters.
        /// </summary>
        public frmCreditoDevolucaoItem(string Codbarra, string Descricao, decimal QtdComprada, decimal QtdDevolvida, decimal QtdDevolucao, bool PermiteFracionar, string aKey)
		{
			InitializeComponent();

			DadosRecebidos = new clslistExportados(Codbarra, Descricao, QtdDevolucao, QtdComprada, QtdDevolvida);
            this.PermiteFracionar = PermiteFracionar;

            // aKey is the key that opened the dialog, so it becomes the first typed character and
            // the caret is put after it, letting the user keep typing.
            if (aKey != "")
            {
                txtQtdDevolucao.Text = aKey.ToString();
                // SelectionStart of 1 puts the caret after the first character only, so an aKey
                // longer than one character leaves the caret inside it.
                txtQtdDevolucao.SelectionStart  = 1;
                txtQtdDevolucao.SelectionLength = 0;
            }
		}

		public frmCreditoDevolucaoItem()
		{
			InitializeComponent();
		}

		private void frmCreditoDevolucaoItem_Load(object sender, System.EventArgs e)
		{
			decimal QtdCompra = DadosRecebidos.QtdComprada;
			decimal QtdDevolvida = DadosRecebidos.QtdDevolvida;
			// Returnable quantity is bought minus already returned, e.g. 10 bought and 4 returned
			// gives 6. It is computed on Load, so DadosRecebidos must be set before the form is
			// shown; the parameterless constructor leaves it null.
			QtdeMaxDevolução = QtdCompra - QtdDevolvida;

			PreencheCampos();

            // Focus goes to the return-quantity box, which is the only text box that
            // InitializeComponent leaves enabled.
            txtQtdDevolucao.Select();
		}

        private void txtQtdDevolucao_KeyDown(object sender, KeyEventArgs e)
        {
            if (!PermiteFracionar)
            {
                // When fractions are not allowed, decimal-separator keys (numeric keypad and main
                // keyboard) are swallowed so only whole quantities can be typed.
                if (e.KeyValue == (int)Keys.Decimal || e.KeyValue == 194 || e.KeyValue == (int)Keys.Oemcomma || e.KeyValue == (int)Keys.OemPeriod)
                    e.SuppressKeyPress = true;
            }
        }

		private void PreencheCampos()
		{
            txtCodBarra.Text = DadosRecebidos.Codbarra;
            txtDescricao.Text = DadosRecebidos.Descricao;
            // Both displayed quantities use the mask built from the global decimal-digits setting,
            // and the entry box gets the same digit count on the next lines, so shown and typed
            // values share one precision.
            txtQtdComprada.Text = DadosRecebidos.QtdComprada.ToString(FNC.formataMascara(Global.par.Geral.DigitsValor));
            txtQtdRecebida.Text = DadosRecebidos.QtdDevolvida.ToString(FNC.formataMascara(Global.par.Geral.DigitsValor));
            txtQtdDevolucao.AmountOfDecimals = Global.par.Geral.DigitsValor;
		}

		private bool VerificaQtdDevolucao(bool verificou)
		{
			decimal QtdDevolucao = 0;
			// The check reads the control's AsDecimal value, while ToConfirm later stores the
			// value parsed from Text through ConvertValue.
			QtdDevolucao = txtQtdDevolucao.AsDecimal;
			
			// Only values above the maximum are refused; zero and the exact maximum pass. When
			// nothing is returnable (maximum of zero or below) any positive entry is cleared
			// without a message.
			if(QtdDevolucao > QtdeMaxDevolução)
			{
				if(this.QtdeMaxDevolução > 0)
				{
					Draberix.Dialog.Msg.Information("Não pode devolver mais que " + this.QtdeMaxDevolução.ToString() + " produtos. Favor verificar!");
				}

                // Focus is set before clearing so the user can type a new value straight away.
                txtQtdDevolucao.Select();
                txtQtdDevolucao.Clear();
				// The assignment only changes the local parameter; the caller relies on the
				// returned value alone.
				return verificou = false;
			}

			return verificou = true;
		}

		public override void ToConfirm()
		{
			bool verificou=false;

			// A refused quantity skips both the assignment and base.ToConfirm below.
			verificou = VerificaQtdDevolucao(verificou);
			if(verificou)
			{
                // QtdDevolucaoAlterada is only updated when something is still returnable, so with
                // a maximum of zero the caller keeps its previous value.
                if (this.QtdeMaxDevolução > 0)
                {
                    QtdDevolucaoAlterada = Draberix.Class.ConvertValue.ToDecimal(txtQtdDevolucao.Text);
                }

                base.ToConfirm();
			}
		}

        public override void ToCancel()
        {
            // Clearing before cancelling keeps a typed quantity from being read after the dialog
            // closes.
            txtQtdDevolucao.Clear();

            // base.ToCancel runs only after the entry box is empty.
            base.ToCancel();
        }


		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns the kcmTextBox instances created with it in InitializeComponent,
				// so disposing it releases them as well.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.txtQtdComprada = new Draberix.Controls.kcmTextBox(this.components);
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.txtQtdDevolucao = new Draberix.Controls.kcmTextBox(this.components);
            this.txtQtdRecebida = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtQtdRecebida);
            this.tbGeneral.Controls.Add(this.txtQtdDevolucao);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.txtQtdComprada);
            this.tbGeneral.Controls.Add(this.txtCodBarra);
            this.tbGeneral.Size = new System.Drawing.Size(501, 141);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(509, 167);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(428, 178);
            this.btnCancelar.TabIndex = 4;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(334, 178);
            this.btnConfirmar.TabIndex = 3;
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2009, 4, 7, 12, 13, 58, 223);
            this.txtCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBarra.Enabled = false;
            this.txtCodBarra.Location = new System.Drawing.Point(6, 28);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(134, 20);
            this.txtCodBarra.TabIndex = 0;
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtQtdComprada
            // 
            this.txtQtdComprada.AsDateTime = new System.DateTime(2009, 4, 7, 12, 13, 58, 208);
            this.txtQtdComprada.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQtdComprada.Enabled = false;
            this.txtQtdComprada.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtQtdComprada.Location = new System.Drawing.Point(6, 115);
            this.txtQtdComprada.Name = "txtQtdComprada";
            this.txtQtdComprada.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdComprada.Size = new System.Drawing.Size(134, 20);
            this.txtQtdComprada.TabIndex = 2;
            this.txtQtdComprada.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2009, 4, 7, 12, 13, 58, 208);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.Enabled = false;
            this.txtDescricao.Location = new System.Drawing.Point(6, 67);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(488, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtQtdDevolucao
            // 
            this.txtQtdDevolucao.AsDateTime = new System.DateTime(2009, 4, 7, 13, 28, 19, 765);
            this.txtQtdDevolucao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtQtdDevolucao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.tvLeftRightToZero;
            this.txtQtdDevolucao.Location = new System.Drawing.Point(360, 115);
            this.txtQtdDevolucao.Name = "txtQtdDevolucao";
            this.txtQtdDevolucao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdDevolucao.Size = new System.Drawing.Size(134, 20);
            this.txtQtdDevolucao.TabIndex = 4;
            this.txtQtdDevolucao.Text = "0,00";
            this.txtQtdDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdDevolucao.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtQtdDevolucao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtdDevolucao_KeyDown);
            // 
            // txtQtdRecebida
            // 
            this.txtQtdRecebida.AsDateTime = new System.DateTime(2009, 4, 7, 12, 13, 58, 161);
            this.txtQtdRecebida.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQtdRecebida.Enabled = false;
            this.txtQtdRecebida.Location = new System.Drawing.Point(179, 115);
            this.txtQtdRecebida.Name = "txtQtdRecebida";
            this.txtQtdRecebida.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdRecebida.Size = new System.Drawing.Size(134, 20);
            this.txtQtdRecebida.TabIndex = 5;
            this.txtQtdRecebida.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Cód. Barras";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Descrição";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = " Qtd. Comprada";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(176, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = " Qtd. Devolvida";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(357, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = " Qtd. Devolução";
            // 
            // frmCreditoDevolucaoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 207);
            this.Name = "frmCreditoDevolucaoItem";
            this.Text = ".::Item de Devolucao";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCreditoDevolucaoItem_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
