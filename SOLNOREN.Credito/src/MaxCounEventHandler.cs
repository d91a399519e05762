/*
 * Declares a callback signature that receives a purchased quantity and a returned quantity, both
 * decimals.
 */
using System.Windows.Forms;
using SOLNOREN.EnmUtils;
using SOLNOREN.VDA;

namespace SOLNOREN.Credito {
    public delegate void MaxCounEventHandler(decimal aQtdeComprada, decimal aQtdeDevolvida);
}
