// Stand-in for the framework's date picker (Draberix.Controls): a small dialog with a date field and its calendar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Controls
{
    public static class DateWizard
    {
        public static DateTime SelectDate() { return SelectDate(DateTime.Today); }

        /// <summary>The date picked in a dialog that opens on the given date (today when it has none); the given
        /// date when the dialog is cancelled.</summary>
        public static DateTime SelectDate(DateTime data)
        {
            using (var f = new Form { Text = "Selecione a data", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                                      StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, ClientSize = new Size(190, 75) })
            {
                var campo = new DateTimePicker { Name = "dtpData", Format = DateTimePickerFormat.Short, Location = new Point(10, 10), Width = 170 };
                campo.Value = data < campo.MinDate || data > campo.MaxDate ? DateTime.Today : data.Date;
                var ok = new Button { Name = "btnConfirmar", Text = "&OK", DialogResult = DialogResult.OK, Location = new Point(10, 42), Width = 82 };
                var cancelar = new Button { Name = "btnCancelar", Text = "&Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(98, 42), Width = 82 };
                f.Controls.AddRange(new Control[] { campo, ok, cancelar });
                f.AcceptButton = ok;
                f.CancelButton = cancelar;
                return f.ShowDialog() == DialogResult.OK ? campo.Value.Date : data;
            }
        }
    }
}
