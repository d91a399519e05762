/*
 * Asks for a salesperson's code and, when the sales parameters require it, that salesperson's
 * password before the dialog is accepted. Run builds the dialog, which may preload a code and look
 * it up, and returns the confirmed code or 0. On confirm, the typed password goes through
 * Criptografy.Crypto and is compared with the SENHA column read for that code from CDVENDEDORES.
 * Only a match, or a disabled password setting, reaches the base confirmation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Security;
using Draberix.Solus.Param;

namespace SOLNOREN.VDA {
    public class frmPedSenhaVendedor : frmPedeVendedor {
        private kcmTextBox txtSenha;
        private Label label2;
        /// <summary>
        /// Holds the encrypted form of the password typed at the latest confirm attempt; it is
        /// empty when nothing was typed.
        /// </summary>
        string senha = "";

        public static int Run(DatabaseConnection aDatabase, int oCodVendedor) {
            // The code is read inside the using block, before the dialog is disposed; 0 is
            // returned on cancel.
            using (var dialog = new frmPedSenhaVendedor(aDatabase, oCodVendedor))
                if (dialog.Confirmed())
                    return dialog.txtCodVendedor.AsInt;
                else
                    return 0;
        }

        Parametros par = null;

        private System.ComponentModel.IContainer components = null;

        public frmPedSenhaVendedor(DatabaseConnection aDatabase, int oCodVendedor)
            : base(aDatabase) {
            InitializeComponent();
            par = new Parametros(aDatabase);
            // Vendas is opened here because ToConfirm later reads PedidoPedeSenhaVendedor from it.
            par.Vendas.Open();
            // A code of 0 means there is nothing to preload; otherwise the code is filled in and
            // looked up with false passed as UsaFocus.
            if (oCodVendedor != 0) {
                txtCodVendedor.AsInt = oCodVendedor;
                PesquisaVendedor(false);
            }
        }

        private string SenhaAtualVendedor(int aCodVendedor) {
            return db.SQL("SELECT SENHA " +
                          "FROM CDVENDEDORES " +
                          "WHERE CODVENDEDOR = " +
                                 aCodVendedor.ToString()).ToString();
        }

        private Boolean FaltaPreencher() {
            ValidadeField vd = new ValidadeField();
            vd.Add(txtCodVendedor, "O código do vendedor", txtCodVendedor.Text == "");
            vd.Add(txtSenha, "A senha do vendedor", txtSenha.Text == "");
            return vd.Exec("Falta preencher:");
        }

        public override void ToConfirm() {

            if (par.Vendas.PedidoPedeSenhaVendedor) {
                if (!String.IsNullOrEmpty(txtSenha.Text)) {
                    senha = Criptografy.Crypto(txtSenha.Text);
                } else {
                    senha = "";
                }

                if (!FaltaPreencher()) {

                    var senhaVendedor = SenhaAtualVendedor(txtCodVendedor.AsInt);

                    // Plain string equality between the stored value and the encrypted input; on a
                    // mismatch the dialog stays open with the password box emptied and focused for
                    // another try.
                    if (!senhaVendedor.Equals(senha)) {
                        Msg.Warning("A senha do vendedor está incorreta. Favor verificar!");
                        txtSenha.Clear();
                        txtSenha.Select();
                    } else {
                        base.ToConfirm();
                    }
                }

            } else {
                base.ToConfirm();
            }
        }

        private void frmPedSenhaVendedor_Load(object sender, EventArgs e) {
            // A zero code is shown as a blank box, which FaltaPreencher then reports as missing.
            if (txtCodVendedor.AsInt == 0) {
                txtCodVendedor.Clear();
            }
        }

        /// <summary>
        /// Ignores UsaFocus and always passes false to the base lookup.
        /// </summary>
        protected override void PesquisaVendedor(bool UsaFocus) {
            base.PesquisaVendedor(false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSenha = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLabelFormaPgto
            // 
            this.lblLabelFormaPgto.TabIndex = 0;
            // 
            // btnPesqVendedor
            // 
            this.btnPesqVendedor.TabIndex = 2;
            // 
            // lblDescrVendedor
            // 
            this.lblDescrVendedor.TabIndex = 3;
            // 
            // txtCodVendedor
            // 
            this.txtCodVendedor.AsDateTime = new System.DateTime(2008, 5, 8, 8, 56, 37, 625);
            this.txtCodVendedor.TabIndex = 1;
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtSenha);
            this.tbGeneral.Size = new System.Drawing.Size(603, 80);
            this.tbGeneral.Controls.SetChildIndex(this.txtSenha, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label2, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtCodVendedor, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblLabelFormaPgto, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnPesqVendedor, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblDescrVendedor, 0);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(611, 106);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(528, 120);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(434, 120);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.AsDateTime = new System.DateTime(2008, 5, 8, 8, 56, 37, 640);
            this.txtSenha.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSenha.Location = new System.Drawing.Point(65, 47);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSenha.Size = new System.Drawing.Size(530, 20);
            this.txtSenha.TabIndex = 5;
            this.txtSenha.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // frmPedSenhaVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(623, 149);
            this.Name = "frmPedSenhaVendedor";
            this.Load += new System.EventHandler(this.frmPedSenhaVendedor_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
