/*
 * Dialog that asks for a credit barcode and shows the credit's value. The value is looked up
 * through fnc.getVlrCredito each time the text box loses focus and again on confirm; a barcode
 * with a value of zero or less is cleared and focus returns to the box. Run shows the dialog and
 * returns the confirmed value with its barcode, or 0 with an empty barcode when the user cancels
 * or anything throws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix;
using Draberix.Solus;
using Draberix.Database;
using Draberix.Models;
using Draberix.Controls;
using System.Data;
using Draberix.Dialog;


namespace SOLNOREN.Credito
{
    public class frmConsultarCredito : mdlBaseEdit
    {
        private Label lblValorCredito;
        private Label label2;
        private kcmTextBox txtBarraCredito;
        private Label label1;
        /// <summary>
        /// Read by Run after confirmation; both are reset together whenever a lookup finds no
        /// credit.
        /// </summary>
        public decimal dcmValorCredito = 0;
        public string strBarraCredito = "";
        private DatabaseConnection db = null;
        private dbUtils dbu = null;
        private System.ComponentModel.IContainer components = null;

        private frmConsultarCredito()
        {
            InitializeComponent();
        }

        public frmConsultarCredito(DatabaseConnection aDatabase, dbUtils aDbUtils)
        {
            InitializeComponent();
            db = aDatabase;
            dbu = aDbUtils;
        }

        /// <summary>
        /// Does nothing when the box is empty, so the fields keep the result of the last lookup.
        /// </summary>
        private void AtualizaValorCredito()
        {
            if(!string.IsNullOrEmpty(txtBarraCredito.Text))
            {
                dcmValorCredito = SOLNOREN.VDA.fnc.getVlrCredito(db, dbu, txtBarraCredito.Text);
                if (dcmValorCredito > 0)
                {
                    strBarraCredito = txtBarraCredito.Text;
                    lblValorCredito.Text = dcmValorCredito.ToString(SOLNOREN.VDA.fnc.RetMascara(2));
                }
                else
                {
                    Msg.Warning("Crédito inexistente!");
                    txtBarraCredito.Clear();
                    dcmValorCredito = 0;
                    strBarraCredito = "";
                    lblValorCredito.Text = dcmValorCredito.ToString(SOLNOREN.VDA.fnc.RetMascara(2));
                    txtBarraCredito.Select();
                }
            }
        }

        private void txtBarraCredito_Leave(object sender, EventArgs e)
        {
            AtualizaValorCredito();
        }

        private void frmConsultarCredito_Load(object sender, EventArgs e)
        {
            txtBarraCredito.Select();
        }

        /// <summary>
        /// Looks the barcode up again before closing, so text changed without leaving the box is
        /// still checked; confirmation goes through only for a value above zero.
        /// </summary>
        public override void ToConfirm()
        {
            if (!string.IsNullOrEmpty(txtBarraCredito.Text))
            {
                AtualizaValorCredito();
                if (dcmValorCredito > 0)
                {
                    base.ToConfirm();
                }
            }
            else
            {
                Msg.Warning("Falta preencher o código de barras do crédito. Favor verificar!");
                txtBarraCredito.Select();
            }
        }

        /// <summary>
        /// Any exception, including one from the lookup, is swallowed and reported as 0 with an
        /// empty barcode.
        /// </summary>
        public static decimal Run(DatabaseConnection db, dbUtils dbu, out string barra)
        {
            barra = "";
            try
            {
                using (frmConsultarCredito frm = new frmConsultarCredito(db, dbu))
                {
                    if (frm.Confirmed())
                    {
                        barra = frm.strBarraCredito;
                        return frm.dcmValorCredito;
                    }
                    else
                        return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {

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
            this.txtBarraCredito = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.lblValorCredito = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblValorCredito);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtBarraCredito);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(333, 83);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(341, 109);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(261, 122);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(167, 122);
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código de barras do crédito";
            // 
            // txtBarraCredito
            // 
            this.txtBarraCredito.AsDateTime = new System.DateTime(2009, 2, 27, 14, 32, 46, 796);
            this.txtBarraCredito.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBarraCredito.Location = new System.Drawing.Point(149, 10);
            this.txtBarraCredito.MaxLength = 20;
            this.txtBarraCredito.Name = "txtBarraCredito";
            this.txtBarraCredito.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtBarraCredito.Size = new System.Drawing.Size(175, 20);
            this.txtBarraCredito.TabIndex = 1;
            this.txtBarraCredito.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtBarraCredito.Leave += new System.EventHandler(this.txtBarraCredito_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Valor";
            // 
            // lblValorCredito
            // 
            this.lblValorCredito.AutoSize = true;
            this.lblValorCredito.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorCredito.Location = new System.Drawing.Point(52, 41);
            this.lblValorCredito.Name = "lblValorCredito";
            this.lblValorCredito.Size = new System.Drawing.Size(40, 17);
            this.lblValorCredito.TabIndex = 3;
            this.lblValorCredito.Text = "0,00";
            // 
            // frmConsultarCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(356, 151);
            this.Name = "frmConsultarCredito";
            this.Text = "Consultar Crédito";
            this.Load += new System.EventHandler(this.frmConsultarCredito_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
