/*
 * Holds one payment entry of an order: the form and condition codes, the amount posted, an
 * administrator code, and the amount the user typed, kept apart from the posted amount. VLRUSUARIO
 * is a read-only view of that typed amount. Assign copies every settable property from another
 * instance.
 */
namespace SOLNOREN
{
    public class PEDIDOFORMAPGTO
    {
        private int _IDPEDIDOFORMAPGTO = 0;
        private int _CODPEDIDO = 0;
        private int _CODFORMA = 0;
        private int _CODCOND = 0;
        private decimal _VLRFORMAPGTO = 0;
        private decimal _CODADMINISTRADORA = 0;
        public int IDPEDIDOFORMAPGTO
        {
            get { return _IDPEDIDOFORMAPGTO; }
            set { _IDPEDIDOFORMAPGTO = value; }
        }

        public int CODPEDIDO
        {
            get { return _CODPEDIDO; }
            set { _CODPEDIDO = value; }
        }

        public int CODFORMA
        {
            get { return _CODFORMA; }
            set { _CODFORMA = value; }
        }

        public int CODCOND
        {
            get { return _CODCOND; }
            set { _CODCOND = value; }
        }

        public decimal VLRFORMAPGTO
        {
            get { return _VLRFORMAPGTO; }
            set { _VLRFORMAPGTO = value; }
        }

        /// <summary>The amount that the user gave for the form (VLRFORMAPGTO is the amount posted).</summary>
        public decimal VLRFORMAPGTO_USER { get; set; }

        public decimal CODADMINISTRADORA
        {
            get { return _CODADMINISTRADORA; }
            set { _CODADMINISTRADORA = value; }
        }
        /// <summary>VLRFORMAPGTO_USER, as the delivery screen's posting reads it.</summary>
        public decimal VLRUSUARIO { get { return VLRFORMAPGTO_USER; } }

        /// <summary>
        /// Copies all seven settable properties, including the auto-property VLRFORMAPGTO_USER, so
        /// the copy's VLRUSUARIO matches the source. A null tb throws on the first read.
        /// </summary>
        public void Assign(PEDIDOFORMAPGTO tb) {
		this.IDPEDIDOFORMAPGTO = tb.IDPEDIDOFORMAPGTO;
		this.CODPEDIDO = tb.CODPEDIDO;
		this.CODFORMA = tb.CODFORMA;
		this.CODCOND = tb.CODCOND;
		this.VLRFORMAPGTO = tb.VLRFORMAPGTO;
		this.CODADMINISTRADORA = tb.CODADMINISTRADORA;
		this.VLRFORMAPGTO_USER = tb.VLRFORMAPGTO_USER;
        }
    }
}
