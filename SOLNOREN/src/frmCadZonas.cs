/*
 * A form that edits one CDZONAS row (code, description, delivery fee, inactive flag), plus a
 * static launcher that lists the table in a Register grid. On load the form either takes a new
 * code from Global.dbu.GeneratorID for an insert or opens the existing row for an update.
 * ToConfirm copies the controls back into zona.Tab, saves with the mode picked at load and
 * publishes the code through base.ID. The launcher's handlers build a fresh form on each call, run
 * it and dispose it.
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
    public class frmCadZonas : mdlBaseEdit
    {
        private System.Windows.Forms.Label lblCodZona;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtTaxaEntrega;
        private Draberix.Controls.kcmTextBox txtZona;
        private System.Windows.Forms.CheckBox chkInativo;

        /// <summary>
        /// The one record the form reads and writes; CarregaDados fills the controls from zona.Tab
        /// and GravaZonaBanco writes them back into it.
        /// </summary>
        bsCDZONAS zona = new bsCDZONAS(Global.db, Global.sqlAst);

        /// <summary>
        /// Set in frmCadZonas_Load from StatusForm and passed to Save; statuses other than Insert
        /// and Update leave it at Insert.
        /// </summary>
        enmCrud crudTipo = enmCrud.Insert;

        private System.ComponentModel.IContainer components = null;

        public frmCadZonas()
        {
            InitializeComponent();
        }

        private void GravaZonaBanco()
        {
            // The code is parsed back from the read-only label filled at load, so that label text
            // must stay numeric.
            zona.Tab.CODZONA = Draberix.Class.ConvertValue.ToInt(lblCodZona.Text);
            zona.Tab.DESCRICAO = txtZona.Text;
            zona.Tab.VLR_TXENTREGA = Draberix.Class.ConvertValue.ToDecimal(txtTaxaEntrega.Text);
            zona.Tab.INATIVO = this.chkInativo.Checked;
            zona.Save(crudTipo);
            // Set after Save so whoever reads the form's ID gets the code of the row just written.
            base.ID.CentralObject = zona.Tab.CODZONA;
        }

        private void CarregaDados()
        {
            zona.Open(base.ID.ToInt());
            lblCodZona.Text = zona.Tab.CODZONA.ToString();
            txtZona.Text = zona.Tab.DESCRICAO;
            txtTaxaEntrega.Text = zona.Tab.VLR_TXENTREGA.ToString();
            this.chkInativo.Checked = zona.Tab.INATIVO;
        }

        private void frmCadZonas_Load(object sender, EventArgs e)
        {
            if (base.StatusForm == enmStatusForm.Insert)
            {
                crudTipo = enmCrud.Insert;
                // The new code is drawn when the form opens, before the user confirms anything.
                lblCodZona.Text = Global.dbu.GeneratorID("CDZONAS", "CODZONA").ToString();
            }
            else if (base.StatusForm == enmStatusForm.Update)
            {
                crudTipo = enmCrud.Update;
                CarregaDados();
            }

            txtZona.Select();
        }

        /// <summary>
        /// Runs GravaZonaBanco before base.ToConfirm so the row is written before the base form
        /// finishes its confirm step.
        /// </summary>
        public override void ToConfirm()
        {
            GravaZonaBanco();
            base.ToConfirm();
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
            this.txtZona = new Draberix.Controls.kcmTextBox(this.components);
            this.txtTaxaEntrega = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCodZona = new System.Windows.Forms.Label();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();

            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.lblCodZona);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtTaxaEntrega);
            this.tbGeneral.Controls.Add(this.txtZona);
            this.tbGeneral.Size = new System.Drawing.Size(299, 123);

            this.tcEdit.Location = new System.Drawing.Point(7, 5);
            this.tcEdit.Size = new System.Drawing.Size(307, 149);
            this.tcEdit.TabIndex = 0;

            this.btnCancelar.Location = new System.Drawing.Point(222, 160);
            this.btnCancelar.TabIndex = 2;

            this.btnConfirmar.Location = new System.Drawing.Point(128, 160);
            this.btnConfirmar.TabIndex = 1;

            this.txtZona.AsDateTime = new System.DateTime(2008, 11, 19, 11, 55, 56, 875);
            this.txtZona.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtZona.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtZona.Location = new System.Drawing.Point(116, 40);
            this.txtZona.MaxLength = 40;
            this.txtZona.Name = "txtZona";
            this.txtZona.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtZona.Size = new System.Drawing.Size(178, 20);
            this.txtZona.TabIndex = 3;
            this.txtZona.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZona.UnSelectedColor = System.Drawing.SystemColors.Window;

            this.txtTaxaEntrega.AsDateTime = new System.DateTime(2008, 11, 19, 11, 55, 40, 765);
            this.txtTaxaEntrega.AsDecimal = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtTaxaEntrega.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtTaxaEntrega.Location = new System.Drawing.Point(116, 69);
            this.txtTaxaEntrega.Name = "txtTaxaEntrega";
            this.txtTaxaEntrega.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTaxaEntrega.Size = new System.Drawing.Size(178, 20);
            this.txtTaxaEntrega.TabIndex = 5;
            this.txtTaxaEntrega.Text = "0,00";
            this.txtTaxaEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxaEntrega.UnSelectedColor = System.Drawing.SystemColors.Window;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Descrição";

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Taxa Entrega";

            this.lblCodZona.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCodZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodZona.Location = new System.Drawing.Point(118, 11);
            this.lblCodZona.Name = "lblCodZona";
            this.lblCodZona.Size = new System.Drawing.Size(175, 18);
            this.lblCodZona.TabIndex = 1;
            this.lblCodZona.Text = "1";
            this.lblCodZona.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(236, 100);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 6;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 189);
            this.Name = "frmCadZonas";
            this.Text = "Cadastro de Zonas";
            this.Load += new System.EventHandler(this.frmCadZonas_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    public class CadZonas
    {
        #region Cadastro

        /// <summary>
        /// Holds the form shown most recently; each handler replaces it with a new instance and
        /// disposes it once the dialog call returns.
        /// </summary>
        public static frmCadZonas S;

        private static void Rg_OnUpdate(ref int code)
        {
            S = new frmCadZonas();
            Cadastro.TelaDados(ref code, "Primeiro selecione um registro para alterar", S, enmStatusForm.Update);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int code)
        {
            S = new frmCadZonas();
            Cadastro.TelaDados(ref code, "Primeiro selecione um registro para consultar", S, enmStatusForm.Consult);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int code)
        {
            S = new frmCadZonas();
            code = Cadastro.Run(S);
            S.Dispose();
        }

        #endregion

        public static void Cadastrar()
        {
            Register rg = new Register(Global.db);
            // The column names selected here must match the fields given to AddColumn and
            // PrimaryKey.
            rg.SQL = "SELECT CODZONA, DESCRICAO, VLR_TXENTREGA, INATIVO FROM CDZONAS";
            rg.AddColumn("Código", "CODZONA", 100);
            rg.AddColumn("Descrição", "DESCRICAO", 250);
            rg.AddColumn("Taxa Entrega(R$)", "VLR_TXENTREGA", 200, HorizontalAlignment.Right);
            rg.AddColumn("Inativo", "INATIVO", 100, HorizontalAlignment.Right);
            rg.PrimaryKey = "CODZONA";
            rg.Text = "Cadastro de Zonas";
            rg.OnInsert += Rg_OnInsert;
            rg.OnUpdate += Rg_OnUpdate;
            rg.Show();
        }
    }
}
