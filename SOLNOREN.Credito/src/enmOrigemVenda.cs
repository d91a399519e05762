using System.ComponentModel;

namespace SOLNOREN.Credito {
    /// <summary>
    /// Enum que indica a origem da venda
    /// </summary>
    public enum enmOrigemVenda {
        /// <summary>
        /// Description attributes hold the display text; member names stay code identifiers.
        /// </summary>
        [Description("PDV")]
        PDV,

        [Description("Pedido")]
        Pedido,

        [Description("Nota Faturada")]
        NotaFaturada
    }
}
