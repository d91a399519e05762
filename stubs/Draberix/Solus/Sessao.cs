// Stand-in for the framework's session and login (Draberix.Solus): the user of this station, its store,
// and the dialogs that ask a user (Login) or an administrator (LoginAdm) for a password, over USR_USERS.
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Security;

namespace Draberix.Solus
{
    /// <summary>The user logged in at this station and its store.</summary>
    public static class Usr
    {
        public class DadosLoja { public int Codigo { get; set; } }

        public static int Codigo { get; set; }
        public static string LoginUsuario { get; set; }
        public static DadosLoja Loja { get; } = new DadosLoja();
    }

    public static class Sls
    {
        /// <summary>The session's connection, for the framework's dialogs that are not handed one.</summary>
        public static DatabaseConnection Db { get; private set; }

        /// <summary>Starts the session on a connection: the store is the company of EMPRESA.</summary>
        public static void Inicialize(DatabaseConnection db)
        {
            Db = db;
            Usr.Loja.Codigo = db.SQL("SELECT MIN(CODLOJA) FROM EMPRESA").ToInt();
        }
    }

    public static class bsLoginSolus
    {
        /// <summary>The logged-in user as the order screens read it.</summary>
        public class Login
        {
            public Login(DatabaseConnection db, dbUtils dbu) { }

            public int CodUsuario { get { return Usr.Codigo; } }
        }
    }

    /// <summary>A dialog that asks a user name and password and checks them against USR_USERS.</summary>
    public class CustomLogin : Form
    {
        protected readonly DatabaseConnection db;
        protected readonly dbUtils dbu;
        private readonly TextBox txtUsuario = new TextBox { Name = "txtUsuario", Location = new Point(90, 15), Width = 160, CharacterCasing = CharacterCasing.Upper };
        private readonly TextBox txtSenha = new TextBox { Name = "txtSenha", Location = new Point(90, 45), Width = 160, UseSystemPasswordChar = true };

        /// <summary>The code of the user that the dialog accepted, 0 when none.</summary>
        public int CodUsuario { get; private set; }

        public CustomLogin(DatabaseConnection db, dbUtils dbu, string titulo)
        {
            this.db = db;
            this.dbu = dbu;
            Text = titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(270, 115);
            var ok = new Button { Name = "btnConfirmar", Text = "&OK", Location = new Point(90, 80), DialogResult = DialogResult.OK };
            var cancelar = new Button { Name = "btnCancelar", Text = "&Cancelar", Location = new Point(175, 80), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] {
                new Label { Text = "Usuário:", Location = new Point(10, 18), AutoSize = true }, txtUsuario,
                new Label { Text = "Senha:", Location = new Point(10, 48), AutoSize = true }, txtSenha, ok, cancelar });
            AcceptButton = ok;
            CancelButton = cancelar;
        }

        /// <summary>Asks until a valid user is given or the dialog is cancelled; true for a valid one.</summary>
        public new bool Show()
        {
            CodUsuario = 0;
            while (ShowDialog() == DialogResult.OK)
            {
                if (Aceita(txtUsuario.Text, txtSenha.Text))
                {
                    Aceitou(txtUsuario.Text, txtSenha.Text);
                    return true;
                }
                Dialog.Msg.Warning("Usuário ou senha inválidos.");
                txtSenha.Clear();
            }
            return false;
        }

        protected virtual bool Aceita(string usuario, string senha)
        {
            var p = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> {
                new System.Collections.Generic.KeyValuePair<string, object>("usuario", usuario),
                new System.Collections.Generic.KeyValuePair<string, object>("senha", Criptografy.Crypto(senha)) };
            var ds = db.AsDataset("SELECT IDUSER FROM USR_USERS WHERE USER_NAME = @usuario AND PASSWORD = @senha AND INATIVO = 'N'" + Condicao, "USR_USERS", 0, p);
            CodUsuario = ConvertValue.ToInt("IDUSER", ds);
            return ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>More of the WHERE clause for the users that this dialog accepts.</summary>
        protected virtual string Condicao { get { return ""; } }

        protected virtual void Aceitou(string usuario, string senha) { }
    }

    /// <summary>A user login: Usuario and Senha stay null unless a valid user was given.</summary>
    public class Login : CustomLogin
    {
        private static string usuario;

        /// <summary>The user of the last login accepted, whichever Login asked it (the screens that check a
        /// permission read it through a Login of their own); null once set so.</summary>
        public string Usuario { get { return usuario; } set { usuario = value; } }
        public string Senha { get; private set; }

        public Login(DatabaseConnection db, dbUtils dbu) : base(db, dbu, "Login") { }

        protected override void Aceitou(string usuario, string senha)
        {
            Usuario = usuario;
            Senha = senha;
        }
    }

    /// <summary>An administrator's password, asked before a protected change (a discount, a price...).</summary>
    public class LoginAdm : CustomLogin
    {
        public LoginAdm(DatabaseConnection db, dbUtils dbu) : base(db, dbu, "Senha do administrador") { }

        protected override string Condicao { get { return " AND ADMINISTRADOR = 'S'"; } }
    }
}
