using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Report;
using Draberix.Solus;

namespace SOLNOREN
{
    static class Program
    {
        /// <summary>
        /// The station's parameters (Config.xml), the connection given on the command line
        /// (server, port, database, user, password), the user's login, then the main window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            Application.EnableVisualStyles();
            // Windows Forms on Windows shows an error raised in an event handler and goes on; Mono would end the
            // program: show it and go on, as on Windows.
            Application.ThreadException += (s, e) => Msg.Error(e.Exception.Message);
            Global.Carrega_Config_XML();
            Global.Conectar(args);
            if (Global.db == null || Global.db.Status != enmDatabaseStatus.Conectado)
            {
                Msg.Error("Não foi possível conectar ao banco de dados." + (Global.db == null ? "" : "\n" + Global.db.MsgErro));
                return;
            }
            // The report host runs every report on the program's connection.
            Reports.Conectar(Global.db);
            Login login = new Login(Global.db, Global.dbu);
            if (!login.Show())
                return;
            Usr.Codigo = login.CodUsuario;
            Usr.LoginUsuario = login.Usuario;
            Application.Run(new frmPrincipal());
        }
    }
}
