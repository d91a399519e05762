using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLNOREN.PedidoDelivery
{
    /// <summary>
    /// The notice of an incoming call that caller ID identified (shown by Draberix.Notify at the screen's corner):
    /// the number in lblNumeroIdentificado. A click, or ten seconds, closes it.
    /// </summary>
    public class formNovaLigacao : Form
    {
        public Label lblNumeroIdentificado;
        private readonly Timer fechar = new Timer { Interval = 10000 };

        public formNovaLigacao()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Text = "Nova ligação";
            BackColor = Color.LightYellow;
            ClientSize = new Size(240, 70);
            var titulo = new Label { Text = "Ligação identificada:", AutoSize = true, Location = new Point(10, 10) };
            lblNumeroIdentificado = new Label { Name = "lblNumeroIdentificado", AutoSize = true, Location = new Point(10, 32), Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold), ForeColor = Color.Red };
            Controls.Add(titulo);
            Controls.Add(lblNumeroIdentificado);
            EventHandler clique = (s, e) => Close();
            Click += clique;
            titulo.Click += clique;
            lblNumeroIdentificado.Click += clique;
            fechar.Tick += clique;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            fechar.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            fechar.Dispose();
            base.OnFormClosed(e);
        }
    }
}
