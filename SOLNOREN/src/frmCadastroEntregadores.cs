/*
 * A form that edits one CDENTREGADORES row (name, notes, inactive flag, password), plus a static
 * launcher that lists the table in a Register grid. On load the form either draws a new ID or
 * opens the existing row, depending on StatusForm. Leaving the password box sends focus to the
 * confirmation box, whose Leave handler checks that both boxes match and shows a status message.
 * ToConfirm checks the required fields, writes the controls into bsEntregadores.Tab, saves, and
 * calls base.ToConfirm only when Save returns true. The password is written only on insert or when
 * one was typed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Draberix.Forms;
using Draberix.Models;

using Draberix.Database;
using Draberix.Controls;
using Draberix.Sql_Assistant;

namespace SOLNOREN
{
    public class frmCadastroEntregadores : mdlBaseEdit
    {
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtNomeColaborador;
        private System.Windows.Forms.Label label2;
        private Draberix.Controls.kcmTextBox txtObs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblConfirma;
        private System.Windows.Forms.Label label4;
        private Draberix.Controls.kcmTextBox txtConfirmaSenha;
        private System.Windows.Forms.Label label7;
        private Draberix.Controls.kcmTextBox txtSenha;

        /// <summary>
        /// Picked in frmCadastroEntregadores_Load and passed to Save; it also decides whether an
        /// empty password is written in ToConfirm.
        /// </summary>
        enmCrud crudTipo = enmCrud.Insert;

        bsCDENTREGADORES bsEntregadores = new bsCDENTREGADORES(Global.db,Global.sqlAst);

        private System.ComponentModel.IContainer components = null;

        public frmCadastroEntregadores()
        {
            InitializeComponent();
            
            // Clears the designer's placeholder text so no message appears until the confirmation
            // box is left.
            lblConfirma.Text = "";
        }

        private void CarregaDados()
        {
            // The password boxes are not filled here, so an update starts with both empty.
            bsEntregadores.Open(base.ID.ToInt());
            this.lblID.Text = bsEntregadores.Tab.IDENTREGADOR.ToString();
            this.txtNomeColaborador.Text = bsEntregadores.Tab.DESCRICAO;
            this.txtObs.Text = bsEntregadores.Tab.OBS;
            this.chkInativo.Checked = bsEntregadores.Tab.INATIVO;
        }

        /// <summary>
        /// Each missing field adds a " - Nome"-style line to the message; the warning shows them
        /// all at once and the method returns true when any is missing. Only the name is checked.
        /// </summary>
        private bool FaltaPreencher()
        {
            string strMensagem = "";

            if (txtNomeColaborador.Text == "")
            {
                strMensagem = strMensagem + " - Nome \n";
            }

            if (strMensagem != "")
            {
                Draberix.Dialog.Msg.Warning("Falta preencher : \n" + strMensagem);
            }

            return (strMensagem != "");
        }

        public override void ToConfirm()
        {
            if (!FaltaPreencher())
            {
                bsEntregadores.Tab.DESCRICAO = txtNomeColaborador.Text;
                bsEntregadores.Tab.OBS = txtObs.Text;
                // chkInativo is ThreeState, and Checked is also true in the Indeterminate state,
                // so that state saves as inactive.
                bsEntregadores.Tab.INATIVO = this.chkInativo.Checked;
                // On insert the password is written even when empty; on update, empty boxes leave
                // Tab.PASS untouched.
                if (crudTipo == enmCrud.Insert || txtSenha.Text != "")
                    bsEntregadores.Tab.PASS = txtSenha.Text;

                bool lr = bsEntregadores.Save(this.crudTipo);

                // Set before the result check, so the ID is published even when Save fails.
                base.ID.CentralObject = bsEntregadores.Tab.IDENTREGADOR;
                if (lr)
                    base.ToConfirm();
                else
                    Draberix.Dialog.Msg.Error("Não foi possivel gravar no banco de dados");
            }
        }

        /// <summary>
        /// A mismatch clears both boxes and returns focus to the password box, so the user must
        /// type both again.
        /// </summary>
        private void txtConfirmaSenha_Leave(object sender, EventArgs e)
        {
            if (txtConfirmaSenha.Text != txtSenha.Text)
            {
                Draberix.Dialog.Msg.Information("Senha não confere!");
                txtSenha.Clear();
                txtConfirmaSenha.Clear();
                txtSenha.Select();
                lblConfirma.Visible = false;
                return;
            }

            // The messages follow ToConfirm's rule: an empty password is saved on insert but keeps
            // the previous one on update.
            if (base.StatusForm == enmStatusForm.Insert)
            {
                if (txtSenha.Text != "")
                {
                    lblConfirma.Text = "Senha Confirmada!";
                    lblConfirma.Visible = true;
                }
                else
                {
                    lblConfirma.Text = "Senha válida mas insegura!";
                    lblConfirma.Visible = true;
                }
                return;
            }
            else
            {
                if (txtSenha.Text != "")
                {
                    lblConfirma.Text = "Senha Confirmada!";
                    lblConfirma.Visible = true;
                }
                else
                {
                    lblConfirma.Text = "Será gravada a senha anterior!";
                    lblConfirma.Visible = true;
                }
                return;
            }
        }

        private void txtSenha_Leave(object sender, EventArgs e)
        {
            // Forces focus to the confirmation box, so its Leave check runs when the user moves on
            // from there.
            txtConfirmaSenha.Select();
        }

        private void txtObs_Leave(object sender, EventArgs e)
        {

        }

        private void frmCadastroEntregadores_Load(object sender, EventArgs e)
        {
            // Focus goes to the name box first, before the ID is drawn or the row is loaded.
            txtNomeColaborador.Select();

            if (base.StatusForm == enmStatusForm.Insert)
            {
                crudTipo = enmCrud.Insert;
                // A new ID is drawn when the form opens, using the Max generator type, before the
                // user confirms.
                lblID.Text = Global.dbu.GeneratorID("CDENTREGADORES", "IDENTREGADOR", enmTypeGenerator.Max).ToString();
            }
            else if (base.StatusForm == enmStatusForm.Update)
            {
                crudTipo = enmCrud.Update;
                CarregaDados();
            }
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtNomeColaborador = new Draberix.Controls.kcmTextBox(this.components);
            this.txtObs = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.lblConfirma = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtConfirmaSenha = new Draberix.Controls.kcmTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtSenha = new Draberix.Controls.kcmTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();

            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.lblConfirma);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.txtConfirmaSenha);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.txtSenha);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.lblID);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtObs);
            this.tbGeneral.Controls.Add(this.txtNomeColaborador);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(441, 234);

            this.tcEdit.Location = new System.Drawing.Point(7, 5);
            this.tcEdit.Size = new System.Drawing.Size(449, 260);
            this.tcEdit.TabIndex = 0;

            this.btnCancelar.Location = new System.Drawing.Point(368, 270);
            this.btnCancelar.TabIndex = 2;

            this.btnConfirmar.Location = new System.Drawing.Point(274, 270);
            this.btnConfirmar.TabIndex = 1;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Nome:";

            this.txtNomeColaborador.AsDateTime = new System.DateTime(2016, 7, 13, 9, 29, 44, 536);
            this.txtNomeColaborador.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNomeColaborador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeColaborador.DestacaValorNegativo = false;
            this.txtNomeColaborador.Location = new System.Drawing.Point(88, 35);
            this.txtNomeColaborador.MaxLength = 20;
            this.txtNomeColaborador.Name = "txtNomeColaborador";
            this.txtNomeColaborador.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNomeColaborador.Size = new System.Drawing.Size(333, 20);
            this.txtNomeColaborador.TabIndex = 3;
            this.txtNomeColaborador.UnSelectedColor = System.Drawing.SystemColors.Window;

            this.txtObs.AsDateTime = new System.DateTime(2016, 7, 13, 9, 29, 44, 536);
            this.txtObs.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtObs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObs.DestacaValorNegativo = false;
            this.txtObs.Location = new System.Drawing.Point(88, 81);
            this.txtObs.MaxLength = 400;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtObs.Size = new System.Drawing.Size(333, 48);
            this.txtObs.TabIndex = 6;
            this.txtObs.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtObs.Leave += new System.EventHandler(this.txtObs_Leave);

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Observações:";

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "ID";

            this.lblID.AutoSize = true;
            this.lblID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID.Location = new System.Drawing.Point(33, 15);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(0, 13);
            this.lblID.TabIndex = 1;

            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(363, 203);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 12;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.ThreeState = true;
            this.chkInativo.UseVisualStyleBackColor = true;

            this.lblConfirma.AutoSize = true;
            this.lblConfirma.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblConfirma.Location = new System.Drawing.Point(85, 187);
            this.lblConfirma.Name = "lblConfirma";
            this.lblConfirma.Size = new System.Drawing.Size(128, 13);
            this.lblConfirma.TabIndex = 11;
            this.lblConfirma.Text = "msg de senha confirmada";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Confirmação";

            this.txtConfirmaSenha.AsDateTime = new System.DateTime(2016, 7, 13, 9, 29, 44, 529);
            this.txtConfirmaSenha.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtConfirmaSenha.DestacaValorNegativo = false;
            this.txtConfirmaSenha.Location = new System.Drawing.Point(88, 164);
            this.txtConfirmaSenha.Name = "txtConfirmaSenha";
            this.txtConfirmaSenha.PasswordChar = '*';
            this.txtConfirmaSenha.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtConfirmaSenha.Size = new System.Drawing.Size(333, 20);
            this.txtConfirmaSenha.TabIndex = 10;
            this.txtConfirmaSenha.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtConfirmaSenha.Leave += new System.EventHandler(this.txtConfirmaSenha_Leave);

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Senha";

            this.txtSenha.AsDateTime = new System.DateTime(2016, 7, 13, 9, 29, 44, 535);
            this.txtSenha.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSenha.DestacaValorNegativo = false;
            this.txtSenha.Location = new System.Drawing.Point(88, 135);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSenha.Size = new System.Drawing.Size(333, 20);
            this.txtSenha.TabIndex = 8;
            this.txtSenha.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtSenha.Leave += new System.EventHandler(this.txtSenha_Leave);

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(244, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "(Placa, Ano, Modelo do Veiculo...)";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 299);
            this.Name = "frmCadastroEntregadores";
            this.Text = "Cadastro de Entregadores";
            this.Load += new System.EventHandler(this.frmCadastroEntregadores_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    public class CadEntregadores
    {
        #region Cadastro

        /// <summary>
        /// Holds the form shown most recently; each handler replaces it and disposes it once the
        /// dialog call returns.
        /// </summary>
        public static frmCadastroEntregadores S;

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadastroEntregadores();
            Cadastro.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int Code)
        {
            S = new frmCadastroEntregadores();
            Cadastro.TelaDados(ref Code, "Primeiro selecione um registro para consultar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadastroEntregadores();
            Code = Cadastro.Run(S);
            S.Dispose();
        }

        #endregion

        /// <summary>
        /// The grid lists only ID, name and notes; the password and inactive flag are not selected.
        /// </summary>
        public static void Cadastrar()
        {
            Register rg = new Register(Global.db);
            rg.AddColumn("ID.", "IDENTREGADOR", 120);
            rg.AddColumn("Descricao", "DESCRICAO", 150);
            rg.AddColumn("Obs.", "OBS", 350);
            rg.SQL = "SELECT IDENTREGADOR, DESCRICAO, OBS FROM CDENTREGADORES";
            rg.PrimaryKey = "IDENTREGADOR";
            rg.Text = "Cadastro de Entregadores";
            rg.OnInsert += Rg_OnInsert;
            rg.OnUpdate += Rg_OnUpdate;
            rg.Show();
        }
    }
}
