/*
 * Reprint dialog for an order or quote. It is built with the order code, an origin id and an
 * external order code, and only the four-argument constructor also sets the order type and adapts
 * the captions. On Load it reads three printer flags from Global.Config, keeps them as a baseline
 * and copies them into the checkboxes. Confirming, through the button or F11, first validates the
 * fields, then saves or offers to save the flags, then prints through Print with optional retries,
 * and finally re-enables the buttons.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Controls;
using Draberix.Models;

namespace SOLNOREN
{
	/// <summary>
	/// Reprint dialog: picks the order code and printer types, saves the choices to config and
	/// retries failed prints with the user's consent.
	/// </summary>
	public class frmImpressao : mdlBaseEdit
	{
		//propriedades
		public int oCodigo { get; set; }
		/// <summary>
		/// Passed unchanged to the Print constructor.
		/// </summary>
		public string oCodigoIfood { get; set; }
		/// <summary>
		/// Decides the wording ("a proposta" or "o pedido"), the captions and whether the code can
		/// be edited; with the three-argument constructor it keeps its default value.
		/// </summary>
		public Draberix.Solus.Data.enmTipoDoPedido tipoImpressao { get; set; }
		/// <summary>
		/// Dual, DualRemota and DualReport hold the config values read on Load, and
		/// VerificaAlteracaoMenuImpressao compares the checkboxes against them.
		/// </summary>
		public bool Dual { get; set; }
		public bool DualRemota  { get; set; }
		public bool DualReport  { get; set; }
		/// <summary>
		/// Used only as an argument to Print.
		/// </summary>
		private int idOrigem { get; set; }


		//declaracao de componentes
		public CheckBox chkDual;
		protected Label lblTipo;
		private kcmTextBox txtCodigo;
		private Panel panel1;
		public CheckBox chkReport;
		public CheckBox chkRemota;
		private System.ComponentModel.IContainer components = null;

		//construtor
		public frmImpressao(int codPedido, int idOrigem, string codPedidoIfood)
		{
			InitializeComponent();
			this.oCodigo = codPedido;
            this.idOrigem = idOrigem;
			this.oCodigoIfood = codPedidoIfood;
		}

		public frmImpressao(int codigo, Draberix.Solus.Data.enmTipoDoPedido oTipoImpressao, int idOrigem, string codPedidoIfood)
		{
			InitializeComponent();
			this.oCodigo = codigo;
			this.tipoImpressao = oTipoImpressao;
            this.idOrigem = idOrigem;
            this.oCodigoIfood = codPedidoIfood;
			// Only this constructor sets up labels and code editing for the order type; the other
			// leaves tipoImpressao at its default and skips this.
			iniciaFormulario();
		}

		//metodos
		private bool faltaPreencher()
		{
			// Returns true when something is missing, which makes ToConfirm stop. For example, a
			// blank code with no box checked yields both lines in one warning, with focus on the
			// code box.
			string strRetorno = "";

			if (txtCodigo.Text == "")
			{
				if (strRetorno == "") { txtCodigo.Select(); }

				strRetorno += "\n* Um código de pedido válido";
			}
			// At least one printer type must be checked; focus goes to the first missing field
			// only, since strRetorno is still empty then.
			if (!chkDual.Checked && !chkRemota.Checked && !chkReport.Checked)
			{
				if (strRetorno == "") { chkDual.Focus(); }

				strRetorno += "\n* Um tipo de impressão";
			}

			if (strRetorno != "") { Msg.Warning("Para prosseguir com a impressão é necessário ao menos:" + strRetorno); }

			return strRetorno != "";
		}

		private void rotinasImpressao()
		{
			string strTipo;

			// The chosen phrase is reused in every prompt, warning and log line below.
			if (tipoImpressao == Draberix.Solus.Data.enmTipoDoPedido.Orcamento) { strTipo = "a proposta"; } else { strTipo = "o pedido"; }

			try
			{
				int tentativas = 0;
				string strFalhas = "";
				bool bImpresso = false;

				// A blank or zero code in the text box falls back to the code given to the
				// constructor.
				Int32 iCodPedido = ConvertValue.ToInt(txtCodigo.Text) == 0 ? oCodigo : ConvertValue.ToInt(txtCodigo.Text);

				// One Print instance serves every attempt, and its MensagemErroImpressao feeds
				// both the retry prompt and the failure log.
				Print objImp = new Print(tipoImpressao, iCodPedido, idOrigem, "Reimpressao",oCodigoIfood);
				bImpresso = objImp.imprimir(chkDual.Checked, chkRemota.Checked, chkReport.Checked, -1);

				// Up to three more attempts after the first, each one only if the user agrees;
				// declining stops the loop with the failure still reported.
				while (!bImpresso && tentativas < 3)
				{
					if (Msg.Question("O(s) seguinte(s) erro(s) ocorreram ao tentar imprimir " + strTipo + ":\n\n" + objImp.MensagemErroImpressao + "\n Deseja tentar imprimir " + strTipo + " novamente?\n(Tentativa: " + (tentativas + 1).ToString() + "/3)"))
					{
						tentativas++;
						// Each accepted retry records the error shown just before it, numbered by
						// attempt. If the user declines the first prompt, strFalhas stays empty in
						// the log.
						strFalhas += "\n" + tentativas.ToString() + ": " + objImp.MensagemErroImpressao;
						bImpresso = objImp.imprimir(chkDual.Checked, chkRemota.Checked, chkReport.Checked, -1);
					}
					else { break; }
				}

				if (!bImpresso)
				{
					Msg.Warning("Aparentemente houve uma ou mais erros ao imprimir " + strTipo + ".\nPor favor, verifique se a impressora está OK e tente novamente!\n\nOBS.: Caso o erro persista, por favor, contate o suporte técnico!");
					// The log always says "3 tentativas", even when the user stopped earlier, and
					// it names oCodigo, not the code actually printed.
					Global.le.Save("Ocorreu uma falha ao imprimir " + strTipo + " nº " + this.oCodigo.ToString() + " e o(s) seguinte(s) erro(s) foi(ram) retornado(s) após 3 tentivas:\n" + strFalhas);
				}
			}
			catch (Exception e)
			{
				// Any exception while building Print or printing ends all attempts with one error
				// message and logs the exception.
				Msg.Error("Houve uma falha ao imprimir " + strTipo + "!");
				Global.le.Save("Ocorreu uma falha ao imprimir " + strTipo + "!", e);
			}
		}

		private void gravaConfig()
		{
			// Writes to the same three keys that preparaComponentes reads, then persists them with
			// Save.
			Global.Config.EditKey("PedidoDeliveryUsaDual", chkDual.Checked);
			Global.Config.EditKey("PedidoDeliveryUsaDualRemota", chkRemota.Checked);
			Global.Config.EditKey("PedidoDeliveryUsaReport", chkReport.Checked);
			Global.Config.Save();
		}

		private void preparaComponentes()
		{
			// Dual, DualRemota and DualReport keep the loaded config values so changes to the
			// checkboxes can be detected before saving.
			Dual = ((ConvertValue)Global.Config.Key("PedidoDeliveryUsaDual")).ToBool();
			DualRemota = ((ConvertValue)Global.Config.Key("PedidoDeliveryUsaDualRemota")).ToBool();
			DualReport = ((ConvertValue)Global.Config.Key("PedidoDeliveryUsaReport")).ToBool();
			chkDual.Checked = ((ConvertValue)Global.Config.Key("PedidoDeliveryUsaDual")).ToBool();
			chkRemota.Checked = ((ConvertValue)Global.Config.Key("PedidoDeliveryUsaDualRemota")).ToBool();
			chkReport.Checked = ((ConvertValue)Global.Config.Key("PedidoDeliveryUsaReport")).ToBool();
			// For non-delivery types the box is disabled, so this value is the code that gets
			// printed.
			txtCodigo.Text = oCodigo.ToString();
            txtCodigo.Select();
		}

		public bool VerificaAlteracaoMenuImpressao()
		{
			bool chkDualAtual = chkDual.Checked;
			bool chkRemotaAtual = chkRemota.Checked;
			bool chkReportAtual = chkReport.Checked;

			// True if any one of the three checkboxes differs from its loaded value.
			if (chkDualAtual != Dual || chkRemotaAtual != DualRemota || chkReportAtual != DualReport) { return true; }
			else { return false; }
		}




		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			//teclas de atalho para a janela
			switch (keyData)
			{
				// F11 confirms only while the button is enabled, and it returns true in both cases
				// so the key goes no further; other keys fall through to the base handler.
				case Keys.F11: if (btnConfirmar.Enabled) { ToConfirm(); } return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		public override void ToConfirm()
		{
			if (faltaPreencher()) { return; }

			// Saving asks first only when the choices changed; if unchanged, the same values are
			// written back without asking.
			if (VerificaAlteracaoMenuImpressao())
			{
				if (Msg.Question("Deseja Salvar as configurações de impressão de pedido?"))
				{
					gravaConfig();
				}
			}
			else { gravaConfig(); }

			// Printing runs whether or not the user agreed to save the settings.
			rotinasImpressao();

			base.ToConfirm();

			// Buttons are re-enabled after base.ToConfirm so the dialog stays usable when it
			// remains open after a print.
			btnConfirmar.Enabled = true;
			btnCancelar.Enabled = true;
		}

		private void iniciaFormulario()
		{
			// The order code can only be edited for delivery orders; for other types the given
			// code is used as it is.
			if (tipoImpressao == Draberix.Solus.Data.enmTipoDoPedido.Delivery) { txtCodigo.Enabled = true; }

			switch (tipoImpressao)
			{
				case Draberix.Solus.Data.enmTipoDoPedido.Orcamento:
					lblTipo.Text = "Proposta nº";
					Text = "Impressão de Proposta";
					// Hiding the checkbox does not change its Checked state, so a value loaded
					// from config still reaches imprimir.
					chkRemota.Visible = false;
					break;
				default:
					lblTipo.Text = "Pedido nº";
					Text = "Reimpressão de Pedido";
					break;
			}
		}

		private void frmImpressaoPedido_Load(object sender, EventArgs e)
		{
			// The config is read on every Load, so the baseline matches the stored values each
			// time the form opens.
			this.preparaComponentes();
		}

		private void txtCodPedido_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Calls ToConfirm directly, without the btnConfirmar.Enabled check that the F11
				// path applies.
				this.ToConfirm();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components owns txtCodigo, which was created with it in InitializeComponent.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpressao));
            this.chkDual = new System.Windows.Forms.CheckBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.txtCodigo = new Draberix.Controls.kcmTextBox(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkRemota = new System.Windows.Forms.CheckBox();
            this.chkReport = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.panel1);
            this.tbGeneral.Controls.Add(this.txtCodigo);
            this.tbGeneral.Controls.Add(this.lblTipo);
            this.tbGeneral.Size = new System.Drawing.Size(197, 135);
            this.tbGeneral.Text = "Tipo de Impressão";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(205, 161);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(123, 172);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(8, 172);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Imprimir F11";
            // 
            // chkDual
            // 
            this.chkDual.AutoSize = true;
            this.chkDual.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkDual.Location = new System.Drawing.Point(0, 0);
            this.chkDual.Name = "chkDual";
            this.chkDual.Size = new System.Drawing.Size(138, 17);
            this.chkDual.TabIndex = 2;
            this.chkDual.Text = "c/ &Dual";
            this.chkDual.UseVisualStyleBackColor = true;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(30, 14);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(53, 13);
            this.lblTipo.TabIndex = 0;
            this.lblTipo.Text = "Pedido nº";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AsDateTime = new System.DateTime(2011, 8, 31, 14, 55, 15, 782);
            this.txtCodigo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodigo.DestacaValorNegativo = false;
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Location = new System.Drawing.Point(33, 30);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodigo.Size = new System.Drawing.Size(90, 20);
            this.txtCodigo.TabIndex = 5;
            this.txtCodigo.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkReport);
            this.panel1.Controls.Add(this.chkRemota);
            this.panel1.Controls.Add(this.chkDual);
            this.panel1.Location = new System.Drawing.Point(33, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(138, 62);
            this.panel1.TabIndex = 6;
            // 
            // chkRemota
            // 
            this.chkRemota.AutoSize = true;
            this.chkRemota.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkRemota.Location = new System.Drawing.Point(0, 17);
            this.chkRemota.Name = "chkRemota";
            this.chkRemota.Size = new System.Drawing.Size(138, 17);
            this.chkRemota.TabIndex = 5;
            this.chkRemota.Text = "c/ Dual &Remota";
            this.chkRemota.UseVisualStyleBackColor = true;
            // 
            // chkReport
            // 
            this.chkReport.AutoSize = true;
            this.chkReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkReport.Location = new System.Drawing.Point(0, 34);
            this.chkReport.Name = "chkReport";
            this.chkReport.Size = new System.Drawing.Size(138, 17);
            this.chkReport.TabIndex = 6;
            this.chkReport.Text = "c/ Re&port";
            this.chkReport.UseVisualStyleBackColor = true;
            // 
            // frmImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(221, 203);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImpressao";
            this.Text = "Impressão de Pedido";
            this.Load += new System.EventHandler(this.frmImpressaoPedido_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
		}
	}
}
