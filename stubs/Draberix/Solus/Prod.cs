// Stand-in for the framework's product record (Draberix.Solus.Prod), written from its callers: a row of
// CDPRODUTOS as FindProd.BuscaProduto fills it, plus what an order item adds to it (quantity, total, discount,
// surcharge, salesperson, notes).
using System;

namespace Draberix.Solus
{
    [System.Runtime.Serialization.KnownType(typeof(ProdSerialized))]
    public class Prod
    {
        /// <summary>A value with its percentage (discount, surcharge, commission).</summary>
        public class ValorPercentual
        {
            public decimal Value { get; set; }
            public decimal Percent { get; set; }

            /// <summary>The value as the percentage of a total.</summary>
            public void CalcValue(decimal total) { Value = total * Percent / 100; }

            internal ValorPercentual Copia() { return (ValorPercentual)MemberwiseClone(); }
        }

        public class ProdFlags
        {
            /// <summary>The quantity comes from the scale (PEGAR_PESO).</summary>
            public bool PegarPeso { get; set; }
            public bool Pesavel { get { return PegarPeso; } }
            /// <summary>The product's unit allows fractions (CDUNIDADES.PERMFRACIONAR).</summary>
            public bool PermiteFracionar { get; set; }
            /// <summary>A package of other products (CDEMBALAGEM).</summary>
            public bool Embalagem { get; set; }
            /// <summary>A service, taxed by ISS.</summary>
            public bool Servico { get; set; }
            public bool PedeNrSerie { get; set; }
            public bool PedeReceita { get; set; }
            public bool DifereICMS { get; set; }
            public bool PermiteVender { get; set; }
            public bool Combustivel { get; set; }
            /// <summary>On promotion (EMPROMOCAO): a discount on it needs the administrator's password.</summary>
            public bool EmPromocao { get; set; }
            /// <summary>An item assembled from parts in the order screen, and how many parts.</summary>
            public bool Montado { get; set; }
            public int QtdItensMontagem { get; set; }

            internal ProdFlags Copia() { return (ProdFlags)MemberwiseClone(); }
        }

        public string CodBarra { get; set; } = "";
        public int CodProd { get; set; }
        public int CodFabric { get; set; }
        public int CodCorredor { get; set; }
        public int CodGenero { get; set; }
        public int CodGrupo { get; set; }
        public int CodSubGrupo { get; set; }
        public string Descricao { get; set; } = "";
        /// <summary>The short description of receipts and orders (DESCRNF).</summary>
        public string DescricaoPDV { get; set; } = "";
        public string DescricaoTecnica { get; set; } = "";
        public string Unidade { get; set; } = "";
        public bool Ativo { get; set; }
        public decimal Custo { get; set; }
        public decimal VlrVenda { get; set; }
        public decimal Estoque { get; set; }
        /// <summary>The gross margin of the sale price over the cost, in percent of the price.</summary>
        public decimal MargemBruta { get { return VlrVenda == 0 ? 0 : (VlrVenda - Custo) * 100 / VlrVenda; } }
        public decimal Qtde { get; set; }
        public decimal VlrTotal { get; set; }
        /// <summary>The loyalty card points of one unit (PONTOS).</summary>
        public int Pontos { get; set; }
        public int GarantiaQtde { get; set; }
        public string GarantiaPeriodo { get; set; } = "";
        public decimal PesoBruto { get; set; }
        public decimal PesoLiquido { get; set; }
        public decimal DimensaoAltura { get; set; }
        public decimal DimensaoLargura { get; set; }
        public decimal DimensaoProfundidade { get; set; }
        public string DimensaoTipoMedida { get; set; } = "";
        public ProdFlags Flags { get; private set; } = new ProdFlags();
        public ValorPercentual Desconto { get; private set; } = new ValorPercentual();
        public ValorPercentual Acrescimo { get; private set; } = new ValorPercentual();
        public ValorPercentual Comissao { get; private set; } = new ValorPercentual();

        // What the order screen adds to the item.
        public int CodVendedor { get; set; }
        public string Obs { get; set; } = "";
        public string NrSerie { get; set; } = "";
        public string Receita { get; set; } = "";
        public int IdMontagem { get; set; }
        /// <summary>The package (CDEMBALAGEM) that the item was sold in, and its bar code.</summary>
        public int IdEmbalagem { get; set; }
        public string CodBarraEmbalagem { get; set; }
        public DateTime DtHrAtual { get; set; }
        /// <summary>The remote printers that print the item (bsImpRemota).</summary>
        public System.Collections.Generic.List<mdImpRemota> ImpRemota { get; set; }

        /// <summary>Copies another product into this one (its flags and values as new objects).</summary>
        public void Assign(Prod origem)
        {
            foreach (var p in typeof(Prod).GetProperties())
                if (p.GetSetMethod() != null) p.SetValue(this, p.GetValue(origem));
            Flags = origem.Flags.Copia();
            Desconto = origem.Desconto.Copia();
            Acrescimo = origem.Acrescimo.Copia();
            Comissao = origem.Comissao.Copia();
        }
    }

    /// <summary>The product as FindProd returns it, which the order screens cast the Prod they hold to.</summary>
    public class ProdSerialized : Prod { }
}
