// Stand-in for the framework's access client (Draberix.Controls.AccessControl): enables or disables a form's buttons
// by the permissions of the logged-in user's profile.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Draberix.Solus;

namespace Draberix.Controls.AccessControl
{
    public class kcmAccess_Client : Component
    {
        public kcmAccess_Client(IContainer container) { container?.Add(this); }

        public kcmAccess_Server AccessServer { get; set; }
        public string FormTitle { get; set; }
        /// <summary>The controls (buttons) whose use is controlled; a designer that hands null gets an empty list.</summary>
        public ArrayList ObjectList { get { return objectList; } set { objectList = value ?? new ArrayList(); } }
        private ArrayList objectList = new ArrayList();

        /// <summary>
        /// Each control of ObjectList is a function with the address "Sistema.Formulários.FormTitle.Text" in USR_ACCESS,
        /// as the program itself asks for "SOLNOREN.Formulários.Pedido Corporativo.Editar Pedido". A function that is
        /// registered there is enabled only when USR_PERMISSIONS grants it to the profile of the user of this session
        /// (Usr.Codigo); a function that is not registered is left as it is.
        /// </summary>
        public void PermissionsVerify()
        {
            var db = AccessServer?.Database;
            if (db == null || ObjectList == null) return;
            foreach (object o in ObjectList)
            {
                if (!(o is Control c)) continue;
                string endereco = AccessServer.Sistema + ".Formulários." + FormTitle + "." + c.Text.Replace("&", "");
                var p = new List<KeyValuePair<string, object>> {
                    new KeyValuePair<string, object>("endereco", endereco),
                    new KeyValuePair<string, object>("usuario", Usr.Codigo) };
                var acesso = db.AsDataset("SELECT IDACCESS FROM USR_ACCESS WHERE ACCESS_ADDRESS = @endereco", "USR_ACCESS", 0, p);
                if (acesso.Tables[0].Rows.Count == 0) continue;
                var permissao = db.AsDataset("SELECT P.IDPROFILE FROM USR_PERMISSIONS P INNER JOIN USR_ACCESS A ON (A.IDACCESS = P.IDACCESS) " +
                    "INNER JOIN USR_USERS U ON (U.IDPROFILE = P.IDPROFILE) WHERE A.ACCESS_ADDRESS = @endereco AND U.IDUSER = @usuario", "USR_PERMISSIONS", 0, p);
                c.Enabled = permissao.Tables[0].Rows.Count > 0;
            }
        }
    }

    public class talsatorAccess_Client : kcmAccess_Client
    {
        public talsatorAccess_Client(IContainer container) : base(container) { }
    }
}
