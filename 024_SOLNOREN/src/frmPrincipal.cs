using System;
using System.Windows.Forms;

namespace SOLNOREN
{
    /// <summary>
    /// The main window: a menu with one entry for each screen that the program's own code does not open
    /// from another screen.
    /// </summary>
    public class frmPrincipal : Form
    {
        private readonly MenuStrip menu = new MenuStrip();

        public frmPrincipal()
        {
            Text = "SOLNOREN";
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = menu;
            Controls.Add(menu);

            ToolStripMenuItem arquivo = Grupo("&Arquivo");
            Item(arquivo, "&Sair", Close);
        }

        private ToolStripMenuItem Grupo(string texto)
        {
            var grupo = new ToolStripMenuItem(texto);
            menu.Items.Add(grupo);
            return grupo;
        }

        private static void Item(ToolStripMenuItem grupo, string texto, Action abrir)
        {
            grupo.DropDownItems.Add(texto, null, (s, e) => abrir());
        }
    }
}
