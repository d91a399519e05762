using System;

namespace SOLNOREN.Desconto
{
    /// <summary>
    /// Classe de desconto que recebe um unitario de venda e uma quantidade, devolve o desconto em percentual ou em 
    /// valor alem do total com ou sem desconto.
    /// </summary>
    public class clsDesconto
    {
        #region Declaracoes
        //variaveis privadas para armazenar os valores do objeto
        private decimal vlrUnitario = 0;
        private decimal percDescUnitario = 0;
        private decimal vlrDescUnitario = 0;
        private decimal vlrLiquido = 0;
        private decimal qtde = 0;

        //variaves que armazenam somente os totais.
        private decimal totalDesconto = 0;
        private decimal totalItemDesc = 0;
        private decimal totalItem = 0;
        #endregion


        #region Construtor
        /// <summary>
        /// Classe para tratar descontos de certo produto atraves de seu unitario e uma qtde do mesmo
        /// </summary>
        /// <param name="aVlrUnit">Valor unitario do produto</param>
        /// <param name="aQtde">Quantidade do Produto</param>
        public clsDesconto(decimal aVlrUnit, decimal aQtde)
        {
            vlrUnitario = aVlrUnit;
            qtde = aQtde;
            // No discount is set yet, so the net value equals the unit price.
            AtualizaValores();
        }
        #endregion


        #region Attributos
        /// <summary>
        /// Valor unitario do produto
        /// </summary>
        public decimal VlrUnitario
        {
            get
            {
                return vlrUnitario;
            }

            set
            {
                // The per-unit discount amount is kept as it is, and the percentage is not
                // recomputed against the new price.
                vlrUnitario = value;
                AtualizaValores();
            }
        }

        /// <summary>
        /// Percentual do Desconto do unitario
        /// </summary>
        public decimal PercDescUnitario
        {
            get
            {
                return percDescUnitario;
            }

            set
            {
                percDescUnitario = value;
                // The percentage is turned into a per-unit amount first, so the amount is what the
                // totals are built from.
                vlrDescUnitario = vlrUnitario * (percDescUnitario / 100);
                try
                {
                    // The percentage is recomputed from the amount. When the unit price is zero,
                    // the decimal division throws, the catch leaves the percentage at 0, and the
                    // amount is already 0.
                    percDescUnitario = vlrDescUnitario * 100 / vlrUnitario;
                }
                catch
                {
                    percDescUnitario = 0;
                }

                AtualizaValores();
            }
        }

        /// <summary>
        /// Valor de desconto em reais da unidade
        /// </summary>
        public decimal VlrDescUnitario
        {
            get
            {
                return vlrDescUnitario;
            }

            set
            {
                vlrDescUnitario = value;
                try
                {
                    // The percentage is rounded to 4 places. For example, a 10 discount on a 30
                    // unit price gives 33.3333.
                    percDescUnitario = Math.Round(vlrDescUnitario * 100 / vlrUnitario, 4);
                }
                catch
                {
                    // This is reached when the unit price is zero. The amount set above is kept,
                    // and only the percentage becomes 0.
                    percDescUnitario = 0;
                }

                AtualizaValores();
            }
        }
        
        /// <summary>
        /// Quantidade de produtos a contabilizar os descontos
        /// </summary>
        public decimal Qtde
        {
            get { return qtde; }
            set
            {
                qtde = value;
                AtualizaValores();
            }
        }
        
        /// <summary>
        /// Valor liquido do unitario, ja com desconto
        /// </summary>
        public decimal VlrLiquido
        {
            get { return vlrLiquido; }
        }

        /// <summary>
        /// Valor total de desconto
        /// </summary>
        public decimal TotalDesconto
        {
            get { return totalDesconto; }
        }

        /// <summary>
        /// Total do item com desconto
        /// </summary>
        public decimal TotalItemDesconto
        {
            get { return totalItemDesc; }
        }

        /// <summary>
        /// Valor total do item com a sua quantidade.
        /// </summary>
        public decimal TotalItem
        {
            get { return totalItem; }
        }
        
        #endregion

        #region Auxiliares
/// <summary>
        /// Atualiza os valores baseados nos percentuais de desconto
        /// </summary>
        private void AtualizaValores()
        {
            //atualiza unitario e valor
            vlrLiquido = vlrUnitario - vlrDescUnitario;
            // Only the totals are rounded to 2 places. The net unit price stays unrounded. For
            // example, a 0.333 discount times 3 gives 1.00.
            totalDesconto = Math.Round(vlrDescUnitario * qtde, 2);
            totalItemDesc = Math.Round(vlrLiquido * qtde, 2);
            // This total is computed from the gross unit price, so it equals TotalItemDesconto
            // plus TotalDesconto up to rounding.
            totalItem = Math.Round(vlrUnitario * qtde, 2);
        } 
        #endregion
    }
}
