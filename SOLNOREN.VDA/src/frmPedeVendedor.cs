/*
 * Shows a modal dialog that asks for a salesperson code, looks it up in the database and hands the
 * code back to the caller. Run builds the form with a connection, waits for confirmation and
 * returns the code, or 0 when the dialog is not confirmed. Pressing Enter, leaving the code box or
 * using the search button all lead to PesquisaVendedor, which fills the name label. The name label
 * doubles as the success marker: editing the code clears it, and ToConfirm accepts only when both
 * the code and the label are filled.
 */
using System;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Solus;
using Draberix.Class;
using Draberix.Database;
using Draberix.Forms;

namespace SOLNOREN.VDA
{
    public class frmPedeVendedor : Draberix.Models.mdlBaseEdit
    {

        protected System.Windows.Forms.Label lblLabelFormaPgto;
        protected System.Windows.Forms.Button btnPesqVendedor;
        protected System.Windows.Forms.Label lblDescrVendedor;
        public Draberix.Controls.kcmTextBox txtCodVendedor;

        public static int Run(DatabaseConnection aDatabase)
        {
            frmPedeVendedor frm = new frmPedeVendedor(aDatabase);
            try
            {
                if (frm.Confirmed())
                {
                    return frm.txtCodVendedor.AsInt;
                }
                return 0;
            }
            finally
            {
                // Runs in finally, so the form is released even if showing or reading it throws.
                frm.Dispose();
            }
        }

        public DatabaseConnection db = null;

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves db null; only the other constructor supplies the connection that the lookups
        /// query.
        /// </summary>
        frmPedeVendedor()
        {
            InitializeComponent();
        }

        public frmPedeVendedor(DatabaseConnection aDatabase)
        {
            this.InitializeComponent();
            this.db = aDatabase;
        }

        protected void KeyPressGenerico(object sender, KeyPressEventArgs e)
        {
            //Não deixa o beep do enter 
             if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                e.Handled = true;
            }
        }
        protected void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            //Da o enter como tab 
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        } 

        private void PesquisaVendedor()
        {
            PesquisaVendedor(true);
        }

        protected virtual void PesquisaVendedor(bool UsaFocus)
        {
            if (this.txtCodVendedor.Text.Trim() != "")
            {
                // Joins collaborators to salespeople by their shared id; the two INATIVO columns
                // get aliases so each can be read separately.
                System.Data.DataSet DSBusca = this.db.AsDataset("SELECT C.NOME,C.INATIVO AS C_INATIVO,V.INATIVO AS V_INATIVO FROM CDCOLABORADORES C INNER JOIN CDVENDEDORES V ON(V.IDCDCOLABORADORES = C.IDCDCOLABORADORES) WHERE V.CODVENDEDOR = " + this.txtCodVendedor.AsInt.ToString());
                if ((DSBusca.Tables.Count > 0 && DSBusca.Tables[0].Rows.Count > 0))
                {
                    // The name is written before the inactivity check, so for an inactive
                    // salesperson the label stays filled after the message.
                    lblDescrVendedor.Text = ConvertValue.ToString("NOME", DSBusca);

                    if (ConvertValue.ToBool("C_INATIVO", DSBusca) || ConvertValue.ToBool("V_INATIVO", DSBusca))
                    {
                        Msg.Information("Vendedor inativo. Favor verificar!");

                        return;
                    }

                    if (!string.IsNullOrEmpty(lblDescrVendedor.Text))
                    {
                        this.btnConfirmar.Select();
                    }
                }
                else
                {
                    // An unknown code clears both the box and the label, leaving ToConfirm nothing
                    // to accept until a valid code is entered.
                    lblDescrVendedor.Text = "";
                    this.txtCodVendedor.Text = "";
                    Msg.Warning("Vendedor inexistente!");
                    this.txtCodVendedor.Select();
                }
            }
        }

        private void btnPesqVendedor_Click(System.Object sender, System.EventArgs e)
        {
            // Starts from the typed code, so if the search is cancelled that code is looked up
            // again; a zero code skips the lookup entirely.
            int vCod = this.txtCodVendedor.AsInt;
            AdvancedQuery AQ = new AdvancedQuery(this.db, this.Name, "PesquisaVendedor");
            AQ.Sql = "SELECT V.CODVENDEDOR, C.NOME FROM CDVENDEDORES V INNER JOIN CDCOLABORADORES C ON(C.IDCDCOLABORADORES = V.IDCDCOLABORADORES) ";
            // The list offers only salespeople where both the salesperson and the collaborator
            // record are marked 'N' for inactive.
            AQ.AditionalFilter = " V.INATIVO = 'N' AND C.INATIVO = 'N'  ";
            AQ.Table = "CDVENDEDORES";
            AQ.AddColumn("Código", "V.CODVENDEDOR", 60, HorizontalAlignment.Right);
            AQ.AddColumn("Nome", "C.NOME", 443);

            if (AQ.Confirmed())
            {
                vCod = AQ.ID.ToInt();
            }
            if (vCod != 0)
            {
                this.txtCodVendedor.AsInt = vCod;
                PesquisaVendedor();
                if (lblDescrVendedor.Text.Trim() != "")
                {
                    this.btnConfirmar.Select();
                }
            }
        }

        private void txtCodVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on an empty box opens the search list instead of a lookup.
                if (this.txtCodVendedor.Text.Trim() != "")
                {
                    PesquisaVendedor();
                }
                else
                {
                    btnPesqVendedor_Click(sender, new EventArgs());
                }
            }
        }

        private void txtCodVendedor_Leave(object sender, EventArgs e)
        {
            // Catches codes typed and then tabbed or clicked away from, which never go through the
            // Enter handler.
            if (this.txtCodVendedor.AsInt != 0)
            {
                PesquisaVendedor();
            }
        }

        private void txtCodVendedor_TextChanged(object sender, EventArgs e)
        {
            // Any edit invalidates the shown name until the next lookup succeeds.
            lblDescrVendedor.Text = "";
        }

        public override void ToConfirm()
        {

            // Moving focus to the button first makes the code box raise Leave, so a freshly typed
            // code is looked up before the check below.
            this.btnConfirmar.Select();


            // Both must be filled: a code whose lookup failed or was edited afterwards leaves the
            // label empty.
            if (this.txtCodVendedor.Text.Trim() != string.Empty && lblDescrVendedor.Text.Trim() != string.Empty)
            {
                base.ToConfirm();
            }
            else
            {
                Msg.Warning("Vendedor não preenchido. Favor verificar!");
                this.txtCodVendedor.Select();

            }
        }

        #region Windows Form Designer generated code

        private void frmPedeVendedor_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the code box as soon as the dialog opens.
            this.txtCodVendedor.Select();

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedeVendedor));
            this.lblDescrVendedor = new System.Windows.Forms.Label();
            this.btnPesqVendedor = new System.Windows.Forms.Button();
            this.lblLabelFormaPgto = new System.Windows.Forms.Label();
            this.txtCodVendedor = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblDescrVendedor);
            this.tbGeneral.Controls.Add(this.btnPesqVendedor);
            this.tbGeneral.Controls.Add(this.lblLabelFormaPgto);
            this.tbGeneral.Controls.Add(this.txtCodVendedor);
            this.tbGeneral.Size = new System.Drawing.Size(603, 53);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(611, 79);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(529, 95);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(433, 95);
            // 
            // lblDescrVendedor
            // 
            this.lblDescrVendedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescrVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrVendedor.Location = new System.Drawing.Point(138, 17);
            this.lblDescrVendedor.Name = "lblDescrVendedor";
            this.lblDescrVendedor.Size = new System.Drawing.Size(457, 14);
            this.lblDescrVendedor.TabIndex = 192;
            // 
            // btnPesqVendedor
            // 
            this.btnPesqVendedor.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqVendedor.Image")));
            this.btnPesqVendedor.Location = new System.Drawing.Point(102, 13);
            this.btnPesqVendedor.Name = "btnPesqVendedor";
            this.btnPesqVendedor.Size = new System.Drawing.Size(32, 23);
            this.btnPesqVendedor.TabIndex = 190;
            this.btnPesqVendedor.Click += new System.EventHandler(this.btnPesqVendedor_Click);
            // 
            // lblLabelFormaPgto
            // 
            this.lblLabelFormaPgto.AutoSize = true;
            this.lblLabelFormaPgto.Location = new System.Drawing.Point(6, 17);
            this.lblLabelFormaPgto.Name = "lblLabelFormaPgto";
            this.lblLabelFormaPgto.Size = new System.Drawing.Size(53, 13);
            this.lblLabelFormaPgto.TabIndex = 189;
            this.lblLabelFormaPgto.Text = "Vendedor";
            // 
            // txtCodVendedor
            // 
            this.txtCodVendedor.AsDateTime = new System.DateTime(2009, 8, 4, 9, 53, 49, 796);
            this.txtCodVendedor.AsDecimal = 0M;
            this.txtCodVendedor.AutoFormat = false;
            this.txtCodVendedor.AutoSelectNextControl = false;
            this.txtCodVendedor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Numerico;
            this.txtCodVendedor.CharacterCasing = CharacterCasing.Upper;
            this.txtCodVendedor.DestacaValorNegativo = false;
            this.txtCodVendedor.Location = new System.Drawing.Point(65, 14);
            this.txtCodVendedor.MaxLength = 5;
            this.txtCodVendedor.Name = "txtCodVendedor";
            this.txtCodVendedor.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodVendedor.Size = new System.Drawing.Size(37, 20);
            this.txtCodVendedor.TabIndex = 6;
            this.txtCodVendedor.TextAlign = HorizontalAlignment.Right;
            this.txtCodVendedor.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodVendedor.TextChanged += new System.EventHandler(this.txtCodVendedor_TextChanged);
            this.txtCodVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodVendedor_KeyDown);
            this.txtCodVendedor.Leave += new System.EventHandler(this.txtCodVendedor_Leave);
            // 
            // frmPedeVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.ClientSize = new System.Drawing.Size(626, 126);
            this.Name = "frmPedeVendedor";
            this.Text = "Identificação do vendedor";
            this.Load += new System.EventHandler(this.frmPedeVendedor_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
