/*
 * Holds one order line in memory: product codes, quantity, prices, discount and surcharge,
 * salesperson and a list of add-ons. Every value is stored as set, except two read-only properties
 * that look at the add-on list. One reports whether the list has entries and the other sums
 * Tab.PRECO over it. Assign copies the scalar fields from another item but leaves this item's
 * add-on list as it is, so add-ons have to be copied or attached separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draberix.Solus.Data;

namespace SOLNOREN
{
    /// <summary>
    /// A new item starts from the field initializers: zeros, empty strings, false and an empty
    /// add-on list, so the two add-on properties give false and 0 on a fresh item.
    /// </summary>
    public class PEDIDOITEM
    {
        #region "Atributos"
        private int _CODPEDIDOITEM = 0;
        private int _CODPEDIDO = 0;
        private string _CODBARRA = "";
        private int _CODPROD = 0;
        private int _CODGENERO = 0;
        private int _CODGRUPO = 0;
        private int _CODSUBGRUPO = 0;
        private string _DESCRICAO = "";
        /// <summary>
        /// QTDE, PRECOVEND and TOTALITEM are independent fields. The class does not compute
        /// TOTALITEM from the other two, so whoever changes the quantity or the price must also set
        /// the total.
        /// </summary>
        private decimal _QTDE = 0;
        private decimal _PRECOCUST = 0;
        private decimal _PRECOVEND = 0;
        private decimal _TOTALITEM = 0;
        private string _OBS = "";
        /// <summary>
        /// The percentage and the amount are separate fields, and changing one does not recompute
        /// the other; PERACRES and VLRACRES work the same way.
        /// </summary>
        private decimal _PERDESC = 0;
        private decimal _VLRDESC = 0;
        private decimal _PERACRES = 0;
        private decimal _VLRACRES = 0;
        private string _UNIDADE = "";
        private int _CODVENDEDOR = 0;
        /// <summary>
        /// A separate field from PRECOVEND; setting PRECOVEND leaves this value unchanged.
        /// </summary>
        private decimal _PRECOVENDORIG = 0;
        private decimal _COMISSAO = 0;
        private string _STATUS = "";
        private Boolean _MONTAGEM = false;
        /// <summary>
        /// A decimal like QTDE; nothing here keeps it at or below QTDE.
        /// </summary>
        private decimal _QTD_DEVOLVIDA = 0;
        private string _RECEITA = "";
        private string _NRSERIE = "";
        private int _IDMONTAGEM = 0;
        private int _CODTABPRECO = 0;
        private decimal _DESCONTOLIBERADO = 0;
        private bool _DIFEREICMS = false;
        private string _NOMEVENDEDOR = "";
        private int _PONTOS = 0;
        private bool _PRECOVENDMODIFICADO = false;
        /// <summary>
        /// Each item gets its own empty list, but the setter accepts null, so PRECOCOMCOMPLEMENTO
        /// and TOTALCOMPLEMENTOS check for null and then give false and 0. TOTALCOMPLEMENTOS sums
        /// Tab.PRECO over the entries: add-ons priced 1.50 and 2.00 give 3.50, and an empty list
        /// gives 0. A null entry or a null Tab in the list throws.
        /// </summary>
        private List<bsPEDIDOITEMCOMPLEMENTO> _PEDIDOITEMCOMPLEMENTOS = new List<bsPEDIDOITEMCOMPLEMENTO>();
        #endregion

        #region "Propriedades"
        public int CODPEDIDOITEM { get { return _CODPEDIDOITEM; } set { _CODPEDIDOITEM = value; } }
        public int CODPEDIDO { get { return _CODPEDIDO; } set { _CODPEDIDO = value; } }
        public string CODBARRA { get { return _CODBARRA; } set { _CODBARRA = value; } }
        public int CODPROD { get { return _CODPROD; } set { _CODPROD = value; } }
        public int CODGENERO { get { return _CODGENERO; } set { _CODGENERO = value; } }
        public int CODGRUPO { get { return _CODGRUPO; } set { _CODGRUPO = value; } }
        public int CODSUBGRUPO { get { return _CODSUBGRUPO; } set { _CODSUBGRUPO = value; } }
        public string DESCRICAO { get { return _DESCRICAO; } set { _DESCRICAO = value; } }
        public decimal QTDE { get { return _QTDE; } set { _QTDE = value; } }
        public decimal PRECOCUST { get { return _PRECOCUST; } set { _PRECOCUST = value; } }
        public decimal PRECOVEND { get { return _PRECOVEND; } set { _PRECOVEND = value; } }
        public decimal TOTALITEM { get { return _TOTALITEM; } set { _TOTALITEM = value; } }
        public string OBS { get { return _OBS; } set { _OBS = value; } }
        public decimal PERDESC { get { return _PERDESC; } set { _PERDESC = value; } }
        public decimal VLRDESC { get { return _VLRDESC; } set { _VLRDESC = value; } }
        public decimal PERACRES { get { return _PERACRES; } set { _PERACRES = value; } }
        public decimal VLRACRES { get { return _VLRACRES; } set { _VLRACRES = value; } }
        public string UNIDADE { get { return _UNIDADE; } set { _UNIDADE = value; } }
        public int CODVENDEDOR { get { return _CODVENDEDOR; } set { _CODVENDEDOR = value; } }
        public decimal PRECOVENDORIG { get { return _PRECOVENDORIG; } set { _PRECOVENDORIG = value; } }
        public decimal COMISSAO { get { return _COMISSAO; } set { _COMISSAO = value; } }
        public string STATUS { get { return _STATUS; } set { _STATUS = value; } }
        public Boolean MONTAGEM { get { return _MONTAGEM; } set { _MONTAGEM = value; } }
        public decimal QTD_DEVOLVIDA { get { return _QTD_DEVOLVIDA; } set { _QTD_DEVOLVIDA = value; } }
        public string RECEITA { get { return _RECEITA; } set { _RECEITA = value; } }
        public string NRSERIE { get { return _NRSERIE; } set { _NRSERIE = value; } }
        public int IDMONTAGEM { get { return _IDMONTAGEM; } set { _IDMONTAGEM = value; } }
        public int CODTABPRECO { get { return _CODTABPRECO; } set { _CODTABPRECO = value; } }
        /// <summary>The discount percentage that was authorized for the item.</summary>
        public decimal DESCONTOLIBERADO { get { return _DESCONTOLIBERADO; } set { _DESCONTOLIBERADO = value; } }
        public bool DIFEREICMS { get { return _DIFEREICMS; } set { _DIFEREICMS = value; } }
        /// <summary>The salesperson's name, shown in the lists (not a column).</summary>
        public string NOMEVENDEDOR { get { return _NOMEVENDEDOR; } set { _NOMEVENDEDOR = value; } }
        public int PONTOS { get { return _PONTOS; } set { _PONTOS = value; } }
        /// <summary>The price was changed by hand from the product's price.</summary>
        public bool PRECOVENDMODIFICADO { get { return _PRECOVENDMODIFICADO; } set { _PRECOVENDMODIFICADO = value; } }
        /// <summary>The add-ons of the item (PEDIDOITEMCOMPLEMENTO).</summary>
        public List<bsPEDIDOITEMCOMPLEMENTO> PEDIDOITEMCOMPLEMENTOS { get { return _PEDIDOITEMCOMPLEMENTOS; } set { _PEDIDOITEMCOMPLEMENTOS = value; } }
        /// <summary>The price comes from the add-ons, so it is not a price changed by hand.</summary>
        public bool PRECOCOMCOMPLEMENTO { get { return _PEDIDOITEMCOMPLEMENTOS != null && _PEDIDOITEMCOMPLEMENTOS.Count > 0; } }
        /// <summary>The add-ons' price for one unit of the item, which its unit price (PRECOVEND) includes.</summary>
        public decimal TOTALCOMPLEMENTOS { get { return _PEDIDOITEMCOMPLEMENTOS == null ? 0 : _PEDIDOITEMCOMPLEMENTOS.Sum(c => c.Tab.PRECO); } }
        #endregion

        #region "Métodos"
        /// <summary>
        /// Copies 33 fields from tb, every stored value except the add-on list. Afterwards
        /// PRECOCOMCOMPLEMENTO and TOTALCOMPLEMENTOS still describe this item's own add-ons, not
        /// tb's. A null tb throws NullReferenceException before anything is changed.
        /// </summary>
        public void Assign(PEDIDOITEM tb)
        {
            this.CODPEDIDOITEM = tb.CODPEDIDOITEM;
            this.CODPEDIDO = tb.CODPEDIDO;
            this.CODBARRA = tb.CODBARRA;
            this.CODPROD = tb.CODPROD;
            this.CODGENERO = tb.CODGENERO;
            this.CODGRUPO = tb.CODGRUPO;
            this.CODSUBGRUPO = tb.CODSUBGRUPO;
            this.DESCRICAO = tb.DESCRICAO;
            this.QTDE = tb.QTDE;
            this.PRECOCUST = tb.PRECOCUST;
            this.PRECOVEND = tb.PRECOVEND;
            this.TOTALITEM = tb.TOTALITEM;
            this.OBS = tb.OBS;
            this.PERDESC = tb.PERDESC;
            this.VLRDESC = tb.VLRDESC;
            this.PERACRES = tb.PERACRES;
            this.VLRACRES = tb.VLRACRES;
            this.UNIDADE = tb.UNIDADE;
            this.CODVENDEDOR = tb.CODVENDEDOR;
            this.PRECOVENDORIG = tb.PRECOVENDORIG;
            this.COMISSAO = tb.COMISSAO;
            this.STATUS = tb.STATUS;
            this.MONTAGEM = tb.MONTAGEM;
            this.QTD_DEVOLVIDA = tb.QTD_DEVOLVIDA;
            this.RECEITA = tb.RECEITA;
            this.NRSERIE = tb.NRSERIE;
            this.IDMONTAGEM = tb.IDMONTAGEM;
            this.CODTABPRECO = tb.CODTABPRECO;
            this.DESCONTOLIBERADO = tb.DESCONTOLIBERADO;
            this.DIFEREICMS = tb.DIFEREICMS;
            this.NOMEVENDEDOR = tb.NOMEVENDEDOR;
            this.PONTOS = tb.PONTOS;
            this.PRECOVENDMODIFICADO = tb.PRECOVENDMODIFICADO;
        }
        #endregion
    }
}
