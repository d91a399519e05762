/*
 * Lets the user pick a proposal whose STATUS is 'AB', shows its client, dates and total, and on
 * confirmation sets its STATUS to 'BT' with the current user's code. A code can be typed, then
 * loaded by Enter or by leaving the field, or chosen in a search dialog opened by the lookup
 * button, which passes zero to buscaProposta. buscaProposta only fills the read-only display
 * fields. ToConfirm checks the proposal again with existeProposta, asks for confirmation, requires
 * an administrator login and then runs the update. A missing proposal or an empty code clears
 * every field through clearObjects.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Draberix.Class;
using Draberix.Dialog;
using Draberix.Forms;

namespace SOLNOREN.Proposta
{
    public class frmBaixaProposta : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Releases the container holding the kcmTextBoxes created in InitializeComponent before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtValor = new Draberix.Controls.kcmTextBox(this.components);
            this.txtDtValidade = new Draberix.Controls.kcmTextBox(this.components);
            this.txtDtEmissao = new Draberix.Controls.kcmTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.btnBuscaPedido = new System.Windows.Forms.Button();
            this.txtCodProposta = new Draberix.Controls.kcmTextBox(this.components);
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
            this.tbGeneral.Size = new System.Drawing.Size(486, 118);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(494, 144);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(413, 155);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(319, 155);
            // 
            // txtValor
            // 
            this.txtValor.AsDateTime = new System.DateTime(2010, 5, 13, 7, 22, 34, 550);
            this.txtValor.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtValor.DestacaValorNegativo = false;
            this.txtValor.Enabled = false;
            this.txtValor.Location = new System.Drawing.Point(379, 76);
            this.txtValor.Name = "txtValor";
            this.txtValor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValor.Size = new System.Drawing.Size(91, 20);
            this.txtValor.TabIndex = 21;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDtValidade
            // 
            this.txtDtValidade.AsDateTime = new System.DateTime(2010, 5, 13, 7, 22, 34, 550);
            this.txtDtValidade.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtValidade.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtDtValidade.DestacaValorNegativo = false;
            this.txtDtValidade.Enabled = false;
            this.txtDtValidade.Location = new System.Drawing.Point(127, 76);
            this.txtDtValidade.Name = "txtDtValidade";
            this.txtDtValidade.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtValidade.Size = new System.Drawing.Size(91, 20);
            this.txtDtValidade.TabIndex = 19;
            this.txtDtValidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtValidade.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDtEmissao
            // 
            this.txtDtEmissao.AsDateTime = new System.DateTime(2010, 5, 13, 7, 22, 34, 566);
            this.txtDtEmissao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtEmissao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtDtEmissao.BackColor = System.Drawing.SystemColors.Window;
            this.txtDtEmissao.DestacaValorNegativo = false;
            this.txtDtEmissao.Enabled = false;
            this.txtDtEmissao.Location = new System.Drawing.Point(19, 76);
            this.txtDtEmissao.Name = "txtDtEmissao";
            this.txtDtEmissao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtEmissao.Size = new System.Drawing.Size(91, 20);
            this.txtDtEmissao.TabIndex = 17;
            this.txtDtEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtEmissao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(124, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Data Validade ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Cód. Proposta";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(124, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Cliente";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(376, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Valor ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Data Emissão ";
            // 
            // lblCliente
            // 
            this.lblCliente.BackColor = System.Drawing.Color.Ivory;
            this.lblCliente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(127, 31);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(343, 19);
            this.lblCliente.TabIndex = 15;
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBuscaPedido
            // 
            this.btnBuscaPedido.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnBuscaPedido.Location = new System.Drawing.Point(90, 29);
            this.btnBuscaPedido.Name = "btnBuscaPedido";
            this.btnBuscaPedido.Size = new System.Drawing.Size(31, 24);
            this.btnBuscaPedido.TabIndex = 13;
            this.btnBuscaPedido.UseVisualStyleBackColor = true;
            this.btnBuscaPedido.Click += new System.EventHandler(this.btnBuscaPedido_Click);
            // 
            // txtCodProposta
            // 
            this.txtCodProposta.AsDateTime = new System.DateTime(2010, 5, 13, 7, 26, 8, 454);
            this.txtCodProposta.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodProposta.AutoFormat = false;
            this.txtCodProposta.AutoSelectNextControl = false;
            this.txtCodProposta.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodProposta.DestacaValorNegativo = false;
            this.txtCodProposta.Location = new System.Drawing.Point(19, 31);
            this.txtCodProposta.MaxLength = 10;
            this.txtCodProposta.Name = "txtCodProposta";
            this.txtCodProposta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodProposta.Size = new System.Drawing.Size(66, 20);
            this.txtCodProposta.TabIndex = 12;
            this.txtCodProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodProposta.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodProposta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodProposta_KeyDown);
            this.txtCodProposta.Leave += new System.EventHandler(this.txtCodProposta_Leave);
            // 
            // frmBaixaProposta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 184);
            this.Name = "frmBaixaProposta";
            this.Text = "Baixa de Proposta";
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Draberix.Controls.kcmTextBox txtValor;
        private Draberix.Controls.kcmTextBox txtDtValidade;
        private Draberix.Controls.kcmTextBox txtDtEmissao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Button btnBuscaPedido;
        private Draberix.Controls.kcmTextBox txtCodProposta;
        private System.ComponentModel.IContainer components = null;

        #region .:: Construtores ::.

        public frmBaixaProposta()
        {
            InitializeComponent();
        }
               
        #endregion
        

        #region .:: Métodos Internos ::.
        
        /// <summary>
        /// Busca Propostas com condição AB,
        /// passando o código localiza as informações referentes a ela,
        /// caso sejã zero (0), busca de acordo com os critérios passados
        /// </summary>
        /// <param name="codProposta"></param>
        private void buscaProposta(int codProposta)
        {
            // Zero means no code was given, so a search dialog is shown instead; if the user
            // cancels it, codProposta stays zero and the lookup below is skipped, leaving the
            // fields unchanged.
            if (codProposta == 0)
            {
                AdvancedQuery querySearch = new AdvancedQuery(Global.db, "frmCancelamentoProposta", "Pesquisa de Propostas");

                querySearch.Sql = @"SELECT P.CODPROPOSTA,C.RAZAOSOCIAL,C.FANTASIA,P.STATUS,P.DTEMISSAO,P.DTVALIDADE,  P.VLRTOTAL,P.OBS FROM PROPOSTA P INNER JOIN CDCLIENTES C ON P.CODCLI = C.CODCLI ";

                // Limits the dialog to rows with STATUS 'AB', the same condition the direct lookup
                // below uses.
                querySearch.AditionalFilter = @" STATUS = 'AB' ";

                querySearch.Text = "Pesquisa de Propostas";
                querySearch.AddColumn("Código", "P.CODPROPOSTA", 50);
                querySearch.AddColumn("Razão Social", "C.RAZAOSOCIAL", 200);
                querySearch.AddColumn("Fantasia", "C.FANTASIA", 200);
                querySearch.AddColumn("Status", "P.STATUS", 50);
                querySearch.AddColumn("Dt.Emissão", "P.DTEMISSAO", 80);
                querySearch.AddColumn("Dt.Validade", "P.DTVALIDADE", 80);
                querySearch.AddColumn("Vlr.Total", "P.VLRTOTAL", 100, HorizontalAlignment.Left, "#,##0.00");
                querySearch.AddColumn("Observação", "P.OBS", 250);
                querySearch.Table = "PROPOSTA";
                if (querySearch.Confirmed())
                    codProposta = querySearch.ID.ToInt();
            }
            

            // Runs both for a typed code and for one picked in the dialog. The query also requires
            // STATUS 'AB', so a proposal with any other status is treated as not existing: code 15
            // with STATUS 'BT' returns no row and shows the warning.
            if (codProposta != 0)
            {
                DataSet data = Global.db.AsDataset("SELECT P.CODPROPOSTA,C.CODCLI,C.RAZAOSOCIAL,C.FANTASIA,P.STATUS,P.DTEMISSAO,P.DTVALIDADE,  P.VLRTOTAL FROM PROPOSTA P INNER JOIN CDCLIENTES C ON P.CODCLI = C.CODCLI WHERE STATUS = 'AB' AND CODPROPOSTA = " + codProposta.ToString());

                if (data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
                {
                    // The code box is rewritten with the stored value, so it matches the displayed
                    // client, dates and total.
                    txtCodProposta.AsInt = Draberix.Class.ConvertValue.ToInt("CODPROPOSTA", data);
                    lblCliente.Text = Draberix.Class.ConvertValue.ToString("RAZAOSOCIAL", data);
                    txtDtEmissao.AsDateTime = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", data);
                    txtDtValidade.AsDateTime = Draberix.Class.ConvertValue.ToDateTime("DTVALIDADE", data);
                    txtValor.AsDecimal = Draberix.Class.ConvertValue.ToDecimal("VLRTOTAL", data);                   
                }
                else
                {
                    // Clears every field, including the code the user typed, so no stale data
                    // stays on screen.
                    Msg.Warning("Não existe nenhuma proposta com este código!");
                    clearObjects();
                }
            }
        }

        /// <summary>
        /// The WHERE clause filters only by code, so restricting the update to 'AB' proposals
        /// depends on ToConfirm calling existeProposta first. Returns whatever ToModify reports.
        /// </summary>
        private bool cancelaProposta(int codProposta)
        {
            bool ok = false;
            ok = Global.db.ToModify(@"UPDATE PROPOSTA SET STATUS = 'BT', CODUSUARIO = " + Draberix.Solus.Usr.Codigo.ToString() +
                                    " WHERE CODPROPOSTA = " + codProposta.ToString());
            return ok;
        }

        private void clearObjects()
        {
            txtCodProposta.Clear();
            lblCliente.Text = "";
            txtDtEmissao.Clear();
            txtDtValidade.Clear();
            txtValor.Clear();
        }

        /// <summary>
        /// True when at least one row has this code and STATUS 'AB'.
        /// </summary>
        private bool existeProposta(int codProposta)
        {
            bool ok = Global.db.SQL(@"SELECT COUNT(*) FROM PROPOSTA WHERE STATUS = 'AB' AND CODPROPOSTA = " + codProposta.ToString()).ToInt() > 0;

            return ok;
        }
        #endregion

        public override void ToConfirm()
        {
            // The database is queried again instead of relying on the displayed fields, so a
            // proposal whose status changed after it was loaded is reported as not found.
            if (txtCodProposta.AsInt != 0 && existeProposta(txtCodProposta.AsInt))
            {
                if (Msg.Question("Esta operação irá baixar a proposta " + txtCodProposta.AsInt.ToString() + "!\nTem certeza que deseja prosseguir?"))
                { 
                    // An administrator login is required; if Show returns false, nothing is
                    // updated and the loaded data stays on the form.
                    Draberix.Solus.LoginAdm lg = new Draberix.Solus.LoginAdm(Global.db, Global.dbu);
                    if(lg.Show())
                    {
                        if (cancelaProposta(txtCodProposta.AsInt))
                        {
                            Msg.Information("Operação realizada com sucesso!");
                            // The base confirmation runs only after the update succeeds; on
                            // failure the form keeps its data and shows an error.
                            base.ToConfirm();
                        }
                        else
                            Msg.Error("Não foi possível realizar a baixa da proposta!" + txtCodProposta.AsInt.ToString() + ". Verificar Log de erro!");
                    }
                }
            }
            else if (txtCodProposta.AsInt == 0)
            {
                // No code was selected, so there is nothing to update.
                Msg.Information("Por favor, selecione uma proposta para realizar a baixa!");
                clearObjects();
            }
            else
            {
                // The code is nonzero but has no 'AB' proposal.
                Msg.Information("Não foi possível encontrar a proposta informada!");
                clearObjects();
            }
        }

        private void btnBuscaPedido_Click(object sender, EventArgs e)
        {
            // Resetting the code to zero makes buscaProposta open the search dialog even if a code
            // was already typed.
            txtCodProposta.AsInt = 0;
            buscaProposta(txtCodProposta.AsInt);
        }

        private void txtCodProposta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the typed code; with an empty or zero code it opens the search dialog.
            if (e.KeyCode == Keys.Return)
            {
                buscaProposta(txtCodProposta.AsInt);
            }
        }

        private void txtCodProposta_Leave(object sender, EventArgs e)
        {
            // A zero code is skipped here, so tabbing through an empty field does not open the
            // search dialog.
            if (txtCodProposta.AsInt != 0)
            {
                buscaProposta(txtCodProposta.AsInt);
            }
        }

        private void frmCancelamentoProposta_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the proposal code field.
            txtCodProposta.Select();
        }
    }
}
