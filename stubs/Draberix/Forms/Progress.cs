// Stand-in for the framework's progress window (Draberix.Forms): a small window with a bar; each Show after the
// first advances the bar by one step.
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Forms
{
    public class Progress : Form
    {
        private readonly ProgressBar barra;

        public Progress(int maximo)
        {
            Text = "Aguarde...";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 40);
            barra = new ProgressBar { Name = "barra", Location = new Point(10, 10), Size = new Size(300, 20), Maximum = maximo, Step = 1 };
            Controls.Add(barra);
        }

        /// <summary>Opens the window, or, when it is open, advances the bar one step (up to its maximum).</summary>
        public new void Show()
        {
            if (!Visible) base.Show();
            else if (barra.Value < barra.Maximum) barra.PerformStep();
            Refresh();
        }
    }
}
