/*
 * Two save modes: insert a new record or update an existing one.
 */
using System.Windows.Forms;
namespace Persistencia
{
    public enum tpSave
    {
        Insert, Update
    }
}
