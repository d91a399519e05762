/*
 * Edits one order template: a name of at most 30 characters and three flags for stock write-off,
 * financial posting and inactive. On Load, insert mode shows a newly generated code in lblCod,
 * while update mode loads the record for ID; the chosen mode is kept in crud. Confirming runs
 * gravaValores, which rejects a blank name or one another code already uses. It then saves through
 * bsCDTEMPLATEPEDIDO and sets ID.CentralObject to the code. Only a successful save lets the base
 * confirmation run.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using Draberix.Class;
using Draberix.Database;
using Draberix.Forms;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Notify;
using Draberix.Params;
using Draberix.Report;
using Draberix.Security;
using Draberix.Solus;
using Draberix.Solus.Param;
using Draberix.Sql_Assistant;
using Draberix.Dialog;

namespace SOLNOREN.Formularios.OUTROS
{
    public class frmTemplatePedido : Draberix.Models.mdlBaseEdit
    {
        //modo de gravação do registro - insert ou update
        Draberix.Sql_Assistant.enmCrud crud = enmCrud.Insert;
        private System.Windows.Forms.CheckBox chkPermiteLancFin;
        private System.Windows.Forms.CheckBox chkPermiteBaixarEstq;
        private System.ComponentModel.IContainer components = null;
        private Draberix.Controls.kcmTextBox txtNomeTemplate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.Label lblCont;

        public frmTemplatePedido()
        {
            InitializeComponent();
        }
        //Carrega os valores da tabela na alteração
        private void carregaValoresAlteracao()
        {
            //Abre o bs de CDTEMPLATEPEDIDO
            bsCDTEMPLATEPEDIDO bsCDTEMPLATEPEDIDO = new bsCDTEMPLATEPEDIDO(Global.db, Global.sqlAst);
            // The record is opened by the code held in ID, and its fields are then copied into the
            // controls.
            bsCDTEMPLATEPEDIDO.Open(ID.ToInt());
            lblCod.Text = bsCDTEMPLATEPEDIDO.Tab.CODTEMPLATE.ToString();
            txtNomeTemplate.Text = bsCDTEMPLATEPEDIDO.Tab.NOMETEMPLATE;
            chkPermiteBaixarEstq.Checked = bsCDTEMPLATEPEDIDO.Tab.BAIXAESTOQUE;
            chkPermiteLancFin.Checked = bsCDTEMPLATEPEDIDO.Tab.LANCAFINANCEIRO;
            chkInativo.Checked = bsCDTEMPLATEPEDIDO.Tab.INATIVO;
        }
        //Validação de nome para não ter iguais
        private bool existeNomeTemplate(string nome, int cod)
        {
            // The template's own code is excluded, so editing template 5 and keeping its name
            // counts 0 rows, while another template with that name counts 1.
            int count = Global.db.SQL(@"SELECT COUNT(*) FROM CDTEMPLATEPEDIDO WHERE NOMETEMPLATE = " + Global.dbu.QuotedStr(nome) + " AND CODTEMPLATE <> " + cod.ToString()).ToInt();
            if (count > 0)
            { return true; }
            else return false;
        }
        //Grava os valores na Tabela
        private bool gravaValores()
        {
            // The required-field check runs first, so the duplicate query only runs for a
            // non-empty name.
            if (!faltaPreencher()) //Se não estiver faltando informações obrigatórias...
            {
                // The name is trimmed for this check, and lblCod supplies the code to exclude.
                if (!existeNomeTemplate(txtNomeTemplate.Text.Trim(), lblCod.Text.ToInt())) //Se não existir nomes iguais no valor...
                {

                    //Abre o bs CDTEMPLATEPEDIDO
                    bsCDTEMPLATEPEDIDO bs = new bsCDTEMPLATEPEDIDO(Global.db, Global.sqlAst);

                    //Declarações de variaveis que serão salvas no banco
                    bs.Tab.CODTEMPLATE = lblCod.Text.ToInt();
                    bs.Tab.BAIXAESTOQUE = chkPermiteBaixarEstq.Checked;
                    bs.Tab.INATIVO = chkInativo.Checked;
                    bs.Tab.LANCAFINANCEIRO = chkPermiteLancFin.Checked;
                    bs.Tab.NOMETEMPLATE = txtNomeTemplate.Text;

                    // crud was set in Load and chooses insert or update; CODTEMPLATE comes from
                    // lblCod in both cases.
                    bool ret = bs.Save(crud);
                    // Set after every save attempt, whatever ret is.
                    ID.CentralObject = bs.Tab.CODTEMPLATE;
                    return ret;
                }
                else
                { Msg.Information("Já existe um template com esse nome!"); }
            }
            // Reached when a field is missing or the name is taken, so ToConfirm does not call the
            // base.
            return false;
        }
        //Verifica se falta informações obrigatórias
        private bool faltaPreencher()
        {
            string sRetorno = "";
            // Only a fully empty text counts as missing; a name of spaces passes here.
            if (txtNomeTemplate.Text == "")
            {
                // Focus goes only to the first missing field, since sRetorno is empty only before
                // the first message is appended.
                if (sRetorno == "") txtNomeTemplate.Select();
                sRetorno = sRetorno + "\nUm código de cliente válido!;";
            }
            if (sRetorno != "")
                Msg.Warning("Falta preencher:\n" + sRetorno);
            return sRetorno != "";
        }

        private void frmTemplatePedido_Load(object sender, EventArgs e)
        {
            if (this.StatusForm == enmStatusForm.Insert) //se tiver inserindo...
            {
                this.Text = "Cadastro de Templates de Pedido";
                // The code is generated when the form opens and shown in lblCod; the duplicate
                // check and the save both read it from there.
                lblCod.Text = Global.dbu.GeneratorID("CDTEMPLATEPEDIDO", "CODTEMPLATE").ToString();
                crud = enmCrud.Insert;
            }
            else //se tiver alterando...
            {
                this.Text = "Alteração de Templates de Pedido";
                carregaValoresAlteracao();
                crud = enmCrud.Update;
            }
            txtNomeTemplate.Focus();
            txtNomeTemplate.Select();
        }
        /// <summary>
        /// The base confirmation runs only when gravaValores returns true.
        /// </summary>
        public override void ToConfirm()
        {
            if (gravaValores())
                base.ToConfirm();
        }

        private void txtNomeTemplate_TextChanged(object sender, EventArgs e)
        {
            // For example, 12 characters show "12/30". MaxLength is 30, so the counter turns red
            // only once the limit is reached.
            lblCont.Text = txtNomeTemplate.Text.Length.ToString() + "/30";
            if (txtNomeTemplate.Text.Length == 30)
                lblCont.ForeColor = Color.Red;
            else
                lblCont.ForeColor = Color.Black;
        }

        /// <summary>
        /// Enter moves focus along the chain stock, financial, inactive, confirm.
        /// </summary>
        private void chkPermiteBaixarEstq_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                chkPermiteLancFin.Select();
        }

        private void chkPermiteLancFin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                chkInativo.Select();
        }

        private void chkInativo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                btnConfirmar.Select();
        }

        #region Pattern

        protected override void Dispose(bool disposing)
        {
            // components holds the text box, so it is disposed here before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the name box, the code label, the counter and the three checkboxes to tbGeneral.
        /// tbGeneral, tcEdit and both buttons come from the base form, and the key handlers and the
        /// Load handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCod = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkPermiteBaixarEstq = new System.Windows.Forms.CheckBox();
            this.chkPermiteLancFin = new System.Windows.Forms.CheckBox();
            this.txtNomeTemplate = new Draberix.Controls.kcmTextBox(this.components);
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.lblCont = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblCont);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.chkPermiteLancFin);
            this.tbGeneral.Controls.Add(this.chkPermiteBaixarEstq);
            this.tbGeneral.Controls.Add(this.txtNomeTemplate);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.lblCod);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(549, 123);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(557, 149);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(475, 166);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(379, 166);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cód. Template:";
            // 
            // lblCod
            // 
            this.lblCod.AutoSize = true;
            this.lblCod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCod.Location = new System.Drawing.Point(100, 12);
            this.lblCod.Name = "lblCod";
            this.lblCod.Size = new System.Drawing.Size(14, 13);
            this.lblCod.TabIndex = 1;
            this.lblCod.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Nome Template:";
            //
            // txtNomeTemplate
            // 
            this.txtNomeTemplate.AsDateTime = new System.DateTime(2009, 7, 10, 17, 50, 44, 765);
            this.txtNomeTemplate.AsDecimal = 0M;
            this.txtNomeTemplate.DestacaValorNegativo = false;
            this.txtNomeTemplate.Location = new System.Drawing.Point(106, 34);
            this.txtNomeTemplate.MaxLength = 30;
            this.txtNomeTemplate.Name = "txtNomeTemplate";
            this.txtNomeTemplate.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNomeTemplate.Size = new System.Drawing.Size(418, 20);
            this.txtNomeTemplate.TabIndex = 3;
            this.txtNomeTemplate.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtNomeTemplate.TextChanged += new System.EventHandler(this.txtNomeTemplate_TextChanged);
            // 
            // chkPermiteBaixarEstq
            // 
            this.chkPermiteBaixarEstq.AutoSize = true;
            this.chkPermiteBaixarEstq.Location = new System.Drawing.Point(106, 90);
            this.chkPermiteBaixarEstq.Name = "chkPermiteBaixarEstq";
            this.chkPermiteBaixarEstq.Size = new System.Drawing.Size(133, 17);
            this.chkPermiteBaixarEstq.TabIndex = 6;
            this.chkPermiteBaixarEstq.Text = "Permite baixar estoque";
            this.chkPermiteBaixarEstq.UseVisualStyleBackColor = true;
            this.chkPermiteBaixarEstq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkPermiteBaixarEstq_KeyDown);
            // 
            // chkPermiteLancFin
            // 
            this.chkPermiteLancFin.AutoSize = true;
            this.chkPermiteLancFin.Location = new System.Drawing.Point(106, 67);
            this.chkPermiteLancFin.Name = "chkPermiteLancFin";
            this.chkPermiteLancFin.Size = new System.Drawing.Size(157, 17);
            this.chkPermiteLancFin.TabIndex = 5;
            this.chkPermiteLancFin.Text = "Permite lançar no financeiro";
            this.chkPermiteLancFin.UseVisualStyleBackColor = true;
            this.chkPermiteLancFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkPermiteLancFin_KeyDown);
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(463, 60);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 7;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            this.chkInativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkInativo_KeyDown);
            // 
            // lblCont
            // 
            this.lblCont.AutoSize = true;
            this.lblCont.Location = new System.Drawing.Point(498, 19);
            this.lblCont.Name = "lblCont";
            this.lblCont.Size = new System.Drawing.Size(30, 13);
            this.lblCont.TabIndex = 4;
            this.lblCont.Text = "0/30";
            // 
            // frmTemplatePedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 195);
            this.Name = "frmTemplatePedido";
            this.Text = "Cadastro/Alteração de Templates de Pedido";
            this.Load += new System.EventHandler(this.frmTemplatePedido_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
