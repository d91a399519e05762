/*
 * Saves a delivery order in two stages: the header row goes into PEDIDO, then its generated key is
 * copied onto every item, and each item is inserted into PEDIDOITEM. For each saved item, phone
 * data may be saved and stock may be reduced. Gravar is the entry point and enforces this order,
 * because item rows need the header's CODPEDIDO. Each insert is retried in a loop until it
 * succeeds or passes its retry cap. LancamentoFinanceiro is a separate static step that posts the
 * order to the financial side and reports failure through the shared static LancamentoOk.
 */
using System;
using System.Collections.Generic;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Solus.Param;
using Draberix.Log_Events;

namespace SOLNOREN.VDA
{
    public class clsGravacaoDelivery
    {
        private DatabaseConnection db = null;
        private dbUtils dbu = null;
        private Parametros par = null;
        /// <summary>
        /// Static, so it is shared by all instances and calls. This class only ever sets it to
        /// false.
        /// </summary>
        public static Boolean LancamentoOk = true;
        private cls_PedidoProposta PedidoProposta = null;        
        private List<cls_PedidoPropostaItem> arrItens = null;

        public clsGravacaoDelivery(DatabaseConnection aDatabase, dbUtils aDbUtils, cls_PedidoProposta aPedidoProposta,
                                   List<cls_PedidoPropostaItem> aItens)
        {
            PedidoProposta = aPedidoProposta;
            arrItens = aItens;
            db = aDatabase;
            dbu = aDbUtils;

            // Opens the sales settings read later: DataMovimento, TipoComissao and
            // PedidoAlteraEstoque.
            par = new Parametros(aDatabase);
            par.Vendas.Open();
        }        

        /// <summary>
        /// Inserts the header row. On success it returns the key that Insert wrote into
        /// PedidoProposta.CodPedidoProposta; otherwise aCodPedido stays 0.
        /// </summary>
        private Boolean GravarPedido(out Int32 aCodPedido)
        {
            Boolean lgnOK = false;
            Int32 intTryOut = 0;
            aCodPedido = 0;

            while (!lgnOK)
            {                
                // The check runs before the increment, so there are at most 11 attempts: intTryOut
                // goes 1 through 11, and the loop breaks when it reads 11.
                if (intTryOut > 10)
                    break;
                else
                    intTryOut++;

                PedidoProposta.Importacao = "";

                SqlAssistant sql = new SqlAssistant(db, "PEDIDO");
                sql.AddField("DTEMISSAO", enmTypeDateField.Date, ConvertValue.ToDateTime(PedidoProposta.DtEmissao));
                sql.AddField("CODCLI", PedidoProposta.CodCli);
                sql.AddField("VLRTOTAL", PedidoProposta.VlrTotal);
                sql.AddField("PERDESC", PedidoProposta.PercDesconto);
                sql.AddField("PERACRES", PedidoProposta.PercAcrescimo);
                sql.AddField("VLRDESC", PedidoProposta.VlrDesconto);
                sql.AddField("VLRACRES", PedidoProposta.VlrAcrescimo);
                sql.AddField("OBS", PedidoProposta.Obs);
                sql.AddField("STATUS", PedidoProposta.Status);
                sql.AddField("CODUSUARIO", PedidoProposta.CodUsuario);
                sql.AddField("NOMECOMPT", PedidoProposta.NomeCompt);
                sql.AddField("IDPEDPROPORIGEM", PedidoProposta.IdPedPropOrigem);

                // When VlrPago is 0 the order counts as fully paid. For example, a total of 50
                // with VlrPago 0 stores 50.
                if (PedidoProposta.VlrPago != 0)
                    sql.AddField("VLRPAGO", PedidoProposta.VlrPago);
                else
                    sql.AddField("VLRPAGO", PedidoProposta.VlrTotal);

                sql.AddField("TROCO", PedidoProposta.Troco);
                // The emission time comes from the database server clock, not the local machine.
                sql.AddField("HREMISSAO", db.DateTimeServer().ToString("HH:mm:ss"));
                sql.AddField("CODTPENTR", PedidoProposta.CodTipoEntrega);
                sql.AddField("IDENTREGADOR", PedidoProposta.IDEntregador);
                sql.AddField("CODZONA", PedidoProposta.CodZona);
                sql.AddField("CODPEDIDOWEB", PedidoProposta.CodPedidoWeb);

                // Delivery date, delivery fee and movement date are written only when
                // UsaDataEntrega is set.
                if (PedidoProposta.UsaDataEntrega)
                {
                    // Joins the date part of DataEntrega with the hours and minutes of HoraEntrega
                    // by formatting both as text and parsing the result; seconds are dropped.
                    DateTime dataEntrega = ConvertValue.ToDateTime(PedidoProposta.DataEntrega.ToString("dd/MM/yyyy") + " " + PedidoProposta.HoraEntrega.ToString("HH:mm"));
                    sql.AddField("DTENTREGA", enmTypeDateField.Time, dataEntrega);
                    sql.AddField("VLRPGTOTXENTREGA", PedidoProposta.VlrPgtoTxEntrega);
                    sql.AddField("DTMOVTO", enmTypeDateField.Date, par.Vendas.DataMovimento);
                }                

                // The loop ends as soon as an insert succeeds.
                lgnOK = sql.Insert(out PedidoProposta.CodPedidoProposta, "CODPEDIDO");
            }          
            

            if(lgnOK)
            {
                aCodPedido = PedidoProposta.CodPedidoProposta;
            }

            return lgnOK;
        }
        
        /// <summary>
        /// Inserts each item with its own retry loop. A failed item clears the overall result, but
        /// the remaining items are still attempted.
        /// </summary>
        private Boolean GravarItens()
        {
            Boolean lgnOK = false;
            Boolean lgnTodosOK = arrItens.Count > 0;
            Int32 intTryOut = 0;

            foreach (cls_PedidoPropostaItem p in arrItens)
            {
                lgnOK = false;
                intTryOut = 0;

                while (!lgnOK)
                {
                    // At most 101 attempts per item. A fresh CODPEDIDOITEM is generated on every
                    // attempt, so a retry never reuses the key of a failed insert.
                    if (intTryOut > 100)
                        break;

                    intTryOut++;
                    p.CodPedidoPropostaItem = dbu.GeneratorID("PEDIDOITEM", "CODPEDIDOITEM", enmTypeGenerator.IncFirst);

                    SqlAssistant sql = new SqlAssistant(db, "PEDIDOITEM");
                    sql.AddField("CODPEDIDOITEM", p.CodPedidoPropostaItem);
                    sql.AddField("CODPEDIDO", p.CodPedidoProposta);
                    sql.AddField("CODBARRA", p.CodBarra);
                    sql.AddField("CODPROD", p.CodProd);
                    sql.AddField("CODGENERO", p.CodGenero);
                    sql.AddField("CODGRUPO", p.CodGrupo);
                    sql.AddField("CODSUBGRUPO", p.CodSubGrupo);

                    sql.AddField("DESCRICAO", p.Descricao);                    
                    sql.AddField("QTDE", p.Qtde);
                    sql.AddField("PRECOCUST", p.Custo);
                    sql.AddField("PRECOVEND", p.PrecoVend);
                    sql.AddField("TOTALITEM", p.TotalItem);
                    // OBS and UNIDADE are left out of the insert when empty.
                    if (!string.IsNullOrEmpty(p.Obs))
                        sql.AddField("OBS", p.Obs);

                    sql.AddField("PERDESC", p.Desconto.PercDescUnitario);
                    sql.AddField("VLRDESC", p.Desconto.VlrDescUnitario);
                    sql.AddField("PERACRES", p.PercAcrescimo);
                    sql.AddField("VLRACRES", p.VlrAcrescimo);

                    if (!string.IsNullOrEmpty(p.Unidade))
                        sql.AddField("UNIDADE", p.Unidade);
                    sql.AddField("CODVENDEDOR", p.CodVendedor);
                    // With per-seller commission the item's own Comissao is stored; otherwise the
                    // rate is read from CDVENDEDORES for the item's seller.
                    if (par.Vendas.TipoComissao == enmTipoComissao.PorVendedor)
                        sql.AddField("COMISSAO", p.Comissao);
                    else
                        sql.AddField("COMISSAO", db.SQL("SELECT COMISSAO FROM CDVENDEDORES WHERE CODVENDEDOR = " + p.CodVendedor.ToString()).ToDecimal());

                    sql.AddField("MONTAGEM", p.Produto.Flags.Montado);
                    lgnOK = sql.Insert();

                    // Phone data is saved only for phone items whose insert succeeded, linked to
                    // the order and item keys just assigned.
                    if (lgnOK && p.blnCelular)
                    {
                        p.DadosCelular.CodPedido = p.CodPedidoProposta;
                        p.DadosCelular.CodPedidoItem = p.CodPedidoPropostaItem;
                        fnc.GravarDadosCelular(db, dbu, p.DadosCelular, Draberix.Models.enmStatusForm.Incluir);
                    }
                }
                // Stock is changed once per saved item, after its insert loop ends.
                if (lgnOK)
                    AlteraEstoqueItem(p);
                else
                    lgnTodosOK = false;
            }
            // Returns true only when every item was saved. An empty list returns false.
            return lgnTodosOK;
        }

        /// <summary>
        /// Takes the item quantity out of stock by barcode, only when orders change stock. Service
        /// products are included only when AlteraEstoqueServico is on.
        /// </summary>
        private void AlteraEstoqueItem(cls_PedidoPropostaItem Item)
        {
            if (par.Vendas.PedidoAlteraEstoque)
            {
                if (!Item.Produto.Flags.Servico || (Item.Produto.Flags.Servico && par.Geral.AlteraEstoqueServico))
                {
                    fnc.Alterar_Estoque(db, dbu, Item.CodBarra, Item.Qtde, Draberix.Solus.MovEstoque.TipoMovimentacao.SAI);
                }
            }
        }

        /// <summary>
        /// Must run before GravarItens, which writes each item's CodPedidoProposta as CODPEDIDO.
        /// </summary>
        private void AtualizaCodCapa_Itens(Int32 aCodPedidoProposta)
        {
            foreach (cls_PedidoPropostaItem p in arrItens)
            {
                p.CodPedidoProposta = aCodPedidoProposta;
            }
        }       
        

        /// <summary>
        /// The seller is taken from the first item, or 0 when there are no items.
        /// </summary>
        public static void LancamentoFinanceiro(DatabaseConnection aDatabase, dbUtils aDbUtils,                                              
                                              Parametros par,                                              
                                              cls_PedidoProposta PedidoProposta,
                                            List<cls_PedidoPropostaItem> Itens,
                                            Int32 UltimoPedidoGravado)
        {

            // Only LancamentoFinanceiroException is caught and logged; any other exception reaches
            // the caller.
            try
            {
                Int32 CodVendedor = Itens.Count > 0 ? Itens[0].CodVendedor : 0;

                clsLancamentoFinanceiroDelivery.Lancar(aDatabase, aDbUtils, par, PedidoProposta, CodVendedor,
                    UltimoPedidoGravado);
            }
            catch (LancamentoFinanceiroException)
            {
                new LogEvents().Save("Não foi possível realizar o lançamento no financeiro.");
                LancamentoOk = false;
            }
        }

        /// <summary>
        /// Returns true only when the header and every item were saved. Items are not attempted if
        /// the header fails.
        /// </summary>
        public static Boolean Gravar(DatabaseConnection aDatabase, 
                                   dbUtils aDbUtils,
                                   cls_PedidoProposta PedidoProposta,
                                   List<cls_PedidoPropostaItem> Itens,
                                   out Int32 UltimoPedidoGravado)
        {
            Int32 CodPedidoProposta = 0;
            UltimoPedidoGravado = 0;
            Boolean blnOK = false;
            
            clsGravacaoDelivery Gravacao = new clsGravacaoDelivery(aDatabase, aDbUtils, PedidoProposta, Itens);
            
            if (Gravacao.GravarPedido(out CodPedidoProposta))
            {
                // Set as soon as the header is saved, so the caller gets the order code even when
                // some items fail.
                UltimoPedidoGravado = CodPedidoProposta;
                Gravacao.AtualizaCodCapa_Itens(CodPedidoProposta);                
                
                blnOK = Gravacao.GravarItens();
            }

            return blnOK;
        }
    }
}
