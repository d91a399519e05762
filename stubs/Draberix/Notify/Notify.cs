// Stand-in for the framework's notification (Draberix.Notify): shows a small form at the bottom right corner of the
// screen, rising from the screen's edge, on top of the other windows.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Notify
{
    public class Notify
    {
        private readonly Form form;
        private readonly int passo;
        private readonly Timer timer;

        /// <summary>The form rises passo pixels every intervalo milliseconds.</summary>
        public Notify(Form form, int passo, int intervalo)
        {
            this.form = form;
            this.passo = Math.Max(1, passo);
            timer = new Timer { Interval = Math.Max(1, intervalo) };
            timer.Tick += (s, e) => Subir();
            form.FormClosed += (s, e) => timer.Dispose();
        }

        public void showNotify()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            form.StartPosition = FormStartPosition.Manual;
            form.TopMost = true;
            form.ShowInTaskbar = false;
            form.Location = new Point(area.Right - form.Width, area.Bottom);
            form.Show();
            timer.Start();
        }

        private void Subir()
        {
            int topo = Screen.PrimaryScreen.WorkingArea.Bottom - form.Height;
            if (form.IsDisposed || form.Top <= topo) { timer.Stop(); return; }
            form.Top = Math.Max(topo, form.Top - passo);
        }
    }
}
