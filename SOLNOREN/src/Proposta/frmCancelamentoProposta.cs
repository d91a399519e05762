/*
 * Shows a screen where a user picks a proposal with status 'AB', reviews its client, dates and
 * total, and then marks it 'CA'. buscaProposta loads one proposal into the read-only fields. It
 * runs from the search button, from Enter in the code box, or when focus leaves a non-zero code.
 * On confirm, ToConfirm checks again that the proposal is still open, asks the user to confirm,
 * requires an administrator login, and then runs cancelaProposta. The base form's confirm step
 * runs only if that update succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Solus;

namespace SOLNOREN.Proposta
{
    public class frmCancelamentoProposta : Draberix.Models.mdlBaseEdit
    {
        private Label label7;
        private Label label6;
        private Label label3;
        private Label label2;
        private Label lblCliente;
        private Button btnBuscaPedido;
        private Draberix.Controls.kcmTextBox txtCodProposta;
        private Label label4;
        private Draberix.Controls.kcmTextBox txtValor;
        private Draberix.Controls.kcmTextBox txtDtValidade;
        private Draberix.Controls.kcmTextBox txtDtEmissao;
        /// <summary>
        /// Owns the kcmTextBox controls created with it in InitializeComponent; Dispose releases
        /// them.
        /// </summary>
        private IContainer components = null;

        public frmCancelamentoProposta()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A code of zero opens the search dialog first. If the user cancels it, the code stays
        /// zero and nothing is loaded or cleared.
        /// </summary>
        private void buscaProposta(int codProposta)
        {

            if (codProposta == 0)
            {
                AdvancedQuery query = new AdvancedQuery(Global.db, "frmCancelamentoProposta", "Pesquisa de Propostas");
                query.Sql = "SELECT P.CODPROPOSTA,C.RAZAOSOCIAL,C.FANTASIA,P.STATUS,P.DTEMISSAO,P.DTVALIDADE,  P.VLRTOTAL,P.OBS FROM PROPOSTA P INNER JOIN CDCLIENTES C ON P.CODCLI = C.CODCLI ";
                query.AditionalFilter = " STATUS = 'AB' ";
                query.Text = "Pesquisa de Propostas";
                query.AddColumn("Código", "P.CODPROPOSTA", 50);
                query.AddColumn("Razão Social", "C.RAZAOSOCIAL", 200);
                query.AddColumn("Fantasia", "C.FANTASIA", 200);
                query.AddColumn("Status", "P.STATUS", 50);
                query.AddColumn("Dt.Emissão", "P.DTEMISSAO", 80);
                query.AddColumn("Dt.Validade", "P.DTVALIDADE", 80);
                query.AddColumn("Vlr.Total", "P.VLRTOTAL", 100, HorizontalAlignment.Left, "#,##0.00");
                query.AddColumn("Observação", "P.OBS", 250);

                query.Table = "PROPOSTA";
                // The chosen row's ID replaces the zero code, so the lookup below runs for the
                // picked proposal.
                if (query.Confirmed())
                {
                    codProposta = query.ID.ToInt();
                }
            }


            if (codProposta != 0)
            {

                // The query filters on STATUS = 'AB', so a code that exists but is already
                // cancelled lands in the "not found" branch below.
                DataSet propostas = Global.db.AsDataset("SELECT P.CODPROPOSTA,C.CODCLI,C.RAZAOSOCIAL,C.FANTASIA,P.STATUS,P.DTEMISSAO,P.DTVALIDADE,  P.VLRTOTAL FROM PROPOSTA P INNER JOIN CDCLIENTES C ON P.CODCLI = C.CODCLI WHERE STATUS = 'AB' AND CODPROPOSTA = " + codProposta);
                // Checks both the table count and the row count, so an empty result set and a
                // missing table both give the warning.
                if ((propostas.Tables.Count > 0) && (propostas.Tables[0].Rows.Count > 0))
                {
                    txtCodProposta.AsInt = ConvertValue.ToInt("CODPROPOSTA", propostas);
                    lblCliente.Text = ConvertValue.ToString("RAZAOSOCIAL", propostas);
                    txtDtEmissao.AsDateTime = ConvertValue.ToDateTime("DTEMISSAO", propostas);
                    txtDtValidade.AsDateTime = ConvertValue.ToDateTime("DTVALIDADE", propostas);
                    txtValor.AsDecimal = ConvertValue.ToDecimal("VLRTOTAL", propostas);

                }
                else
                {
                    Msg.Warning("Não existe nenhuma proposta com este código!");
                    // Clearing keeps a stale client or total from being shown beside a code that
                    // failed to load.
                    clearObjects();
                }

            }

        }

        /// <summary>
        /// Returns whatever ToModify reports, stamping the current Usr.Codigo on the row. It does
        /// not check the status itself; ToConfirm calls existeProposta first.
        /// </summary>
        private bool cancelaProposta(int codProposta)
        {
            bool ret = false;
            ret = Global.db.ToModify("UPDATE PROPOSTA SET STATUS = 'CA', CODUSUARIO = " + Usr.Codigo + " WHERE CODPROPOSTA = " + codProposta);

            return ret;

        }

        private void clearObjects()
        {
            txtCodProposta.Clear();
            lblCliente.Text = "";
            txtDtEmissao.Clear();
            txtDtValidade.Clear();
            txtValor.Clear();
        }

        private bool existeProposta(int codProposta)
        {
            // Counts only 'AB' rows, so any other status reads as not existing.
            bool ret = Global.db.SQL("SELECT COUNT(*) FROM PROPOSTA WHERE STATUS = 'AB' AND CODPROPOSTA = " + codProposta).ToInt() > 0;
            return ret;
        }


        public override void ToConfirm()
        {
            // Queries again instead of trusting the loaded fields, because the proposal's status
            // may have changed since it was shown.
            if ((txtCodProposta.AsInt != 0) && (this.existeProposta(txtCodProposta.AsInt)))
            {
                if (Msg.Question("Esta operação irá cancelar a proposta " + txtCodProposta.AsInt + "!\nTem certeza que deseja prosseguir?"))
                {
                    LoginAdm login = new LoginAdm(Global.db, Global.dbu);
                    // If the user declines the question or the login fails, the fields stay as
                    // they are and no message is shown.
                    if (login.Show())
                    {
                        if (this.cancelaProposta(txtCodProposta.AsInt))
                        {
                            Msg.Information("Operação realizada com sucesso!");
                            // The base confirm step runs only after a successful update, so a
                            // failure leaves the form open with its data.
                            base.ToConfirm();
                        }
                        else
                        {
                            Msg.Error("Não foi possível cancelar a proposta " + txtCodProposta.AsInt + ". Verificar Log de erro!");
                        }
                    }
                }
            }
            else if (txtCodProposta.AsInt == 0)
            {
                Msg.Information("Por favor, selecione uma proposta para cancelar!");
                this.clearObjects();
            }
            else
            {
                Msg.Information("Não foi possível encontrar a proposta informada!");
                this.clearObjects();
            }

        }



        private void btnBuscaPedido_Click(object sender, EventArgs e)
        {
            // Zeroing the code makes buscaProposta open the search dialog even if a code was
            // typed.
            txtCodProposta.AsInt = 0;
            buscaProposta(txtCodProposta.AsInt);

        }

        private void txtCodProposta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on an empty code (zero) also opens the search dialog.
                buscaProposta(txtCodProposta.AsInt);
            }
        }

        private void txtCodProposta_Leave(object sender, EventArgs e)
        {
            // Skipping zero keeps the search dialog from popping up when the user just tabs past
            // an empty field.
            if (txtCodProposta.AsInt != 0)
                buscaProposta(txtCodProposta.AsInt);

        }

        private void frmCancelamentoProposta_Load(object sender, EventArgs e)
        {
            // Puts focus on the code box so the user can type or press Enter right away.
            txtCodProposta.Select();
        }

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
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.btnBuscaPedido = new System.Windows.Forms.Button();
            this.txtCodProposta = new Draberix.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtDtEmissao = new Draberix.Controls.kcmTextBox(this.components);
            this.txtDtValidade = new Draberix.Controls.kcmTextBox(this.components);
            this.txtValor = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtValor);
            this.tbGeneral.Controls.Add(this.txtDtValidade);
            this.tbGeneral.Controls.Add(this.txtDtEmissao);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.lblCliente);
            this.tbGeneral.Controls.Add(this.btnBuscaPedido);
            this.tbGeneral.Controls.Add(this.txtCodProposta);
            this.tbGeneral.Size = new System.Drawing.Size(487, 117);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(495, 143);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(413, 155);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(319, 155);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Cód. Proposta";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(122, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Cliente";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(374, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Valor ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Data Emissão ";
            // 
            // lblCliente
            // 
            this.lblCliente.BackColor = System.Drawing.Color.Ivory;
            this.lblCliente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCliente.Location = new System.Drawing.Point(125, 33);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(343, 19);
            this.lblCliente.TabIndex = 4;
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBuscaPedido
            // 
            this.btnBuscaPedido.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnBuscaPedido.Location = new System.Drawing.Point(88, 31);
            this.btnBuscaPedido.Name = "btnBuscaPedido";
            this.btnBuscaPedido.Size = new System.Drawing.Size(31, 24);
            this.btnBuscaPedido.TabIndex = 2;
            this.btnBuscaPedido.UseVisualStyleBackColor = true;
            this.btnBuscaPedido.Click += new System.EventHandler(this.btnBuscaPedido_Click);
            // 
            // txtCodProposta
            // 
            this.txtCodProposta.AsDateTime = new System.DateTime(2010, 5, 13, 7, 22, 50, 269);
            this.txtCodProposta.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodProposta.AutoFormat = false;
            this.txtCodProposta.AutoSelectNextControl = false;
            this.txtCodProposta.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodProposta.DestacaValorNegativo = false;
            this.txtCodProposta.Location = new System.Drawing.Point(17, 33);
            this.txtCodProposta.MaxLength = 10;
            this.txtCodProposta.Name = "txtCodProposta";
            this.txtCodProposta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodProposta.Size = new System.Drawing.Size(66, 20);
            this.txtCodProposta.TabIndex = 1;
            this.txtCodProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodProposta.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodProposta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodProposta_KeyDown);
            this.txtCodProposta.Leave += new System.EventHandler(this.txtCodProposta_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(122, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Data Validade ";
            // 
            // txtDtEmissao
            // 
            this.txtDtEmissao.AsDateTime = new System.DateTime(2010, 5, 13, 7, 22, 50, 206);
            this.txtDtEmissao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtEmissao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.DateTime;
            this.txtDtEmissao.BackColor = System.Drawing.SystemColors.Window;
            this.txtDtEmissao.DestacaValorNegativo = false;
            this.txtDtEmissao.Enabled = false;
            this.txtDtEmissao.Location = new System.Drawing.Point(17, 78);
            this.txtDtEmissao.Name = "txtDtEmissao";
            this.txtDtEmissao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtEmissao.Size = new System.Drawing.Size(91, 20);
            this.txtDtEmissao.TabIndex = 6;
            this.txtDtEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtEmissao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDtValidade
            // 
            this.txtDtValidade.AsDateTime = new System.DateTime(2010, 5, 13, 7, 22, 50, 206);
            this.txtDtValidade.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtValidade.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.DateTime;
            this.txtDtValidade.DestacaValorNegativo = false;
            this.txtDtValidade.Enabled = false;
            this.txtDtValidade.Location = new System.Drawing.Point(125, 78);
            this.txtDtValidade.Name = "txtDtValidade";
            this.txtDtValidade.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtValidade.Size = new System.Drawing.Size(91, 20);
            this.txtDtValidade.TabIndex = 8;
            this.txtDtValidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtValidade.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtValor
            // 
            this.txtValor.AsDateTime = new System.DateTime(2010, 5, 13, 7, 22, 50, 191);
            this.txtValor.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtValor.DestacaValorNegativo = false;
            this.txtValor.Enabled = false;
            this.txtValor.Location = new System.Drawing.Point(377, 78);
            this.txtValor.Name = "txtValor";
            this.txtValor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValor.Size = new System.Drawing.Size(91, 20);
            this.txtValor.TabIndex = 10;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // frmCancelamentoProposta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 184);
            this.Name = "frmCancelamentoProposta";
            this.Text = "Cancelamento de Proposta";
            this.Load += new System.EventHandler(this.frmCancelamentoProposta_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }



    }
}
