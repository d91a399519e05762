/*
 * Nested types used by the delivery order form: two enums, plain data holders for order items and
 * previous orders, and small items for combo boxes. None of them contain logic beyond property
 * access and, for the combo items, a ToString that returns the description. Callers fill them
 * through constructors or setters, and every value is stored exactly as given.
 */
using System;
using Draberix.Class;

namespace SOLNOREN.PedidoDelivery
{
    public partial class frmPedidoDelivery : Draberix.Models.mdlBaseEdit

    {
        /// <summary>
        /// The values 0, 1 and 2 are set explicitly, so casting a stored int back gives the same
        /// member. Renumbering them would change what any saved or compared number means.
        /// </summary>
        public enum enmItem
        {
            Adicionar = 0,
            Remover = 1,
            Alterar = 2
        }

        /// <summary>
        /// No values are given, so they run 0 to 3 in declaration order, and reordering the members
        /// changes them. ToString returns the name with its accent and underscore, for example
        /// "Cód_Barra".
        /// </summary>
        public enum enmTipoCod
        {
            Cód_Barra,
            Cód_Produto,
            Cód_Fabricante,
            Cód_Referência
        }

        #region "Items do Pedido"

        /// <summary>
        /// Holds one line of an order. ValorItem is stored as passed and is not worked out from
        /// Qtde and PrecoVenda, so the caller must keep the three consistent.
        /// </summary>
        private class cls_ItensPedido
        {
            private string _CodBarra;
            private string _Descricao;
            private string _Obs;
            private string _Unidade;
            private decimal _PrecoVenda;
            private decimal _Qtde;
            private decimal _ValorItem;
            private int _Vendedor;

            /// <summary>
            /// Strings are left null and numbers zero until the setters are used.
            /// </summary>
            public cls_ItensPedido()
            {
            }

            /// <summary>
            /// The CodVendedor argument is stored in Vendedor. CodBarra goes through its setter and
            /// the rest go straight to fields, which has the same effect because the setters only
            /// assign.
            /// </summary>
            public cls_ItensPedido(string CodBarra, string Descricao, string Obs, string Unidade, decimal Qtde,
                decimal PrecoVenda, decimal ValorItem, int CodVendedor)
            {
                this.CodBarra = CodBarra;
                _Descricao = Descricao;
                _Obs = Obs;
                _Unidade = Unidade;
                _PrecoVenda = PrecoVenda;
                _Qtde = Qtde;
                _ValorItem = ValorItem;
                _Vendedor = CodVendedor;
            }

            public string CodBarra
            {
                get { return _CodBarra; }
                set { _CodBarra = value; }
            }

            public string Descricao
            {
                get { return _Descricao; }
                set { _Descricao = value; }
            }

            public string Obs
            {
                get { return _Obs; }
                set { _Obs = value; }
            }

            public string Unidade
            {
                get { return _Unidade; }
                set { _Unidade = value; }
            }

            public decimal Qtde
            {
                get { return _Qtde; }
                set { _Qtde = value; }
            }

            public decimal PrecoVenda
            {
                get { return _PrecoVenda; }
                set { _PrecoVenda = value; }
            }

            public decimal ValorItem
            {
                get { return _ValorItem; }
                set { _ValorItem = value; }
            }

            public int Vendedor
            {
                get { return _Vendedor; }
                set { _Vendedor = value; }
            }
        }

        #endregion

        #region Aba Ultimos Pedidos Delivery

        /// <summary>
        /// A row for the previous-orders tab. The constructor sends DtEmissao to Data and HrEmissao
        /// to Hora as two separate DateTime values, while HrEntrega is kept as a string.
        /// </summary>
        private class Aba2UltPeds
        {
            /// <summary>
            /// All strings start null and both DateTime properties start at DateTime.MinValue.
            /// </summary>
            public Aba2UltPeds()
            {
            }

            public Aba2UltPeds(int CodPedido, DateTime DtEmissao, DateTime HrEmissao, string RazaoSocial,
                decimal VlrTotal,
                string Status, string Descricao, string Endereco, int CodZona, string Zona, string Entregador,
                string HrEntrega, string StatusMavimentacao, string obs)
            {
                this.CodPedido = CodPedido;
                this.Data = DtEmissao;
                this.Hora = HrEmissao;
                this.RazaoSocial = RazaoSocial;
                this.VlrTotal = VlrTotal;
                this.Status = Status;
                this.Descricao = Descricao;
                this.Endereco = Endereco;
                this.CodZona = CodZona;
                this.Zona = Zona;
                this.Entregador = Entregador;
                this.HrEntrega = HrEntrega;
                // The constructor argument is spelled StatusMavimentacao but fills the
                // StatusMovimentacao property.
                this.StatusMovimentacao = StatusMavimentacao;
                this.Obs = obs;
            }

            public string StatusMovimentacao { get; set; }

            public string Entregador { get; set; }

            public string Zona { get; set; }

            public string HrEntrega { get; set; }

            public int CodZona { get; set; }

            public int CodPedido { get; set; }

            public DateTime Data { get; set; }

            public DateTime Hora { get; set; }

            public string RazaoSocial { get; set; }

            public decimal VlrTotal { get; set; }

            public string Status { get; set; }

            public string Descricao { get; set; }

            public string Endereco { get; set; }

            public string Obs { get; set; }
        }

        /// <summary>
        /// Like cls_ItensPedido, except the last value is a string in NOME instead of an int.
        /// TOTALITEM is also taken as given, not computed.
        /// </summary>
        private class cls_Aba2ItensPedido
        {
            private string _CODBARRA;
            private string _DESCRICAO;
            private string _OBS;
            private string _UNIDADE;
            private decimal _QTDE;
            private decimal _PRECOVEND;
            private decimal _TOTALITEM;
            private string _NOME;

            public cls_Aba2ItensPedido()
            {
            }

            public cls_Aba2ItensPedido(string CodBarra, string Descricao, string Obs, string Unidade, decimal Qtde,
                decimal PrecoVend, decimal TotalItem,
                string Nome)
            {
                CODBARRA = CodBarra;
                DESCRICAO = Descricao;
                OBS = Obs;
                UNIDADE = Unidade;
                QTDE = Qtde;
                PRECOVEND = PrecoVend;
                TOTALITEM = TotalItem;
                NOME = Nome;
            }

            public string CODBARRA
            {
                get { return _CODBARRA; }
                set { _CODBARRA = value; }
            }

            public string DESCRICAO
            {
                get { return _DESCRICAO; }
                set { _DESCRICAO = value; }
            }

            public string OBS
            {
                get { return _OBS; }
                set { _OBS = value; }
            }

            public string UNIDADE
            {
                get { return _UNIDADE; }
                set { _UNIDADE = value; }
            }

            public decimal QTDE
            {
                get { return _QTDE; }
                set { _QTDE = value; }
            }

            public decimal PRECOVEND
            {
                get { return _PRECOVEND; }
                set { _PRECOVEND = value; }
            }

            public decimal TOTALITEM
            {
                get { return _TOTALITEM; }
                set { _TOTALITEM = value; }
            }

            public string NOME
            {
                get { return _NOME; }
                set { _NOME = value; }
            }
        }

        /// <summary>
        /// A summary of one earlier order, with a code, date, Percdesc, text and Valtot. The fields
        /// are lowercase, and the properties only wrap them.
        /// </summary>
        private class UltimosPeds
        {
            private int codped;
            private DateTime dtemissao;
            private decimal percdesc;
            private string obs;
            private decimal valtot;

            public UltimosPeds()
            {
            }

            /// <summary>
            /// The parameters have the same names as the fields, so the this. prefix is needed.
            /// Without it, each line would assign a parameter to itself and the fields would stay
            /// at their defaults.
            /// </summary>
            public UltimosPeds(int codped, DateTime dtemissao, decimal percdesc, string obs, decimal valtot)
            {
                this.codped = codped;
                this.dtemissao = dtemissao;
                this.percdesc = percdesc;
                this.obs = obs;
                this.valtot = valtot;
            }

            public int Codped
            {
                get { return codped; }
                set { codped = value; }
            }

            public DateTime Dtemissao
            {
                get { return dtemissao; }
                set { dtemissao = value; }
            }

            public decimal Percdesc
            {
                get { return percdesc; }
                set { percdesc = value; }
            }

            public string Obs
            {
                get { return obs; }
                set { obs = value; }
            }

            public decimal Valtot
            {
                get { return valtot; }
                set { valtot = value; }
            }
        }

        #endregion

        #region "ComboBox"

        /// <summary>
        /// Carries only an int. Without a ToString override, its text is the default type name
        /// rather than the code.
        /// </summary>
        public class ItemCodCombo
        {
            public int Cod = 0;

            public ItemCodCombo(int aCod)
            {
                Cod = aCod;
            }
        }

        /// <summary>
        /// ToString returns Descricao, so a combo box that lists these objects shows the
        /// description while Cod stays with the item for lookup.
        /// </summary>
        public class ItemZona
        {
            public int Cod = 0;
            /// <summary>
            /// It starts as "" and becomes null only if the constructor is passed null.
            /// </summary>
            public string Descricao = "";

            public ItemZona(int _Cod, string _Descricao)
            {
                Cod = _Cod;
                Descricao = _Descricao;
            }

            public override string ToString()
            {
                return Descricao;
            }
        }

        /// <summary>
        /// Same pattern as ItemZona, but the code is taken as an object and wrapped in
        /// ConvertValue.
        /// </summary>
        public class ItemZonaTpEntr
        {
            /// <summary>
            /// The field initializer builds one ConvertValue, and the constructor then replaces it
            /// with one built from the argument.
            /// </summary>
            public ConvertValue Cod = new ConvertValue();
            public string Descricao = "";

            public ItemZonaTpEntr(object _Cod, string _Descricao)
            {
                Cod = new ConvertValue(_Cod);
                Descricao = _Descricao;
            }

            public override string ToString()
            {
                return Descricao;
            }
        }

        #endregion

        #region "distinc"

        /// <summary>
        /// Wraps a single order code. Its default of 0 is always overwritten, because the only
        /// constructor takes the code.
        /// </summary>
        private class ControlRepeatUltPed
        {
            public int Codpedido = 0;

            public ControlRepeatUltPed(int aCod)
            {
                Codpedido = aCod;
            }
        }

        #endregion
    }
}
