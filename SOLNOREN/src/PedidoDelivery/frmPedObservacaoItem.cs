/*
 * Shows a list of observation rows and a free-text box, then collects the chosen text into a
 * string list that other code reads after the form is confirmed. Load clears the text box and puts
 * focus on the first row. Pressing Enter moves focus from the list to the text box, then to the
 * confirm button. ToConfirm appends the second-column text of each checked row, then the trimmed
 * free text, before handing control to the base form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Models;

namespace SOLNOREN.PedidoDelivery
{
   
    public partial class frmPedObservacaoItem : mdlBaseEdit
    {
        public frmPedObservacaoItem()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Filled only by ToConfirm and never cleared here, so each call appends again to what is
        /// already there.
        /// </summary>
        public List<string> lstObs = new List<string>();

        /// <summary>
        /// Clearing first means the free-text box is always empty when the form opens. Selecting
        /// and focusing row 0 lets the keyboard work in the list at once, and the count check stops
        /// an index error when the list is empty.
        /// </summary>
        private void frmPedObservacaoItem_Load(object sender, EventArgs e)
        {
            txtObs.Clear();
            lstObservacoes.Select();
            if (lstObservacoes.Items.Count > 0)
            {
                lstObservacoes.Items[0].Focused = true;
                lstObservacoes.Items[0].Selected = true;
            }
        }

        public override void ToConfirm()
        {
            // Checked rows and free text are collected whether or not a row is selected.
            if (lstObservacoes.SelectedItems.Count > 0 || lstObservacoes.CheckedItems.Count > 0 || !String.IsNullOrEmpty(txtObs.Text.Trim()))
            {
                // Checked rows come first, in list order, then the text. For example, two checked
                // rows plus "  SEM SAL " give three entries, the last being "SEM SAL".
                for (int i = 0; i <= lstObservacoes.CheckedItems.Count - 1; i++)
                {
                    // Reads SubItems[1], the second column, so every row must have at least two
                    // columns or this throws.
                    lstObs.Add(lstObservacoes.CheckedItems[i].SubItems[1].Text);
                }

                if (!String.IsNullOrEmpty(txtObs.Text.Trim()))
                {
                    lstObs.Add(txtObs.Text.Trim());
                }
            }

            // Runs whatever the outer check decides. A row that is selected but not checked, with
            // empty text, passes the check but adds nothing.
            base.ToConfirm();
        }

        private void lstObservacoes_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                txtObs.Select();
            }
        }

        private void txtObs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnConfirmar.Select();
            }
        }
    }
}
