/*
 * Print-options dialog on top of mdlBaseEdit. The constructors store a database connection, a
 * parameter value and which of three print modes (dual, remote dual, report) are allowed, and
 * TextoForm and NomeParametro may be set before showing. On Load, preparaTela copies the title and
 * parameter into the controls and shows and ticks each allowed mode, then preparaComponentes
 * labels the field and focuses it. F11 anywhere, or Enter in the field, runs ToConfirm, which
 * validates and copies the ticked boxes into ComDual, ComDualRemota and ComReport before the base
 * confirm runs.
 */
using System;
using Draberix.Controls;
using Draberix.Class;
using Draberix.Models;
using System.Data;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Database;
using Draberix.Report;

using Draberix.Solus.Param;

namespace SOLNOREN.Impressao
{
    public partial class frmBaseImpressao : mdlBaseEdit
    {
        public DatabaseConnection Db { get; set; }
        public object Parametro { get; set; }
        public bool PermiteDual { get; set; }
        public bool PermiteDualRemota { get; set; }
        public bool PermiteReport { get; set; }
        public string TextoForm { get; set; }
        public string NomeParametro { get; set; }

        public bool ComDual { get; set; }
        public bool ComDualRemota { get; set; }
        public bool ComReport { get; set; }
        
        #region Construtor
        /// <summary>
        /// Passes string.Empty as the parameter, so the field opens blank and validation asks for
        /// it.
        /// </summary>
        public frmBaseImpressao(DatabaseConnection oDb)
            : this(oDb, string.Empty, true, true,true)
        { }

        public frmBaseImpressao(DatabaseConnection oDb, object parametro)
            : this(oDb, parametro, true, true, true)
        { }

        public frmBaseImpressao(DatabaseConnection oDb, object parametro, bool permiteDual, bool permiteDualRemota, bool permiteReport)            
        {
            InitializeComponent();

            Parametro = parametro;
            PermiteDual = permiteDual;
            PermiteDualRemota= permiteDualRemota;
            PermiteReport = permiteReport;

            this.Db = oDb;
        }
        #endregion

        #region Métodos
        private void preparaTela()
        {
            this.Text = TextoForm;
            // Parametro must not be null when the form loads, because ToString is called on it
            // here.
            this.txtParametros.Text = Parametro.ToString();

            bool visualiza;
            // Each mode's box is shown and pre-ticked only if that mode is allowed. A disallowed
            // mode is hidden and unchecked.
            chkDual.Visible = chkDual.Checked= visualiza = PermiteDual;
            chkRemota.Visible = chkRemota.Checked = visualiza = PermiteDualRemota;
            chkReport.Visible = chkReport.Checked = visualiza = PermiteReport;
        }

        private void preparaComponentes()
        {
            this.lblParametro.Text = !string.IsNullOrEmpty(NomeParametro) ? NomeParametro : "Parâmetro:";
            txtParametros.Select();
        }

        /// <summary>
        /// Returns true when input is missing, after warning with one line per missing item and
        /// focusing the first one. For example, a blank field with no box ticked lists the label
        /// text, then the print-type line, and focuses the field.
        /// </summary>
        private bool faltaPreencher()
        {
            string falta = "";

            if (txtParametros.Text == "")
            {
                if (falta == "") txtParametros.Select();
                falta += "\n" + lblParametro.Text + ";";
            }

            // If all three modes are disallowed, every box is hidden and unchecked, so this check
            // cannot pass.
            if (!chkDual.Checked && !chkRemota.Checked && !chkReport.Checked)
            {
                if (falta == "") chkDual.Focus();
                falta += "\nUm tipo de impressão;";
            }

            if (falta != "")
                Msg.Warning("Para prosseguir com a impressão é necessário informar:" + falta);

            return falta != "";
        }

        private void setarTipoImpressao()
        {
            ComDual = chkDual.Checked;
            ComDualRemota = chkRemota.Checked;
            ComReport = chkReport.Checked;
        }

        private void gravaConfig()
        {
        }
      
        /// <summary>
        /// F11 is caught at form level before any control sees it, and returning true stops further
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F11:
                    ToConfirm();
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Implementação da Base

        public override void ToConfirm()
        {
            // The flags are set only after validation passes, so a failed attempt leaves ComDual,
            // ComDualRemota and ComReport at their earlier values.
            if (faltaPreencher()) return;
            setarTipoImpressao();
            gravaConfig();
            base.ToConfirm();
        }
        #endregion

        #region Eventos

        private void frmImpressaoPedido_Load(object sender, EventArgs e)
        {
            preparaTela();
            preparaComponentes();
        }

        private void txtCodPedido_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the parameter field confirms, just as F11 does.
            if (e.KeyCode == Keys.Enter) ToConfirm();
        }
        #endregion
    }
}
