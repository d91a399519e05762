using System.Drawing;
using System.Windows.Forms;

namespace SOLNOREN
{
    /// <summary>A small window with a message ("please wait"), shown while a screen loads and closed after.</summary>
    public class FrmAviso : Form
    {
        public FrmAviso(string mensagem)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 60);
            Controls.Add(new Label { Text = mensagem, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
