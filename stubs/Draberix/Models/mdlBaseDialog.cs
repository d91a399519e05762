// Stand-in for the framework's base dialog (Draberix.Models): mdlBaseSimpleDialog plus btnCancelar and ToCancel.
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Models
{
    public class mdlBaseDialog : mdlBaseSimpleDialog
    {
        public Button btnCancelar;

        public mdlBaseDialog()
        {
            btnConfirmar.Location = new Point(210, 270);
            btnCancelar = new Button { Name = "btnCancelar", Text = "C&ancelar", Size = new Size(88, 25), Location = new Point(304, 270), TabIndex = 91 };
            btnCancelar.Click += (s, e) => ToCancel();
            Controls.Add(btnCancelar);
        }

        /// <summary>Closes the dialog with Cancel; a form that overrides it without calling the base stays open.</summary>
        public virtual void ToCancel()
        {
            Fechar(DialogResult.Cancel);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            base.OnLoad(e);
        }

        protected override void Cancelar()
        {
            ToCancel();
        }
    }
}
