/*
 * Collects a sold phone's number, IMEI, ICCID and a plan chosen from the active sales packages,
 * all tied to one product barcode. The constructor fills the plan combo from the database. To edit
 * data already recorded, callers then call CarregaDados_Celular, which selects the stored plan and
 * reloads the description. ToConfirm runs FaltaPreencher first; only after it passes does
 * PreencheRetorno copy the trimmed values and plan code into Retorno and the base confirm run. The
 * combo holds clsPlano items, so both RetornaCodigoPlano and PesquisaPlano cast entries to that
 * type.
 */
namespace SOLNOREN.VDA
{
    using Draberix.Class;
    using Draberix.Controls;
    using Draberix.Database;
    using Draberix.Dialog;
    using Draberix.Models;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog recording a sold phone's number, IMEI, ICCID and plan, returned through Retorno after
    /// confirmation.
    /// </summary>
    public class frmDados_Celular : mdlBaseEdit
    {
        private IContainer components = null;
        private DatabaseConnection db = null;
        private dbUtils dbu = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        /// <summary>
        /// Kept from the constructor and copied unchanged into Retorno.CodBarra; the codbarra
        /// passed to CarregaDados_Celular is used only for the description query and does not
        /// replace this value.
        /// </summary>
        private string strCodBarra = string.Empty;
        private kcmCombobox cbPlano;
        private kcmTextBox txtCelular;
        private kcmTextBox txtIccid;
        private kcmTextBox txtImei;
        private Label lblDescricao;
        public clsDadosCelular Retorno = new clsDadosCelular();

        private frmDados_Celular()
        {
            this.InitializeComponent();
        }

        public frmDados_Celular(DatabaseConnection aDatabase, dbUtils aDbUtils, string codbarra, string descricao)
        {
            this.InitializeComponent();
            this.db = aDatabase;
            this.dbu = aDbUtils;
            this.strCodBarra = codbarra;
            this.lblDescricao.Text = descricao;
            // Clears the sample text set in the designer so the required-field check sees empty
            // boxes.
            this.txtCelular.Text = "";
            this.txtImei.Text = "";
            this.txtIccid.Text = "";
            // The plan list must be loaded before any PesquisaPlano call, because that method
            // searches the combo's items; loading it here lets CarregaDados_Celular be called any
            // time after construction.
            this.CarregaPlano();
        }

        /// <summary>
        /// The "&lt; Nenhum &gt;" entry with code 0 is added only when at least one active plan
        /// exists; otherwise the combo stays empty.
        /// </summary>
        private void CarregaPlano()
        {
            // Only plans with INATIVO = 'N' are listed, so a stored plan that has since become
            // inactive is not in the combo, and PesquisaPlano then falls back to index 0.
            DataSet set = this.db.AsDataset("SELECT CODPACOTESVENDAS, DESCRICAO FROM CDPACOTESVENDAS WHERE INATIVO = 'N' ");
            if (((set != null) && (set.Tables.Count > 0)) && (set.Tables[0].Rows.Count > 0))
            {
                this.cbPlano.Items.Add(new clsPlano(0, "< Nenhum >"));
                for (int i = 0; i <= (set.Tables[0].Rows.Count - 1); i++)
                {
                    this.cbPlano.Items.Add(new clsPlano(ConvertValue.ToInt("CODPACOTESVENDAS", i, set), ConvertValue.ToString("DESCRICAO", i, set)));
                }
            }
            // This guard avoids setting SelectedIndex on an empty combo, which would be out of
            // range when the query returned no rows.
            if (this.cbPlano.Items.Count > 0)
            {
                this.cbPlano.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the fields from data already recorded and replaces the description with the
        /// product's DESCRNF for the barcode.
        /// </summary>
        public void CarregaDados_Celular(string celular, string imei, string iccid, string codbarra, int plano)
        {
            this.txtCelular.Text = celular;
            this.txtImei.Text = imei;
            this.txtIccid.Text = iccid;
            this.PesquisaPlano(plano);
            this.lblDescricao.Text = this.db.SQL("SELECT DESCRNF FROM CDPRODUTOS WHERE CODBARRA = " + this.dbu.QuotedStr(codbarra)).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns true when a field is missing, focusing the first empty one and listing all of
        /// them in one warning.
        /// </summary>
        private bool FaltaPreencher()
        {
            string faltando = "";
            // The checks run in screen order: number, IMEI, ICCID. Focus goes only to the first
            // missing box, because faltando is still empty only then. For example, with IMEI and
            // ICCID blank, the IMEI box is focused and the warning lists both.
            if (this.txtCelular.Text == "")
            {
                if (faltando == "")
                {
                    this.txtCelular.Select();
                }
                faltando = faltando + " - Número GSM \n";
            }
            if (this.txtImei.Text == "")
            {
                if (faltando == "")
                {
                    this.txtImei.Select();
                }
                faltando = faltando + " - Número Imei \n";
            }
            if (this.txtIccid.Text == "")
            {
                if (faltando == "")
                {
                    this.txtIccid.Select();
                }
                faltando = faltando + " - Número ICCID \n";
            }
            if (faltando != "")
            {
                Msg.Warning("Falta preencher : \n" + faltando);
            }
            return (faltando != "");
        }

        private void frmDados_Celular_Load(object sender, EventArgs e)
        {
            // Starts the cursor on the phone number box, which comes first in the validation
            // order.
            this.txtCelular.Select();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.txtCelular = new kcmTextBox(this.components);
            this.label2 = new Label();
            this.txtImei = new kcmTextBox(this.components);
            this.label3 = new Label();
            this.txtIccid = new kcmTextBox(this.components);
            this.label4 = new Label();
            this.cbPlano = new kcmCombobox(this.components);
            this.label5 = new Label();
            this.lblDescricao = new Label();
            base.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            base.SuspendLayout();
            base.tbGeneral.Controls.Add(this.lblDescricao);
            base.tbGeneral.Controls.Add(this.label5);
            base.tbGeneral.Controls.Add(this.cbPlano);
            base.tbGeneral.Controls.Add(this.label4);
            base.tbGeneral.Controls.Add(this.txtIccid);
            base.tbGeneral.Controls.Add(this.label3);
            base.tbGeneral.Controls.Add(this.txtImei);
            base.tbGeneral.Controls.Add(this.label2);
            base.tbGeneral.Controls.Add(this.txtCelular);
            base.tbGeneral.Controls.Add(this.label1);
            base.tbGeneral.Size = new System.Drawing.Size(0x1b0, 0x84);
            this.tcEdit.Size = new System.Drawing.Size(440, 0x9e);
            this.tcEdit.TabIndex = 0;
            base.btnCancelar.Location = new System.Drawing.Point(0x166, 170);
            base.btnCancelar.TabIndex = 2;
            base.btnConfirmar.Location = new System.Drawing.Point(0x108, 170);
            base.btnConfirmar.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 0x42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x47, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Número GSM";
            this.txtCelular.AsDateTime = new DateTime(2007, 6, 23, 11, 10, 33, 0x1a5);
            this.txtCelular.AsDecimal = 0M;
            this.txtCelular.AsInt = 0;
            this.txtCelular.Location = new System.Drawing.Point(0x53, 0x3f);
            this.txtCelular.MaxLength = 20;
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.SelectedColor = SystemColors.Info;
            this.txtCelular.Size = new System.Drawing.Size(0x83, 20);
            this.txtCelular.TabIndex = 3;
            this.txtCelular.Text = "(000) 00000000";
            this.txtCelular.UnSelectedColor = SystemColors.Window;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 0x42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x42, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Número Imei";
            this.txtImei.AsDateTime = new DateTime(2007, 6, 23, 11, 10, 33, 390);
            this.txtImei.AsDecimal = 21543265432156321546M;
            this.txtImei.AsInt = 0;
            this.txtImei.Location = new System.Drawing.Point(0x124, 0x3f);
            this.txtImei.MaxLength = 20;
            this.txtImei.Name = "txtImei";
            this.txtImei.SelectedColor = SystemColors.Info;
            this.txtImei.Size = new System.Drawing.Size(0x83, 20);
            this.txtImei.TabIndex = 5;
            this.txtImei.Text = "21543265432156321546";
            this.txtImei.UnSelectedColor = SystemColors.Window;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 0x5c);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x4b, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Número ICCID";
            this.txtIccid.AsDateTime = new DateTime(2007, 6, 23, 11, 10, 33, 0x167);
            this.txtIccid.AsDecimal = 21543265432156321546M;
            this.txtIccid.AsInt = 0;
            this.txtIccid.Location = new System.Drawing.Point(0x53, 0x59);
            this.txtIccid.MaxLength = 20;
            this.txtIccid.Name = "txtIccid";
            this.txtIccid.SelectedColor = SystemColors.Info;
            this.txtIccid.Size = new System.Drawing.Size(0x83, 20);
            this.txtIccid.TabIndex = 7;
            this.txtIccid.Text = "21543265432156321546";
            this.txtIccid.UnSelectedColor = SystemColors.Window;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 0x5c);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x22, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Plano";
            this.cbPlano.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPlano.FormattingEnabled = true;
            this.cbPlano.Location = new System.Drawing.Point(0x124, 0x59);
            this.cbPlano.Name = "cbPlano";
            this.cbPlano.SelectedColor = SystemColors.Info;
            this.cbPlano.Size = new System.Drawing.Size(0x83, 0x15);
            this.cbPlano.TabIndex = 9;
            this.cbPlano.UnSelectedColor = SystemColors.Window;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x37, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Descrição";
            this.lblDescricao.BorderStyle = BorderStyle.Fixed3D;
            this.lblDescricao.Location = new System.Drawing.Point(0x53, 11);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(340, 0x10);
            this.lblDescricao.TabIndex = 1;
            this.lblDescricao.Text = "DGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDQ";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.ClientSize = new System.Drawing.Size(0x1c5, 0xc7);
            base.Name = "frmDados_Celular";
            base.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "Dados do Celular";
            base.Load += new EventHandler(this.frmDados_Celular_Load);
            base.tbGeneral.ResumeLayout(false);
            base.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// An empty combo or no selection yields plan 0, the same code as "&lt; Nenhum &gt;".
        /// </summary>
        private int RetornaCodigoPlano()
        {
            try
            {
                // With nothing selected, SelectedItem is null, so the cast gives null and reading
                // Codigo throws; the empty catch turns that into the 0 returned below.
                return ((clsPlano) this.cbPlano.SelectedItem).Codigo;
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Matches on both code and description; when no entry matches, index 0 ("&lt; Nenhum
        /// &gt;") is selected.
        /// </summary>
        private void PesquisaPlano(int codigo)
        {
            // The description read from the database must equal the item's text as well as its
            // code. An entry whose description changed after the combo was filled therefore does
            // not match and falls back to index 0.
            string descricao = this.db.SQL("SELECT DESCRICAO FROM CDPACOTESVENDAS WHERE CODPACOTESVENDAS = " + codigo.ToString()).ToString();
            int indice = 0;
            for (int i = 0; i <= (this.cbPlano.Items.Count - 1); i++)
            {
                clsPlano plano = (clsPlano) this.cbPlano.Items[i];
                if ((plano.Codigo == codigo) && (plano.Descricao == descricao))
                {
                    indice = i;
                    break;
                }
            }
            // indice is either 0 or an index that was found, so this fails only when the combo is
            // empty and prevents an out-of-range selection.
            if (indice < this.cbPlano.Items.Count)
            {
                this.cbPlano.SelectedIndex = indice;
            }
        }

        /// <summary>
        /// Values are trimmed, but the empty check in FaltaPreencher runs on the untrimmed text.
        /// </summary>
        private void PreencheRetorno()
        {
            this.Retorno.Celular = this.txtCelular.Text.Trim();
            this.Retorno.CodBarra = this.strCodBarra;
            this.Retorno.Iccid = this.txtIccid.Text.Trim();
            this.Retorno.Imei = this.txtImei.Text.Trim();
            this.Retorno.Plano = this.RetornaCodigoPlano();
        }

        /// <summary>
        /// Retorno is filled only when all three numbers are present; otherwise the dialog stays
        /// open.
        /// </summary>
        public override void ToConfirm()
        {
            // FaltaPreencher already shows the warning and focuses the first empty box, so a
            // failed check needs no further handling here.
            if (!this.FaltaPreencher())
            {
                this.PreencheRetorno();
                base.ToConfirm();
            }
        }
    }
}
