using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using Draberix.Models;
using Draberix.Database;
using Draberix.Controls;
using Draberix.Serialization;
using Draberix.Params;
using Draberix.Functions;
using Draberix.Class;
using Draberix.Solus.Param;
using Draberix.Report;

namespace SOLNOREN.Printer
{
    public partial class frmBaseImpressao : mdlBaseEdit
    {
        #region Construtor

        public frmBaseImpressao()
            : base()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Manipula os eventos de entrada do campos da tela
        /// </summary>
        protected void EnterGenerico(object sender, EventArgs e)
        {
            // Selects the whole field on entry so typing replaces the previous order number.
            if (sender is kcmTextBox)
                ((kcmTextBox)sender).SelectAll();
        }

        /// <summary>
        /// Manipula os eventos de tecla apertada do campos da tela
        /// </summary>
        protected void KeyPressGenerico(object sender, KeyPressEventArgs e)
        {
            // Marks Enter as handled so the key press is not processed further. KeyDownGenerico
            // moves focus to the confirm button.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
                e.Handled = true;
        }

        /// <summary>
        /// Manipula os eventos de tecla apertada do campos da tela
        /// </summary>
        protected void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnConfirmar.Select();
            }
        }

        /// <summary>
        /// Procedimento executado ao abrir o form
        /// </summary>
        private void frmImprimirDelivery_Load(object sender, EventArgs e)
        {
            btnConfirmar.Text = "Imprimir  F11";
            txtCodPedido.Select();
        }

        /// <summary>
        /// Imprime o delivey selecionado
        /// </summary>
        protected virtual void btnConfirmar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento de confirmar
        /// </summary>
        public override void ToConfirm()
        {
        }
        #endregion

        #region Eventos
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only the key code in WParam is compared, so F11 triggers printing whatever modifier
            // keys are held.
            if (msg.WParam.ToInt32() == (int)Keys.F11)
            {
                btnConfirmar_Click(this, new EventArgs());
                return true;
            } 
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Shared by the three check boxes: Enter jumps to the confirm button instead of toggling
        /// the box.
        /// </summary>
        private void cbDual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnConfirmar.Select();
        }
        #endregion

    }
}
