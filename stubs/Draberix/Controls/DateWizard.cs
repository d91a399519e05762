// Stand-in for the framework's date picker (Draberix.Controls): a small dialog with a calendar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Controls
{
    public static class DateWizard
    {
        public static DateTime SelectDate() { return SelectDate(DateTime.Today); }

        /// <summary>The date picked in a calendar that opens on the given date (today when it has none); the given
        /// date when the dialog is cancelled.</summary>
        public static DateTime SelectDate(DateTime data)
        {
            using (var f = new Form { Text = "Selecione a data", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                                      StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false })
            {
                var cal = new MonthCalendar { Name = "calendario", Location = new Point(8, 8), MaxSelectionCount = 1 };
                DateTime inicio = data < cal.MinDate || data > cal.MaxDate ? DateTime.Today : data.Date;
                cal.SetDate(inicio);
                var ok = new Button { Name = "btnConfirmar", Text = "&OK", DialogResult = DialogResult.OK };
                var cancelar = new Button { Name = "btnCancelar", Text = "&Cancelar", DialogResult = DialogResult.Cancel };
                f.Controls.Add(cal);
                f.ClientSize = new Size(cal.Width + 16, cal.Height + 50);
                ok.Location = new Point(f.ClientSize.Width - 170, cal.Bottom + 10);
                cancelar.Location = new Point(f.ClientSize.Width - 85, cal.Bottom + 10);
                ok.Width = cancelar.Width = 77;
                f.Controls.AddRange(new Control[] { ok, cancelar });
                f.AcceptButton = ok;
                f.CancelButton = cancelar;
                cal.DateSelected += (s, e) => f.DialogResult = DialogResult.OK;
                return f.ShowDialog() == DialogResult.OK ? cal.SelectionStart.Date : data;
            }
        }
    }
}
