/*
 * Windows Forms dialog that edits one client credit record held in credito, with issue date,
 * expiry date and amount. On load, a record whose CODCLI is zero is treated as new and gets the
 * database's current date in the disabled issue-date box; otherwise the record's stored values are
 * copied into the boxes. ToConfirm checks the inputs with FaltaPreencher and, only if nothing is
 * missing, writes the boxes back into credito.Tab before calling the base confirm.
 */
using System;
using System.Data;
using System.Drawing;
using Draberix.Class;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Controls;

namespace SOLNOREN
{
	/// <summary>
	/// Summary description for frmAdicionaCredito.
	/// </summary>
	public class frmAdicionarCredito : mdlBaseEdit
	{
        #region Declaração de variáveis

        /// <summary>
        /// Shared by load and confirm: its Tab.CODCLI picks new-record or edit mode on load, and
        /// confirm writes every field back into the same Tab.
        /// </summary>
        public bsCreditoCli credito = new bsCreditoCli(Global.db, Global.sqlAst);
        /// <summary>
        /// Copied into CODCLI on confirm, so if it is never set the credit is saved with client
        /// code 0.
        /// </summary>
        public int codigoCliente = 0; 
        #endregion

        #region Construtora e inicializações

        public frmAdicionarCredito()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Verifica se existem dados necessarios a serem preenchidos.
        /// </summary>
        /// <returns>Verdadeiro para dados a ser preenchidos falso caso contrario</returns>
        private bool FaltaPreencher()
        {
            // Collects the names of missing fields; focus moves only while it is still empty, so
            // with both fields bad the expiry box gets focus and the message lists both.
            string txt = "";

            if (!Utils.isValidDate(txtDtaValidade.Text))
            {
                if (txt == "") { txtDtaValidade.Select(); }
                txt += " - Data de Validade\n";
            }
            // Only an amount of exactly zero counts as missing.
            if (txtValor.AsDecimal == 0)
            {
                if (txt == "") { txtValor.Select(); }
                txt += " - Valor\n";
            }

            if (txt != "")
            {
                Msg.Warning("Falta preencher : \n" + txt);
            }

            // True means something is missing, so ToConfirm proceeds only on false.
            return (txt != "");
        }

        private void ConfigurarDecimais()
        {
            txtValor.AmountOfDecimals = Global.par.Geral.DigitsValor;
        }
        #endregion

        #region Carregamento de dados
        private void CarregarDados()
        {
            
            //Colocando dados na tela
            txtDtaEmissao.AsDateTime = credito.Tab.DTEMISSAO;
            txtDtaValidade.AsDateTime = credito.Tab.DTVALIDADE;
            txtValor.AsDecimal = credito.Tab.VLRCREDITO;
        }
        #endregion

        #region Eventos

        private void frmAdicionarCredito_Load(object sender, EventArgs e)
        {
            ConfigurarDecimais();
            
            // A zero client code marks a new record, so there are no stored values to load.
            if (credito.Tab.CODCLI == 0)
            {
                //Pegar a data no banco para setar no txtDtaEmissao quando for um novo registro
                 DateTime dataBanco = ConvertValue.ToDateTime(Global.db.getDbDateValue(enmTypeDateField.rcDateTime, DateTime.Now));
                 // The dd/MM/yyyy text fits the date box's ten-character MaxLength.
                 txtDtaEmissao.Text = dataBanco.ToString("dd/MM/yyyy");
            }
            else
            {
                CarregarDados();
            }
            // The issue-date box is disabled in the designer, so input starts at the expiry date.
            txtDtaValidade.Select();
                
        }
        #endregion

        #region Confirmar e Cancelar

        public override void ToConfirm()
        {
            if (!FaltaPreencher())
            {
                credito.Tab.CODCLI = codigoCliente;
                credito.Tab.CODUSUARIO = Usr.Codigo;
                credito.Tab.DTVALIDADE = ConvertValue.ToDateTime(txtDtaValidade.Text);
                // The amount is parsed from the box text rather than read through AsDecimal.
                credito.Tab.VLRCREDITO = ConvertValue.ToDecimal(txtValor.Text);
                // Status is set to "AB" on every confirm, also when an existing record is edited.
                credito.Tab.STATUS = "AB";
                credito.Tab.DTEMISSAO = ConvertValue.ToDateTime(txtDtaEmissao.Text);
                // Reached only after validation passes; otherwise the dialog stays open with focus
                // on the first missing field.
                base.ToConfirm();
            }
        }
        #endregion

        #region Windows
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                    if (components != null)
                    {
                        components.Dispose();
                    }
			}
			base.Dispose( disposing );
		}
		#region kernelcode

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private Draberix.Controls.kcmTextBox txtDtaEmissao;
        private System.Windows.Forms.Label lblValor;
        private Draberix.Controls.kcmTextBox txtValor;
        private System.Windows.Forms.Label lblDtaValidade;
        private Draberix.Controls.kcmTextBox txtDtaValidade;
        private System.Windows.Forms.Label lblDtaEmissao;

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.txtDtaEmissao = new Draberix.Controls.kcmTextBox(this.components);
            this.lblDtaEmissao = new System.Windows.Forms.Label();
            this.lblDtaValidade = new System.Windows.Forms.Label();
            this.txtDtaValidade = new Draberix.Controls.kcmTextBox(this.components);
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblValor);
            this.tbGeneral.Controls.Add(this.txtValor);
            this.tbGeneral.Controls.Add(this.lblDtaValidade);
            this.tbGeneral.Controls.Add(this.txtDtaValidade);
            this.tbGeneral.Controls.Add(this.lblDtaEmissao);
            this.tbGeneral.Controls.Add(this.txtDtaEmissao);
            this.tbGeneral.Size = new System.Drawing.Size(234, 83);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(242, 109);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(160, 120);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(64, 120);
            // 
            // txtDtaEmissao
            // 
            this.txtDtaEmissao.AsDateTime = new System.DateTime(2009, 10, 28, 10, 17, 19, 265);
            this.txtDtaEmissao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtaEmissao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtDtaEmissao.DestacaValorNegativo = false;
            this.txtDtaEmissao.Enabled = false;
            this.txtDtaEmissao.Location = new System.Drawing.Point(94, 6);
            this.txtDtaEmissao.MaxLength = 10;
            this.txtDtaEmissao.Name = "txtDtaEmissao";
            this.txtDtaEmissao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtaEmissao.Size = new System.Drawing.Size(122, 20);
            this.txtDtaEmissao.TabIndex = 0;
            this.txtDtaEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtaEmissao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblDtaEmissao
            // 
            this.lblDtaEmissao.AutoSize = true;
            this.lblDtaEmissao.Location = new System.Drawing.Point(4, 9);
            this.lblDtaEmissao.Name = "lblDtaEmissao";
            this.lblDtaEmissao.Size = new System.Drawing.Size(63, 13);
            this.lblDtaEmissao.TabIndex = 1;
            this.lblDtaEmissao.Text = "Dt. Emissão";
            // 
            // lblDtaValidade
            // 
            this.lblDtaValidade.AutoSize = true;
            this.lblDtaValidade.Location = new System.Drawing.Point(4, 35);
            this.lblDtaValidade.Name = "lblDtaValidade";
            this.lblDtaValidade.Size = new System.Drawing.Size(65, 13);
            this.lblDtaValidade.TabIndex = 3;
            this.lblDtaValidade.Text = "Dt. Validade";
            // 
            // txtDtaValidade
            // 
            this.txtDtaValidade.AsDateTime = new System.DateTime(2009, 10, 28, 10, 17, 19, 250);
            this.txtDtaValidade.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtaValidade.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtDtaValidade.DestacaValorNegativo = false;
            this.txtDtaValidade.Location = new System.Drawing.Point(94, 32);
            this.txtDtaValidade.MaxLength = 10;
            this.txtDtaValidade.Name = "txtDtaValidade";
            this.txtDtaValidade.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtaValidade.Size = new System.Drawing.Size(122, 20);
            this.txtDtaValidade.TabIndex = 1;
            this.txtDtaValidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtaValidade.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(4, 61);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(54, 13);
            this.lblValor.TabIndex = 5;
            this.lblValor.Text = "Valor [R$]";
            // 
            // txtValor
            // 
            this.txtValor.AsDateTime = new System.DateTime(2009, 10, 28, 10, 19, 24, 46);
            this.txtValor.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Currency;
            this.txtValor.DestacaValorNegativo = false;
            this.txtValor.Location = new System.Drawing.Point(94, 58);
            this.txtValor.MaxLength = 15;
            this.txtValor.Name = "txtValor";
            this.txtValor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValor.Size = new System.Drawing.Size(122, 20);
            this.txtValor.TabIndex = 2;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // frmAdicionarCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 149);
            this.Name = "frmAdicionarCredito";
            this.Text = "Adicionar Crédito";
            this.Load += new System.EventHandler(this.frmAdicionarCredito_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
        #endregion
        #endregion
    }
}
