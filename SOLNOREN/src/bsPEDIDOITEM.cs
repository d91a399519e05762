/*
 * Holds one order item: its PEDIDOITEM record in Tab, its product, and working values used while
 * the item is edited, from quantity and price to discount and surcharge. Open reads the row, the
 * seller's name and the item's add-ons, then copies Descricao, Estoque, CodFabric and CodCorredor
 * from the product found by the bar code. Save writes the row back and rewrites the add-ons under
 * the item's key. The calculation methods use only the working properties and run in order:
 * calcularTotais sets the subtotal, calcularDescAcresItem applies discount and surcharge, and
 * calcularDescMaximo checks the result against ODescontoMaximoPermitido. pegarPeso and tratarPorta
 * read a weight from a scale for products flagged for it.
 */
using System;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Solus;
using System.IO;

namespace SOLNOREN
{
    public class bsPEDIDOITEM:bsPEDIDO
    {
        /// <summary>
        /// Cache behind objProd; while it is null, the next read of objProd looks the product up
        /// again.
        /// </summary>
        private Prod _objProd;
        /// <summary>
        /// Origin id handed to FindProd when the product is looked up; it is 0 unless the
        /// constructor is given another.
        /// </summary>
        int idOrigem;
        private PEDIDOITEM _Tab = new PEDIDOITEM();

        public bsPEDIDOITEM(DatabaseConnection adb, SqlAssistant asa, int idOrigem = 0)
            : base(adb, asa)
        {
            this.idOrigem =  idOrigem;
        }

        public String  Descricao {get; set;}
        public decimal Estoque {get; set;}
        public int     CodFabric {get; set;}
        public int     CodCorredor {get; set;}

        public decimal QuantidadeItem { get; set; }
        public decimal PrecoVendaItem { get; set; }
        public decimal SubTotalItem { get; set; }
        public decimal TotalItem { get; set; }

        public decimal VlrProduto { get; set; }
        public decimal PercDesconto { get; set; }
        public decimal VlrDesconto { get; set; }
        public decimal SaldoDesconto { get; set; }
        public decimal ODescontoMaximoPermitido { get; set; }
        public decimal PercAcres { get; set; }
        public decimal VlrAcres { get; set; }
        public decimal QuantidadeAnterior { get; set; }
        public int IdxItem { get; set; }
        public string NomeDoVendedor { get; set; }
        /// <summary>The product's own price, before the price table and any change typed on the item.</summary>
        public decimal VlrOriginalProduto { get; set; }

        /// <summary>The item's product; read from CDPRODUTOS by the item's bar code when it was not given.</summary>
        public Prod objProd
        {
            get
            {
                // The lookup runs only while the cache is null and a bar code is present; with an
                // empty bar code and no cached product, the getter returns null.
                if (_objProd == null && !string.IsNullOrEmpty(_Tab.CODBARRA))
                {
                    _objProd = new Prod();
                    new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota).BuscaProduto(ref _objProd, _Tab.CODBARRA, Global.par.Vendas.IdCdTipoEstoque);
                }
                return _objProd;
            }
            set { _objProd = value; }
        }

        public PEDIDOITEM Tab
        {
            get { return _Tab; }
            set { _Tab = value; }
        }

        public override void Open(int ID)
        {
            var ds = base.db.AsDataset(" Select * from PEDIDOITEM where CODPEDIDOITEM = " + ID);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    _Tab.CODPEDIDOITEM = ConvertValue.ToInt("CODPEDIDOITEM", ds);
                    _Tab.CODPEDIDO = ConvertValue.ToInt("CODPEDIDO", ds);
                    _Tab.CODBARRA = ConvertValue.ToString("CODBARRA", ds);
                    _Tab.CODPROD = ConvertValue.ToInt("CODPROD", ds);
                    _Tab.CODGENERO = ConvertValue.ToInt("CODGENERO", ds);
                    _Tab.CODGRUPO = ConvertValue.ToInt("CODGRUPO", ds);
                    _Tab.CODSUBGRUPO = ConvertValue.ToInt("CODSUBGRUPO", ds);
                    _Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
                    _Tab.QTDE = ConvertValue.ToDecimal("QTDE", ds);
                    _Tab.PRECOCUST = ConvertValue.ToDecimal("PRECOCUST", ds);
                    _Tab.PRECOVEND = ConvertValue.ToDecimal("PRECOVEND", ds);
                    _Tab.TOTALITEM = ConvertValue.ToDecimal("TOTALITEM", ds);
                    _Tab.OBS = ConvertValue.ToString("OBS", ds);
                    _Tab.PERDESC = ConvertValue.ToDecimal("PERDESC", ds);
                    _Tab.VLRDESC = ConvertValue.ToDecimal("VLRDESC", ds);
                    _Tab.PERACRES = ConvertValue.ToDecimal("PERACRES", ds);
                    _Tab.VLRACRES = ConvertValue.ToDecimal("VLRACRES", ds);
                    _Tab.UNIDADE = ConvertValue.ToString("UNIDADE", ds);
                    _Tab.CODVENDEDOR = ConvertValue.ToInt("CODVENDEDOR", ds);
                    _Tab.PRECOVENDORIG = ConvertValue.ToDecimal("PRECOVENDORIG", ds);
                    _Tab.COMISSAO = Draberix.Class.ConvertValue.ToDecimal("COMISSAO", ds);
                    _Tab.STATUS = Draberix.Class.ConvertValue.ToString("STATUS", ds);
                    _Tab.MONTAGEM = Draberix.Class.ConvertValue.ToBool("MONTAGEM", ds);
                    _Tab.QTD_DEVOLVIDA = Draberix.Class.ConvertValue.ToDecimal("QTD_DEVOLVIDA", ds);
                    _Tab.RECEITA = Draberix.Class.ConvertValue.ToString("RECEITA", ds);
                    _Tab.NRSERIE = Draberix.Class.ConvertValue.ToString("NRSERIE", ds);

                    _Tab.IDMONTAGEM = ConvertValue.ToInt("IDMONTAGEM", ds);
                    _Tab.CODTABPRECO = ConvertValue.ToInt("CODTABPRECO", ds);
                    _Tab.DESCONTOLIBERADO = ConvertValue.ToDecimal("DESCONTOLIBERADO", ds);
                    _Tab.DIFEREICMS = ConvertValue.ToBool("DIFEREICMS", ds);
                    _Tab.PONTOS = ConvertValue.ToInt("PONTOS", ds);
                    _Tab.PRECOVENDMODIFICADO = ConvertValue.ToBool("PRECOVENDMODIFICADO", ds);
                    // The seller's name is not a PEDIDOITEM column; it comes from CDCOLABORADORES
                    // through CDVENDEDORES, matched on the item's CODVENDEDOR.
                    _Tab.NOMEVENDEDOR = Global.db.SQL("SELECT C.NOME FROM CDCOLABORADORES C INNER JOIN CDVENDEDORES V ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES WHERE V.CODVENDEDOR = " + _Tab.CODVENDEDOR).ToString();
                    // The add-on list is rebuilt on each Open: one bsPEDIDOITEMCOMPLEMENTO per
                    // PEDIDOITEMCOMPLEMENTO row of this item, each opened by its own key.
                    _Tab.PEDIDOITEMCOMPLEMENTOS = new System.Collections.Generic.List<Draberix.Solus.Data.bsPEDIDOITEMCOMPLEMENTO>();
                    var dsComp = base.db.AsDataset("SELECT CODPEDIDOITEMCOMPLEMENTO FROM PEDIDOITEMCOMPLEMENTO WHERE CODPEDIDOITEM = " + _Tab.CODPEDIDOITEM);
                    for (int i = 0; i < dsComp.Tables[0].Rows.Count; i++)
                    {
                        var comp = new Draberix.Solus.Data.bsPEDIDOITEMCOMPLEMENTO(base.db, base.sa);
                        comp.Open(ConvertValue.ToInt("CODPEDIDOITEMCOMPLEMENTO", i, dsComp));
                        _Tab.PEDIDOITEMCOMPLEMENTOS.Add(comp);
                    }

                    // Clearing the cache forces objProd to look the product up again by the bar
                    // code just read, instead of keeping the product of an earlier item.
                    _objProd = null;
                    Prod objProd = this.objProd;
                    Descricao       = objProd.Descricao;
                    Estoque         = objProd.Estoque;
                    CodFabric       = objProd.CodFabric;
                    CodCorredor     = objProd.CodCorredor;
                    // Records the quantity as stored, kept apart from the working QuantidadeItem.
                    QuantidadeAnterior = _Tab.QTDE;
                }
            }
        }

        public override bool Save(enmCrud tp)
        {
            try
            {
                sa.Clear();
                sa.Table = "PEDIDOITEM";

                sa.AddField("CODPEDIDOITEM", _Tab.CODPEDIDOITEM);
                sa.AddField("CODPEDIDO", _Tab.CODPEDIDO);
                sa.AddField("CODBARRA", _Tab.CODBARRA);
                sa.AddField("CODPROD", _Tab.CODPROD);
                sa.AddField("CODGENERO", _Tab.CODGENERO);
                sa.AddField("CODGRUPO", _Tab.CODGRUPO);
                sa.AddField("CODSUBGRUPO", _Tab.CODSUBGRUPO);
                sa.AddField("DESCRICAO", _Tab.DESCRICAO);
                sa.AddField("QTDE", _Tab.QTDE);
                sa.AddField("PRECOCUST", _Tab.PRECOCUST);
                sa.AddField("PRECOVEND", _Tab.PRECOVEND);
                sa.AddField("TOTALITEM", _Tab.TOTALITEM);
                sa.AddField("OBS", _Tab.OBS);
                sa.AddField("PERDESC", _Tab.PERDESC);
                sa.AddField("VLRDESC", _Tab.VLRDESC);
                sa.AddField("PERACRES", _Tab.PERACRES);
                sa.AddField("VLRACRES", _Tab.VLRACRES);
                sa.AddField("UNIDADE", _Tab.UNIDADE);
                sa.AddField("CODVENDEDOR", _Tab.CODVENDEDOR);
                sa.AddField("PRECOVENDORIG", _Tab.PRECOVENDORIG);
                sa.AddField("COMISSAO", _Tab.COMISSAO);
                sa.AddField("STATUS", _Tab.STATUS);
                sa.AddField("MONTAGEM", _Tab.MONTAGEM);
                sa.AddField("QTD_DEVOLVIDA", _Tab.QTD_DEVOLVIDA);
                // RECEITA and NRSERIE are sent only when they are not empty, so an update with an
                // empty value keeps the stored one. A null value does not equal "" and is still
                // sent.
                if(_Tab.RECEITA != "")
                {
                    sa.AddField("RECEITA", _Tab.RECEITA);
                }
                if(_Tab.NRSERIE != "")
                {
                    sa.AddField("NRSERIE", _Tab.NRSERIE);
                }
                sa.AddField("IDMONTAGEM", _Tab.IDMONTAGEM);
                sa.AddField("CODTABPRECO", _Tab.CODTABPRECO);
                sa.AddField("DESCONTOLIBERADO", _Tab.DESCONTOLIBERADO);
                sa.AddField("DIFEREICMS", _Tab.DIFEREICMS);
                sa.AddField("PONTOS", _Tab.PONTOS);
                sa.AddField("PRECOVENDMODIFICADO", _Tab.PRECOVENDMODIFICADO);
                bool gravou;
                if (tp == enmCrud.Insert)
                {
                    // The new key is stored in Tab before the add-ons are written, because each
                    // add-on takes its CODPEDIDOITEM from it.
                    gravou = sa.Insert(out int codItem, "CODPEDIDOITEM");
                    _Tab.CODPEDIDOITEM = codItem;
                }
                else
                    gravou = sa.Update(" where CODPEDIDOITEM = " + _Tab.CODPEDIDOITEM);

                // The add-ons are written again with the item.
                if (gravou && _Tab.PEDIDOITEMCOMPLEMENTOS != null)
                {
                    // The item's existing add-on rows are deleted and every list entry is inserted
                    // again, so the table mirrors the list. When the list is null this step is
                    // skipped, and the stored add-ons stay as they are.
                    db.ToModify("DELETE FROM PEDIDOITEMCOMPLEMENTO WHERE CODPEDIDOITEM = " + _Tab.CODPEDIDOITEM);
                    foreach (var comp in _Tab.PEDIDOITEMCOMPLEMENTOS)
                    {
                        comp.Tab.CODPEDIDOITEM = _Tab.CODPEDIDOITEM;
                        // The &= keeps the loop going after a failed add-on while still making the
                        // method return false.
                        gravou &= comp.Save(enmCrud.Insert);
                    }
                }
                return gravou;
            }
            catch (Exception ex)
            {
                // Any exception is logged with the order's CODPEDIDO and reported as false.
                Global.le.Save("Ocorreu um erro ao tentar gravar os itens do pedido: " + _Tab.CODPEDIDO + " na base de dados!", ex);
                return false;
            }
        }

        public void Assign(bsPEDIDOITEM bs)
        {
            _Tab.Assign(bs.Tab);
        }

        public void calcularTotais()
        {
            // Example: QuantidadeItem 3 and PrecoVendaItem 12.50 give SubTotalItem and TotalItem
            // 37.50; with quantity 0, both become 0. Discount and surcharge are not applied here,
            // so calcularDescAcresItem must run afterwards to adjust TotalItem.
            SubTotalItem = 0;
            try
            {
                if (!QuantidadeItem.Equals(0))
                {
                    SubTotalItem = QuantidadeItem * PrecoVendaItem;
                }
                TotalItem = SubTotalItem;
            }
            catch (ArithmeticException ex)
            {
                SubTotalItem = 0;
                TotalItem = 0;
                Global.le.Save("Falha ao calcular a quantidade na classe de negócios!", ex);
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao calcular a quantidade na classe de negócios!", ex);
            }
        }
        public void calcularDescAcresItem()
        {
            try
            {
                // With a zero subtotal nothing is recalculated, and TotalItem keeps its value. A
                // non-zero percentage wins: the value is derived from it, then the percentage is
                // derived back from the rounded value; a value given alone yields its percentage.
                // Rounding is to even, so 0.125 at two digits gives 0.12.
                if (!SubTotalItem.Equals(0))
                {
                    //PERCENTUAL (0.00 - 100.00)
                    if (!PercDesconto.Equals(0))
                    { VlrDesconto = Math.Round(SubTotalItem * (PercDesconto / 100), Global.par.Geral.DigitsValor, MidpointRounding.ToEven); }
                    //ABSOLUTO (0.00 - Subtotal)
                    if (!VlrDesconto.Equals(0))
                    { PercDesconto = Math.Round((VlrDesconto * 100) / SubTotalItem, Global.par.Geral.DigitsPercentual, MidpointRounding.ToEven); }

                    //PERCENTUAL (0.00 - 100.00)
                    if (!PercAcres.Equals(0))
                    { VlrAcres = Math.Round(SubTotalItem * (PercAcres / 100), Global.par.Geral.DigitsValor, MidpointRounding.ToEven); }
                    //ABSOLUTO (0.00 - Subtotal)
                    if (!VlrAcres.Equals(0))
                    { PercAcres = Math.Round((VlrAcres * 100) / SubTotalItem, Global.par.Geral.DigitsPercentual, MidpointRounding.ToEven); }

                    // Example: SubTotalItem 37.50 with PercDesconto 10, and VlrAcres 1.00 with
                    // PercAcres 0, give VlrDesconto 3.75 and TotalItem 34.75 (37.50 − 3.75 +
                    // 1.00). A discount value at or below zero is left out of the total.
                    TotalItem = (VlrDesconto > 0 ? SubTotalItem - VlrDesconto + VlrAcres : SubTotalItem + VlrAcres);
                }
            }
            catch (ArithmeticException ex)
            {
                // On overflow or division failure, the four discount and surcharge fields are
                // zeroed, but TotalItem keeps its last value.
                PercDesconto    = 0.00M;
                VlrDesconto     = 0.00M;
                PercAcres       = 0.00M;
                VlrAcres        = 0.00M;
                Global.le.Save("Falha ao calcular a quantidade na classe de negócios!", ex);
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao calcular o item na classe de negócios!", ex);
            }
        }

        /// <summary>
        /// As calcularDescAcresItem; with truncar (Truncar_Vlr_Prod) the discount and surcharge values taken
        /// from their percentages are cut to their digits instead of rounded.
        /// </summary>
        public void calcularDescAcresItem(bool truncar)
        {
            // The rounding pass runs first, so the percentages used below are the ones it
            // recalculated; truncation then replaces only the values and the total. Example with
            // two digits for both: SubTotalItem 33.33 and PercDesconto 5 give VlrDesconto 1.67 and
            // PercDesconto 5.01 in the rounding pass, then truncation sets VlrDesconto to 1.66
            // (33.33 × 5.01 / 100 = 1.6698…).
            calcularDescAcresItem();
            if (truncar && !SubTotalItem.Equals(0))
            {
                if (!PercDesconto.Equals(0)) VlrDesconto = ConvertValue.Trunc(SubTotalItem * PercDesconto / 100, Global.par.Geral.DigitsValor);
                if (!PercAcres.Equals(0)) VlrAcres = ConvertValue.Trunc(SubTotalItem * PercAcres / 100, Global.par.Geral.DigitsValor);
                TotalItem = (VlrDesconto > 0 ? SubTotalItem - VlrDesconto + VlrAcres : SubTotalItem + VlrAcres);
            }
        }

        public bool calcularDescMaximo()
        {
            try
            {
                // SaldoDesconto is the share of VlrProduto not covered by TotalItem, in percent.
                // For example, VlrProduto 100 and TotalItem 85 give 15, which fails the check
                // below when ODescontoMaximoPermitido is 10.
                calculaSaldoDesconto();

                if (SaldoDesconto > ODescontoMaximoPermitido) //Valor Calculado no desconto é maior que o permitido para o usuário
                {
                    return false;
                }

                decimal oPercDesconto = 0.00M; 

                if ((!VlrProduto.Equals(0)) && (QuantidadeItem > 0))
                {
                    oPercDesconto = (VlrDesconto * 100) / VlrProduto;
                }
                // The second test compares TotalItem with the lowest total that the limit allows
                // over the whole quantity; any exception also yields false.
                return TotalItem >= maiorDescontoPossivel();
            }
            catch (ArithmeticException ex)
            {
                Global.le.Save("Falha ao calcular a quantidade na classe de negócios!", ex);
                return false;
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao calcular o desconto máximo permitido", ex);
                return false;
            }
        }

        public decimal maiorDescontoPossivel()
        {
            // Example: QuantidadeItem 2, VlrProduto 50 and ODescontoMaximoPermitido 10 give 100 ×
            // 0.9 = 90.
            decimal retorno = (QuantidadeItem * VlrProduto) * (1 - (ODescontoMaximoPermitido / 100));  
            return retorno;
        }

        private void calculaSaldoDesconto()
        {
            try
            {
                // With VlrProduto 0, SaldoDesconto keeps its previous value instead of being
                // recalculated.
                if (!VlrProduto.Equals(0))
                {
                    SaldoDesconto = 100 - (100 * TotalItem) / VlrProduto;
                }
            }
            catch (ArithmeticException ex)
            {
                SaldoDesconto = 0;
                Global.le.Save("Falha ao calcular a quantidade na classe de negócios!", ex);
            }
            catch (Exception ex)
            {
                SaldoDesconto = 0;
                Global.le.Save("Falha ao calcular o desconto máximo permitido", ex);
            }
        }

        public Decimal pegarPeso(String aCodBarra, Decimal aQuantidade)
        {
            // Returns 0 when the scale option is off and the given quantity when the product's
            // PEGAR_PESO is false. It returns -1 when the file check fails or the scale raises an
            // error, and otherwise the captured weight; callers must tell these results apart.
            if (Global.par.Vendas.PedidoInstalaBalanca)
            {
                try {
                    decimal pegaPeso = 0M;
                    if (!Global.db.SQL("SELECT PEGAR_PESO FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra)).ToBool())
                        return aQuantidade;

                    // The file is looked for in the process's current directory.
                    if (!File.Exists(Directory.GetCurrentDirectory() + "\\P05.DLL"))
                    {
                        Global.le.Save("Erro ao pesar o código de barras: " + aCodBarra.ToString()+ ". Não foi encontrado o arquivo P05.DLL na pasta da aplicação!");
                        return -1M;
                    }

                    // The port setting is reduced to its digits by tratarPorta, and the stored
                    // scale type is cast to the scale model enumeration before the port is opened.
                    int aPorta = tratarPorta(Global.par.Vendas.PedidoPortaBalanca);
                    Balancas._ModeloBalanca _modelobalanca = (Balancas._ModeloBalanca)Global.par.Vendas.PedidoTipoBalanca;
                    Balancas.PegarPeso.AbrirPorta(aPorta,5,_modelobalanca);
                    // Capturar fills pegaPeso through its out parameter, and the port is closed
                    // before the weight is returned.
                    Balancas.PegarPeso.Capturar(out pegaPeso);
                    Balancas.PegarPeso.FecharPorta();
                    return pegaPeso;
                }
                catch (Exception ex) {
                    Global.le.Save("Erro ao se comunicar com a balança!\nSrc:" + ex.Source, ex);
                    return -1M;
                }
            }
            return 0;
        }

        public int tratarPorta(String aPortaDaBalanca)
        {
            try
            {
                String charsToKeep  = "0123456789";
                String ConvCHAR       = "";

                String PortaOriginal = aPortaDaBalanca;
                foreach (Char c in PortaOriginal)
                {
                    // Keeps only the characters found in charsToKeep, so "COM3" gives 3 and
                    // "COM10" gives 10.
                    if (!(charsToKeep.IndexOf(c) < 0))
                    {
                        ConvCHAR += c.ToString();
                    }
                }
                return ConvertValue.ToInt(ConvCHAR);
            }
            catch(Exception ex)
            {
                // Any failure is logged, and the port is reported as 0.
                Global.le.Save("Falha ao tratar a porta de comunicação com a balança!", ex);
                return 0;
            }
        }
    }
}
