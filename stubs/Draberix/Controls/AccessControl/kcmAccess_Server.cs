// Stand-in for the framework's access server (Draberix.Controls.AccessControl): the connection whose USR_* tables say
// which profiles may use which functions of the program's forms.
using System.ComponentModel;
using Draberix.Database;

namespace Draberix.Controls.AccessControl
{
    public class kcmAccess_Server : Component
    {
        public kcmAccess_Server(DatabaseConnection db) { Database = db; }

        public DatabaseConnection Database { get; set; }

        /// <summary>The start of every access address: "SOLNOREN.Formulários.Pedido Corporativo.Editar Pedido".</summary>
        public string Sistema { get; set; } = "SOLNOREN";
    }
}
