// Stand-in for the framework's simplest base dialog (Draberix.Models): a form with one button, btnConfirmar.
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Models
{
    /// <summary>
    /// The root of the framework's dialogs: mdlBaseEdit : mdlBaseDialog : mdlBaseSimpleDialog (the program casts
    /// a mdlBaseEdit form to both). Its button (or F3, which the screens name on it) calls ToConfirm, which closes the
    /// dialog with OK.
    /// </summary>
    public class mdlBaseSimpleDialog : Form
    {
        public Button btnConfirmar;
        private bool fechado;

        public mdlBaseSimpleDialog()
        {
            btnConfirmar = new Button { Name = "btnConfirmar", Text = "&Confirmar", Size = new Size(88, 25), Location = new Point(304, 270), TabIndex = 90 };
            btnConfirmar.Click += (s, e) => ToConfirm();
            Controls.Add(btnConfirmar);
            ClientSize = new Size(400, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>Shows the dialog modally; true when it was closed by confirming.</summary>
        public bool Confirmed()
        {
            return ShowDialog() == DialogResult.OK;
        }

        public virtual void ToConfirm()
        {
            Fechar(DialogResult.OK);
        }

        /// <summary>Closes with the given result; nothing once the dialog has closed (a FormClosed handler may call ToCancel).</summary>
        protected void Fechar(DialogResult resultado)
        {
            if (fechado) return;
            DialogResult = resultado;
            if (!Modal) Close();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            fechado = false;
            // The buttons keep to the bottom edge from here on: a form that sets its height as it loads keeps them in view.
            btnConfirmar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            fechado = true;
            base.OnFormClosed(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape || keyData == Keys.F4)
            {
                Cancelar();
                return true;
            }
            if (keyData == Keys.F3)
            {
                btnConfirmar.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>What Escape (or F4, which the screens name on their exit buttons, "Sair F4") does: here it closes with Cancel; mdlBaseDialog calls ToCancel.</summary>
        protected virtual void Cancelar()
        {
            Fechar(DialogResult.Cancel);
        }
    }
}
