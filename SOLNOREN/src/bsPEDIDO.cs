/*
 * Business object for one sales order (PEDIDO). It loads and saves the order header and its items,
 * moves stock for each item through Global.Alterar_Estoque, and works out the order-level discount
 * and surcharge from item totals that the caller places in the public decimal properties. Open
 * fills Tab and two item lists that hold the same item instances. Save with Update rewrites every
 * item row, posts each item's net stock change, and then calls recompoeEstoque to return stock for
 * items dropped since Open. calculaComissaoVendedor reads the payment forms on the shared
 * Lancamento and adds one seller-commission payable per seller back onto it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Solus;
using Draberix.Solus.Financeiro;
using MovEstoque = Draberix.Solus.MovEstoque;
using Draberix.Solus.Financeiro.ML;
using Draberix.Solus.Param;
using Draberix.Solus.Structs;
using Draberix.Sql_Assistant;
using Draberix.Forms;
using Draberix.Controls;
using Draberix.Params;


namespace SOLNOREN
{
    /// <summary>
    /// The db and sa helpers come from mdlCrud. sa is cleared and refilled on every Save, so one
    /// instance builds only one statement at a time.
    /// </summary>
    public class bsPEDIDO : mdlCrud
    {
        /// <summary>
        /// Seller code held for callers; no method in this class reads it.
        /// </summary>
        private int _codVendedor;
        /// <summary>
        /// Price table chosen by setTabelaPreco. It is reset to a default stcTabPreco each time
        /// that method runs.
        /// </summary>
        private stcTabPreco _tabelaDePreco;
        /// <summary>
        /// Rebuilt from PedidoItens by setItensVenda on every calculaComissaoVendedor call, one
        /// Prod per order item, in the same order.
        /// </summary>
        private List<Prod> ItensVenda;
        /// <summary>
        /// Scratch product filled by setarObjProduto and then read and changed by
        /// calculaComissaoItem. Its value only holds for the item currently being processed.
        /// </summary>
        private Prod _objProdutos;
        /// <summary>
        /// Seller commissions from the last calculaComissaoVendedor run. It is reassigned only when
        /// ItensVenda has entries.
        /// </summary>
        private List<Comissao._VendedorComissao> listaVendedores;
        /// <summary>
        /// Passed to FindProd when a product is looked up; 0 when the constructor gets no value.
        /// </summary>
        private int idOrigem;
	
	    public bsPEDIDO(DatabaseConnection adb, SqlAssistant asa, int idOrigem = 0) : base(adb, asa) { this.idOrigem = idOrigem; }

        public bool isImportacao { get; set; }
        public bool isModelo { get; set; }
        public bool isWeb { get; set; }
        public bool gravaDataEntrega { get; set; }
        /// <summary>HRENTREGA is written (alone, when gravaDataEntrega is off); Open sets it when the order has one.</summary>
        public bool gravaHoraEntrega { get; set; }
        /// <summary>The order type's (CDTEMPLATEPEDIDO) choice: false keeps the order's items out of stock.</summary>
        public bool TemplateBaixaEstoque { get; set; } = true;
        /// <summary>
        /// Reads and writes straight through to the current Tab, so replacing Tab through its
        /// setter changes what this property sees.
        /// </summary>
        public Draberix.Solus.Data.enmTipoDesconto tipoDesconto { get { return _Tab.TIPODESCONTO; } set { _Tab.TIPODESCONTO = value; } }
        public int idPedPropOrigem { get; set; }
        /// <summary>
        /// Save writes CODPEDIDOWEB only when this is Web, and defineOrigem looks up the origin ID
        /// by this value's enum name.
        /// </summary>
        public enmPedidoOrigem OrigemPedido { get; set; }
        
        /// <summary>
        /// Net item total that calcularTotalPedido adds into TotalPedido.
        /// calcularDescontoAcrescimoPedido also uses it as the total when its arithmetic fails.
        /// </summary>
        public decimal TotalLiquidoItem { get; set; }
        /// <summary>
        /// Sum of item discount values. calcularDescontoAcrescimoPedido turns it into
        /// PercDescontoPedido relative to TotalBrutoItem.
        /// </summary>
        public decimal TotalVlrDescontoItem { get; set; }
        public decimal TotalVlrAcresItem { get; set; }
        public decimal ValorDescontoPedido { get; set; }
        public decimal PercDescontoPedido { get; set; }
        public decimal ValorAcrescimoPedido { get; set; }
        public decimal PercAcrescimoPedido { get; set; }
        /// <summary>
        /// Gross item total that every order-level percentage is measured against. The calculations
        /// only run when it is above zero (nonzero for setarDescAcres).
        /// </summary>
        public decimal TotalBrutoItem { get; set; }
        public decimal TotalPedido { get; set; }
        /// <summary>
        /// Sum of the payment forms marked as returns (devolução), set by calculaDescontoDevolucao
        /// and folded into the commission discount.
        /// </summary>
        public decimal TotalDescontoDevolucao { get; set; }
        /// <summary>
        /// Money value of commission discounts, rebuilt on each calculaDescontoComissao call.
        /// </summary>
        public decimal TotalDescontoComissao { get; set; }
        public int idEntregador { get; set; }
  
        /// <summary>
        /// Header row mirrored column by column by Open and Save.
        /// </summary>
        private PEDIDO _Tab = new PEDIDO();
        private List<bsPEDIDOITEM> _PedidoItens = new List<bsPEDIDOITEM>();
        /// <summary>
        /// Items as they were when Open ran. recompoeEstoque compares it against PedidoItens by
        /// IdxItem to find items removed during editing.
        /// </summary>
        private List<bsPEDIDOITEM> _PedidoItensAlteracao = new List<bsPEDIDOITEM>();
        private List<bsPEDIDOFORMAPGTO> _PedidoFormaPgto = new List<bsPEDIDOFORMAPGTO>();
        /// <summary>
        /// List kept for callers; no method shown here reads it.
        /// </summary>
        private List<int> _codPropostasImportadas = new List<int>();
        
        public PEDIDO Tab { get { return _Tab; } set { _Tab = value; } }
        public stcTabPreco TabelaDePreco { get { return _tabelaDePreco; } set { _tabelaDePreco = value; } }
        public List<bsPEDIDOITEM> PedidoItens { get { return _PedidoItens; } set { _PedidoItens = value; } }
        public int CodVendedor { get { return _codVendedor; } set { _codVendedor = value; } }
        public List<bsPEDIDOFORMAPGTO> PedidoFormaPgto { get { return _PedidoFormaPgto; } set { _PedidoFormaPgto = value; } }
        public List<int> CodPropostasImportadas { get { return _codPropostasImportadas; } set { _codPropostasImportadas = value; } }        
        public List<bsPEDIDOITEM> PedidoItensAlteracao { get { return _PedidoItensAlteracao; } set { _PedidoItensAlteracao = value; } }
        public Prod ObjProdutos { get { return _objProdutos; } set { _objProdutos = value;} }

        /// <summary>
        /// Returns false only when an exception occurs. A cancelled dialog, or price tables
        /// switched off, still returns true with the default stcTabPreco.
        /// </summary>
        public bool setTabelaPreco() 
        {
            try
            {            
                // Reset first so a previous selection does not survive a cancelled dialog.
                _tabelaDePreco = new stcTabPreco();
                if (Global.par.Vendas.UsaTabPrecos)
                {
                    frmTabelaDePreco fTabPreco = new frmTabelaDePreco();
                    fTabPreco.ShowDialog();
                    // Only an OK result replaces the default table with the one picked in the
                    // form.
                    if (fTabPreco.DialogResult == DialogResult.OK)
                    {
                        _tabelaDePreco = fTabPreco.getTabelaPreco();                                             
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao definir tabela de preços!\n" + ex.Source, ex);
                return false;
            }        
        }
       
        /// <summary>
        /// Fills Tab and both item lists (emptied first) only when the order row exists. For an unknown ID, Tab
        /// keeps its previous values and the lists stay as they were.
        /// </summary>
        public override void Open(int ID)
        {
            DataSet ds = base.db.AsDataset(" Select * from PEDIDO where CODPEDIDO = "+ID.ToString());
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                _Tab.CODPEDIDO = ConvertValue.ToInt("CODPEDIDO", ds);
                _Tab.DTEMISSAO = ConvertValue.ToDateTime("DTEMISSAO", ds);
                _Tab.DESCRICAO_MODELO = ConvertValue.ToString("DESCRICAO_MODELO", ds);                
                _Tab.CODCLI = ConvertValue.ToInt("CODCLI", ds);
                _Tab.CODCOND = ConvertValue.ToInt("CODCOND", ds);
                _Tab.VLRTOTAL = ConvertValue.ToDecimal("VLRTOTAL", ds);
                _Tab.PERDESC = ConvertValue.ToDecimal("PERDESC", ds);
                _Tab.PERACRES = ConvertValue.ToDecimal("PERACRES", ds);
                _Tab.VLRDESC = ConvertValue.ToDecimal("VLRDESC", ds);
                _Tab.VLRACRES = ConvertValue.ToDecimal("VLRACRES", ds);
                _Tab.OBS = ConvertValue.ToString("OBS", ds);
                _Tab.STATUS = ConvertValue.ToString("STATUS", ds);
                _Tab.CODUSUARIO = ConvertValue.ToInt("CODUSUARIO", ds);
                _Tab.IMPORTACAO = ConvertValue.ToBool("IMPORTACAO", ds);
                _Tab.NOMECOMPT = ConvertValue.ToString("NOMECOMPT", ds);
                _Tab.CODFORMA = ConvertValue.ToInt("CODFORMA", ds);
                _Tab.IDPEDPROPORIGEM = ConvertValue.ToInt("IDPEDPROPORIGEM", ds);
                _Tab.VLRPAGO = ConvertValue.ToDecimal("VLRPAGO", ds);
                _Tab.TROCO = ConvertValue.ToDecimal("TROCO", ds);
                _Tab.DESC_COMISSAO = ConvertValue.ToDecimal("DESC_COMISSAO", ds);
                _Tab.IDLANCTELAS = ConvertValue.ToString("IDLANCTELAS", ds);
                _Tab.HREMISSAO = ConvertValue.ToDateTime("HREMISSAO", ds);
                _Tab.CODTPENTR = ConvertValue.ToInt("CODTPENTR",ds);
                _Tab.CODTABPRECO = ConvertValue.ToInt("CODTABPRECO", ds);
                _Tab.CODPEDIDOWEB = ConvertValue.ToInt("CODPEDIDOWEB", ds);
                _Tab.DTENTREGA = ConvertValue.ToDateTime("DTENTREGA", ds);
                _Tab.HRENTREGA = ConvertValue.ToDateTime("HRENTREGA", ds);
                _Tab.MODELO = ConvertValue.ToBool("MODELO", ds);
                _Tab.IDENTREGADOR = ConvertValue.ToInt("IDENTREGADOR", ds);
                _Tab.CODZONA = ConvertValue.ToInt("CODZONA", ds);
                _Tab.DESCRICAO_MODELO = ConvertValue.ToString("DESCRICAO_MODELO", ds);
                // A NULL CODTEMPLATE becomes -1 so it can be told apart from a template stored as
                // 0. Save writes the value back as-is.
                _Tab.CODTEMPLATE = ds.Tables[0].Rows[0]["CODTEMPLATE"] is DBNull ? -1 : ConvertValue.ToInt("CODTEMPLATE", ds);
                _Tab.TIPODESCONTO = (Draberix.Solus.Data.enmTipoDesconto)ConvertValue.ToInt("TIPODESCONTO", ds);
                _Tab.CLIENTEPRODRURAL = ConvertValue.ToBool("CLIENTEPRODRURAL", ds);
                _Tab.CONJUNTODIFEREICMS = ConvertValue.ToBool("CONJUNTODIFEREICMS", ds);
                _Tab.BAIXAR_ESTOQUE_BAIXA_PEDIDO = ConvertValue.ToInt("BAIXAR_ESTOQUE_BAIXA_PEDIDO", ds);
                _Tab.VERSAO_MODULO = ConvertValue.ToString("VERSAO_MODULO", ds);
                _Tab.VLRPGTOTXENTREGA = ConvertValue.ToDecimal("VLRPGTOTXENTREGA", ds);
                _Tab.DTBAIXA = ConvertValue.ToDateTime("DTBAIXA", ds);
                _Tab.DTMOVTO = ConvertValue.ToDateTime("DTMOVTO", ds);
                // Save writes the delivery date and hour only when these flags are set, so an
                // order opened without them keeps those columns untouched on update.
                gravaDataEntrega = !(ds.Tables[0].Rows[0]["DTENTREGA"] is DBNull);
                gravaHoraEntrega = !(ds.Tables[0].Rows[0]["HRENTREGA"] is DBNull);
                // Items are read only after the header row is found, so an unknown ID leaves both
                // lists as they were.
                DataSet dsItens = Global.db.AsDataset("SELECT * FROM PEDIDOITEM WHERE CODPEDIDO = " + ID.ToString());
                PedidoItens.Clear();
                PedidoItensAlteracao.Clear();
                if (dsItens.Tables.Count > 0 && dsItens.Tables[0].Rows.Count > 0)
                {
                    for (int Count = 0; Count < dsItens.Tables[0].Rows.Count; Count++)
                    {
                        bsPEDIDOITEM pedidoItens = new bsPEDIDOITEM(base.db, base.sa);                    
                        // Each item loads its own row by CODPEDIDOITEM. The same instance then
                        // goes into both lists, so editing an item in PedidoItens also changes the
                        // PedidoItensAlteracao entry.
                        pedidoItens.Open(ConvertValue.ToInt("CODPEDIDOITEM",Count,dsItens));
                        PedidoItens.Add(pedidoItens);
                        PedidoItensAlteracao.Add(pedidoItens);
                        // IdxItem is the row's position at load time, for example 0, 1, 2 for
                        // three items. recompoeEstoque matches the two lists by this index rather
                        // than by object or database key.
                        PedidoItens[Count].IdxItem = Count;
                        PedidoItensAlteracao[Count].IdxItem = Count;
                    }
                }
            }
        }
     
        /// <summary>
        /// Builds the PEDIDO statement field by field on sa, then inserts or updates it and
        /// rewrites the items. On Create or Update the result is the outcome of the last item's
        /// Save, or false when the header statement fails, when there are no items, or when an
        /// exception occurs. Any other enmCrud value returns false after the fields are built.
        /// </summary>
        public override bool Save(enmCrud tp)
        {
            try
            {
                base.sa.Clear();
                base.sa.Table = "PEDIDO";
                base.sa.AddField("CODPEDIDO", _Tab.CODPEDIDO);
                base.sa.AddField("DESCRICAO_MODELO", _Tab.DESCRICAO_MODELO);
                // The emission date is sent only on Create, so an update never changes the
                // original DTEMISSAO.
                if (tp == enmCrud.Create)
                {
                    base.sa.AddField("DTEMISSAO", enmTypeDateField.DateFieldGeneric,_Tab.DTEMISSAO);
                }                
               base.sa.AddField("CODCLI", _Tab.CODCLI);
               base.sa.AddField("VLRTOTAL", _Tab.VLRTOTAL);
               base.sa.AddField("PERDESC", _Tab.PERDESC);
               base.sa.AddField("PERACRES", _Tab.PERACRES);
               base.sa.AddField("VLRDESC", _Tab.VLRDESC);
               base.sa.AddField("VLRACRES", _Tab.VLRACRES);
               base.sa.AddField("OBS", _Tab.OBS);
               base.sa.AddField("STATUS", _Tab.STATUS);
               base.sa.AddField("CODUSUARIO", _Tab.CODUSUARIO);
               base.sa.AddField("IMPORTACAO", _Tab.IMPORTACAO);
               base.sa.AddField("NOMECOMPT", _Tab.NOMECOMPT);
               base.sa.AddField("IDPEDPROPORIGEM", _Tab.IDPEDPROPORIGEM);
               base.sa.AddField("VLRPAGO", _Tab.VLRPAGO);
               base.sa.AddField("TROCO", _Tab.TROCO);
               base.sa.AddField("DESC_COMISSAO", _Tab.DESC_COMISSAO);
               base.sa.AddField("HREMISSAO", enmTypeDateField.TimeField, _Tab.HREMISSAO);
               base.sa.AddField("CODTABPRECO", _Tab.CODTABPRECO);
               if (OrigemPedido == enmPedidoOrigem.Web)
               {
                   base.sa.AddField("CODPEDIDOWEB", _Tab.CODPEDIDOWEB);
               }
               base.sa.AddField("MODELO", _Tab.MODELO);
               // With gravaDataEntrega both date and hour are written. With only gravaHoraEntrega
               // just the hour is written. With neither, both columns are left out of the
               // statement.
               if (gravaDataEntrega)
               {
                   base.sa.AddField("DTENTREGA", enmTypeDateField.DateFieldGeneric, _Tab.DTENTREGA);
                   base.sa.AddField("HRENTREGA", enmTypeDateField.TimeField, _Tab.HRENTREGA);
               }
               else if (gravaHoraEntrega)
               {
                   base.sa.AddField("HRENTREGA", enmTypeDateField.TimeField, _Tab.HRENTREGA);
               }
               base.sa.AddField("IDENTREGADOR", _Tab.IDENTREGADOR);
               base.sa.AddField("CODZONA", _Tab.CODZONA);
               base.sa.AddField("DESCRICAO_MODELO", _Tab.DESCRICAO_MODELO);
               base.sa.AddField("CODTPENTR", _Tab.CODTPENTR);
               base.sa.AddField("CODTEMPLATE", _Tab.CODTEMPLATE);
               base.sa.AddField("TIPODESCONTO", (int)_Tab.TIPODESCONTO);
               base.sa.AddField("CLIENTEPRODRURAL", _Tab.CLIENTEPRODRURAL);
               base.sa.AddField("CONJUNTODIFEREICMS", _Tab.CONJUNTODIFEREICMS);
               base.sa.AddField("BAIXAR_ESTOQUE_BAIXA_PEDIDO", _Tab.BAIXAR_ESTOQUE_BAIXA_PEDIDO);
               base.sa.AddField("VERSAO_MODULO", _Tab.VERSAO_MODULO);
               base.sa.AddField("VLRPGTOTXENTREGA", _Tab.VLRPGTOTXENTREGA);
               // DateTime.MinValue means unset here, so the column is left out instead of writing
               // that sentinel.
               if (_Tab.DTBAIXA != DateTime.MinValue) base.sa.AddField("DTBAIXA", enmTypeDateField.DateTime, _Tab.DTBAIXA);
               if (_Tab.DTMOVTO != DateTime.MinValue) base.sa.AddField("DTMOVTO", enmTypeDateField.Date, _Tab.DTMOVTO);
               if (tp == enmCrud.Create)
               {
                   int gerador = 0;
                   // The database generates the new key, which is then copied to Tab and to every
                   // item before the items are saved.
                   if (base.sa.Insert(out gerador, "CODPEDIDO"))
                   {
                       Tab.CODPEDIDO = gerador;
                       bool retorno = false;
                       for (int i = 0; i < PedidoItens.Count; i++)
                       {
                           PedidoItens[i].Tab.CODPEDIDO = gerador;
                           // retorno is overwritten for each item, so it ends up holding the last
                           // item's outcome. Stock moves only for items whose own Save succeeded.
                           retorno = PedidoItens[i].Save(enmCrud.Create);
                           if (retorno == true)
                           {
                               alterarEstoque(PedidoItens[i], tp, Tab.CODCLI);
                           }
                       }
                       return retorno;
                   }
                   else
                   {
                       return false;
                   }
               }
               else if (tp == enmCrud.Update)
               {
                   if (base.sa.Update(" where CODPEDIDO = " + _Tab.CODPEDIDO.ToString()))
                   {
                       // Deleta os itens cadastrados nesse pedido..
                       db.ToModify("DELETE FROM PEDIDOITEM WHERE CODPEDIDO = " + _Tab.CODPEDIDO.ToString());
                       bool retorno = false;
                       for (int i = 0; i < PedidoItens.Count; i++)
                       {
                           PedidoItens[i].Tab.CODPEDIDO = Tab.CODPEDIDO;
                           retorno = PedidoItens[i].Save(enmCrud.Create);
                           if (retorno == true)
                           {
                               // On Update the stock call takes out the new quantity and puts back
                               // QuantidadeAnterior, which posts only the net difference.
                               alterarEstoque(PedidoItens[i], tp, Tab.CODCLI);
                           }
                       }
                       if (retorno == true)
                       {
                           // Runs only when the last item save succeeded. It returns stock for
                           // items that were in the order at Open but are no longer in
                           // PedidoItens.
                           recompoeEstoque();
                       }
                       return retorno;
                   }
                   else
                   {
                       return false;
                   }

               }
               else
               {
                   return false;
               }

            }
            catch (Exception ex)
            {
                Global.le.Save("Ocorreu uma falha ao tentar gravar um pedido na base de dados!", ex); 
                return false;
            }
        }
     
        /// <summary>
        /// Copies only the header through PEDIDO.Assign; this object's item and payment lists are
        /// not touched.
        /// </summary>
        public void Assign(bsPEDIDO bs)
        {
            this._Tab.Assign(bs.Tab); 
        }
       
        /// <summary>
        /// Reads BLOQCLI for the client as a boolean. Any failure is logged and reported as blocked
        /// (true), so a lookup error does not let a sale through.
        /// </summary>
        public bool verificaClienteBloqueado(int oCodCliente) 
        {
            try
            {
                bool retorno = Global.db.SQL(" SELECT BLOQCLI FROM CDCLIENTES  WHERE CODCLI = " + oCodCliente.ToString()).ToBool(); ;

                return retorno;
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao verificar o status de bloqueio do cliente!\nSrc: " + ex.Source, ex);
                return true;
            }           
        }

        /// <summary>
        /// Returns two messages: index 0 counts open orders (Venda) or open proposals (Proposta),
        /// and index 1 counts open orders whose delivery date is before today's server date. An
        /// entry stays an empty string when its count is zero or the query fails.
        /// </summary>
        public string[] verificarInformacoesCliente( int oCodCliente, enmTipoGravar oTipoGravar)
        {
            // Today's date is taken from the server, not the workstation, and quoted in the
            // database's date format. This step is outside the try, so a failure here reaches the
            // caller.
            DateTime dataHoraServer = Global.db.DateTimeServer();
            string hoje = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.DateFieldGeneric,dataHoraServer));
            string[] resultado = new string[2];
            resultado[0] = "";
            resultado[1] = "";
            try
            {
                int qtdPedidosAbertos = 0;
                int qtdPropostasAbertas = 0;

                // Only one of the two counts is queried per call, so only one message can fill
                // index 0.
                if (oTipoGravar == enmTipoGravar.Venda)
                {
                    qtdPedidosAbertos = Global.db.SQL(" SELECT COUNT(CODPEDIDO) FROM PEDIDO WHERE STATUS = 'AB' AND CODCLI = " + oCodCliente.ToString()).ToInt();
                }
                else if (oTipoGravar == enmTipoGravar.Proposta)
                {
                    qtdPropostasAbertas = Global.db.SQL(" SELECT COUNT(CODPROPOSTA) FROM PROPOSTA WHERE STATUS = 'AB' AND CODCLI = " + oCodCliente.ToString()).ToInt();
                }

                // Orders without a delivery date are excluded, so only open orders with a past
                // delivery date count as late.
                int qtdEntregasAtrasadas = Global.db.SQL(" SELECT COUNT(CODPEDIDO) FROM PEDIDO WHERE DTENTREGA < " + hoje + " AND DTENTREGA IS NOT NULL  AND STATUS = 'AB' AND CODCLI = " + oCodCliente.ToString()).ToInt();

               
                if (qtdPedidosAbertos != 0)
                {
                    resultado[0] = "Existem " + qtdPedidosAbertos.ToString() + " pedidos abertos para este cliente.";
                }
                if (qtdPropostasAbertas != 0)
                {
                    resultado[0] = "Existem " + qtdPropostasAbertas.ToString() + " propostas abertas para este cliente."; 
                }
                if (qtdEntregasAtrasadas != 0)
                {
                    resultado[1] = "Existem "+qtdEntregasAtrasadas.ToString()+" entregas atrasadas.";
                }
              
                return resultado;
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao captar as mensagens adicionais do Cliente/Pedido!\nSrc: "+ex.Source, ex);
                return resultado;
            }
        }
        
        /// <summary>
        /// Returns the commission percent of the active product (INATIVO = 'N') with that barcode.
        /// The value for a missing or inactive product depends on what ToDecimal does with an empty
        /// result.
        /// </summary>
        public decimal setComissao(string oCodBarra)
        {
            decimal oRetorno;
            oRetorno = Global.db.SQL(" SELECT COMISSAO FROM CDPRODUTO WHERE CODBARRA = " + Global.dbu.QuotedStr(oCodBarra) + " AND INATIVO = 'N'").ToDecimal();
            return oRetorno;
        }

        /// <summary>
        /// Blocks the sale only when both objects are given, stock checking is on and the product's
        /// stock is zero or negative. A null argument lets the sale pass.
        /// </summary>
        public bool verificaEstoque(ParamVendas objParamVenda, Prod objProd)
        {
            if (objParamVenda != null && objProd != null)
            {
                if (objParamVenda.Checar_Estoque && objProd.Estoque <= 0)
                {
                    return false;
                }
            }
            return true;
        }
        
        protected void setarObjProduto(string oCodBarra)
        {
            try
            {
                // A fresh Prod is created before the lookup, so a failed lookup leaves an empty
                // product here rather than the previous item's data.
                _objProdutos = new Prod();

                //Instancia a classe responsavel por buscar os detalhes do produto, com a finalidade de verificar se esta
                // retornando o objeto correto.

                FindProd findProduto = new FindProd(Global.db,Global.dbu,false,idOrigem, Global.par.Geral.TipoImpRemota);
                findProduto.BuscaProduto(ref _objProdutos, oCodBarra, Global.par.Vendas.IdCdTipoEstoque); 
            
            }
            catch (System.Exception ex)
            {
                Global.le.Save("Houve uma falha ao setar o objeto do produto!\nSrc:" + ex.Source, ex);
            }
        }

        #region Desconto/Acrescimo

        /// <summary>
        /// Adds TotalLiquidoItem to the running TotalPedido without resetting it, so callers reset
        /// TotalPedido before summing. For example, items of 50 and 30 give 80 after two calls.
        /// </summary>
        public void calcularTotalPedido()
        {
            try
            {
                if ((TotalLiquidoItem) != 0)
                {
                    TotalPedido += TotalLiquidoItem;                    
                }                     
            }
            catch (ArithmeticException ex)
            {
                TotalPedido = 0;
                Global.le.Save("Falha ao calcular a quantidade na classe de negócios!", ex);
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao calcular a quantidade na classe de negócios!", ex);
            }
        }

        /// <summary>
        /// Turns item-level discount and surcharge values into order percentages and then into
        /// values again. For example, gross 300 with item discount 10 and two percent digits gives
        /// 3.33% and a value of 9.99, not 10, because the value is rebuilt from the rounded
        /// percent. MidpointRounding.ToEven sends ties to the even digit.
        /// </summary>
        public void calcularDescontoAcrescimoPedido()
        {
            try
            {
                if ((TotalBrutoItem) > 0)
                {
                    this.PercDescontoPedido = Math.Round((this.TotalVlrDescontoItem * 100) / TotalBrutoItem, Global.par.Geral.DigitsPercentual, MidpointRounding.ToEven);
                    this.ValorDescontoPedido = Math.Round((TotalBrutoItem * this.PercDescontoPedido / 100), Global.par.Geral.DigitsValor, MidpointRounding.ToEven);
                    this.PercAcrescimoPedido = Math.Round((this.TotalVlrAcresItem * 100) / this.TotalBrutoItem, Global.par.Geral.DigitsPercentual, MidpointRounding.ToEven);
                    this.ValorAcrescimoPedido =Math.Round( (this.TotalBrutoItem * PercAcrescimoPedido / 100), Global.par.Geral.DigitsValor, MidpointRounding.ToEven);
                    // Net order total is gross minus discount plus surcharge: 300 - 9.99 + 0 =
                    // 290.01 in the example above.
                    TotalPedido = TotalBrutoItem - ValorDescontoPedido + ValorAcrescimoPedido;
                }
                else
                {
                    // A zero or negative gross zeroes the total and all four discount and
                    // surcharge fields.
                    TotalPedido = 0;
                    this.PercDescontoPedido = 0;
                    this.ValorDescontoPedido = 0;
                    this.PercAcrescimoPedido = 0;
                    this.ValorAcrescimoPedido = 0;
                }
            }
            catch (ArithmeticException ex)
            {
                this.PercDescontoPedido = 0;
                this.ValorDescontoPedido = 0;
                this.PercAcrescimoPedido = 0;
                this.ValorAcrescimoPedido = 0;
                // On an arithmetic error the percentages are cleared and the total falls back to
                // the net item sum.
                TotalPedido = TotalLiquidoItem;
                Global.le.Save("Ocorreu uma falha aritmética ao realizar o cálculo de desconto e acréscimo do pedido", ex);
            }
            catch (Exception ex)
            {
                Global.le.Save("Ocorreu uma falha ao realizar o cálcudlo de desconto e acréscimo do pedido", ex);
            }
        }
       
        /// <summary>
        /// Reconciles each percentage with its value against TotalBrutoItem. A nonzero percent is
        /// applied first and the resulting value then rounds the percent back. So with both set,
        /// the percent wins: gross 300 and 3.33% give 9.99, then 3.33%. With only a value of 10
        /// set, the percent becomes 3.33.
        /// </summary>
        public void setarDescAcres()
        {
            
            // With a zero gross nothing is changed, which also avoids dividing by zero.
            if (TotalBrutoItem != 0)
            {
                if (PercDescontoPedido != 0)
                {
                    ValorDescontoPedido = Math.Round(TotalBrutoItem * (PercDescontoPedido / 100), Global.par.Geral.DigitsValor, MidpointRounding.ToEven);
                }
                if (ValorDescontoPedido != 0)
                {
                    PercDescontoPedido = Math.Round((ValorDescontoPedido * 100) / TotalBrutoItem, Global.par.Geral.DigitsPercentual, MidpointRounding.ToEven);
                }
                if (PercAcrescimoPedido != 0)
                {
                    ValorAcrescimoPedido = Math.Round(TotalBrutoItem * (PercAcrescimoPedido / 100), Global.par.Geral.DigitsValor, MidpointRounding.ToEven);
                }
                if (ValorAcrescimoPedido != 0)
                {
                    PercAcrescimoPedido = Math.Round((ValorAcrescimoPedido * 100) / TotalBrutoItem, Global.par.Geral.DigitsPercentual, MidpointRounding.ToEven);
                }
            }
        }
        #endregion Desconto/Acrescimo
        #region Comissões

       /// <summary>
       /// Runs the Comissao seller calculation with the given percentages and items. Failures are
       /// logged and not raised.
       /// </summary>
       public void calcularDescontoComissaoVendedor(decimal oPercDescontoVenda, decimal oPercDescontoComissao, List<Prod> ItensVenda)
        {
            try
            {
                List<Comissao._VendedorComissao> arrVendedorComissao = new List<Comissao._VendedorComissao>();
                Comissao comissaoVendedor = new Comissao(Global.db);
                arrVendedorComissao = comissaoVendedor.CalculaComissaoVendedor(oPercDescontoVenda, oPercDescontoComissao, ItensVenda);

            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao calcular o desconto da comissão do Vendedor", ex);
            }
        }

        /// <summary>
        /// Order of steps matters. The returns total must exist before calculaDescontoComissao adds
        /// it, and ItensVenda must carry per-item commissions before Comissao splits them by
        /// seller. The run ends by adding one payable per seller with a nonzero commission to the
        /// shared Lancamento.
        /// </summary>
        public void calculaComissaoVendedor()
        {            
                calculaDescontoDevolucao();
                setItensVenda();
                // setItensVenda replaces the list even on failure, so this guard only catches a
                // null left by some other path.
                if (ItensVenda == null)
                {
                    return;
                }
                if (ItensVenda.Count > 0)
                {
                    Comissao clsComVendedor = new Comissao(Global.db);
                    listaVendedores = new List<Comissao._VendedorComissao>();  
                    decimal totalDescontoComissao = calculaDescontoComissao();
                    listaVendedores = clsComVendedor.CalculaComissaoVendedor(PercDescontoPedido, totalDescontoComissao, ItensVenda);
                }
                if (listaVendedores == null || !(listaVendedores.Count > 0))
                {
                    return;
                }
                //Gera a lista de contas a pagar por cada comissão de vendedor encontrado
                for (int i = 0; i < listaVendedores.Count; i++)
                {
                    if (listaVendedores[i].ValorComissao != 0)
                    {
                        ComissaoVendedor cv;
                        int codFornecedor = 0;
                        int DiaPgto = 0;
                        // Sellers not found in CDVENDEDORES get no payable. The found seller's
                        // collaborator ID becomes the Lancamento supplier, so with several sellers
                        // the last one found is what remains.
                        if (encontraCodVendedor(listaVendedores[i].CodVendedor, out codFornecedor, out DiaPgto))
                        {
                            DateTime dataData;
                            // The due date is the seller's payment day in the current month,
                            // clamped by formataData.
                            dataData = formataData(Global.db.DateTimeServer().Year, Global.db.DateTimeServer().Month, DiaPgto);
                            // A payment day on or before today moves to next month. For example,
                            // on the 15th, day 10 gives the 10th of next month and day 15 also
                            // moves, while day 20 stays in this month.
                            if (!(DiaPgto > Global.db.DateTimeServer().Day))
                            {
                                //Soma um mês, caso o dia no mês seja menor que o dia atual
                                dataData = dataData.AddMonths(1);
                            }
                            cv = new ComissaoVendedor();
                            cv.ObjComissaoVendedores = listaVendedores[i];
                            cv.DtVencimento = dataData;
                            Lancamento.ObjComissaoVendedor.Add(cv);
                            Lancamento.CodFornecedor = codFornecedor;
                        }
                    }
                }            
        }

        /// <summary>
        ///  Rateio de comissão na venda.
        /// </summary>
        /// <returns></returns>
        private decimal calculaDescontoComissao()
        {
            try
            {
                TotalDescontoComissao = 0;
                decimal vlrTotal = 0.0M, vlrTotalFin = 0.0M;
                decimal percentualDesconto = 0.0M;
                // Every form adds to the base total, but only forms whose condition has a
                // commission discount add to the discount amount.
                for (int i = 0; Lancamento.FormaPagamento.Count > i; i++)
                {
                    vlrTotal += Lancamento.FormaPagamento[i].VlrBruto;
                    if (Lancamento.FormaPagamento[i].ObjCondicao.DescontoComissao != 0)
                    {
                        vlrTotalFin = Lancamento.FormaPagamento[i].VlrBruto;
                        TotalDescontoComissao += vlrTotalFin * (Lancamento.FormaPagamento[i].ObjCondicao.DescontoComissao / 100);
                    }
                }
                percentualDesconto = 0;
                                        
                // Returned amounts count fully as commission discount on top of the condition
                // discounts.
                TotalDescontoComissao += TotalDescontoDevolucao;
                if (TotalDescontoComissao != 0)
                {
                    // With no payment value the percentage stays 0. This also covers an empty
                    // FormaPagamento list.
                    if (vlrTotal != 0)
                    {
                        percentualDesconto = (TotalDescontoComissao / vlrTotal) * 100;
                    }
                }
                return Math.Round(percentualDesconto, 2);
            }
            catch (Exception ex)
            {
                Global.le.Save("Houve uma falha ao calcular o desconto da comissão dos vendedores!", ex);
                // A failure here, including a null payment list, gives a 0% commission discount.
                return 0;
            }
        }

       /// <summary>
       /// Sums the gross value of payment forms flagged as returns. When the shared payment list is
       /// null it returns before the reset, so the previous TotalDescontoDevolucao stays.
       /// </summary>
       private void calculaDescontoDevolucao()
        {
            try
            {
                if (Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento == null)
                {
                    return;
                }
                TotalDescontoDevolucao = 0;
                for (int i = 0; i < Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento.Count; i++)
                {
                    if (Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].IsDevolucao)
                    {
                        TotalDescontoDevolucao += Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[i].VlrBruto;
                    }
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Ocorreu um erro ao calcular o desconto da devolução!", ex);
                TotalDescontoDevolucao = 0;
            }
        }
       
        /// <summary>
        /// Sets the commission percent and value on _objProdutos, which in setItensVenda is the
        /// same object just added to ItensVenda, so the result lands on that list entry. For
        /// example, 250 at 4% gives 10.
        /// </summary>
        private void calculaComissaoItem(decimal valorCalcular, int codVendedor)
        {
            // In Colaborador mode the seller's own rate from CDVENDEDORES replaces the product
            // rate that FindProd loaded.
            if (Global.par.Vendas.TipoComissao == enmTipoComissao.Colaborador)
            {
                _objProdutos.Comissao.Percent = Global.db.SQL("SELECT COMISSAO FROM CDVENDEDORES WHERE CODVENDEDOR = " + Global.dbu.QuotedStr(codVendedor.ToString())).ToDecimal();
            }
            _objProdutos.Comissao.Value = valorCalcular * (_objProdutos.Comissao.Percent / 100);
        }
        #endregion
        #region Métodos Auxiliares

        /// <summary>
        /// Builds a date from parts and clamps days the month cannot hold: 0 becomes 1, over 28 in
        /// February becomes 28, and over 30 in April, June, September or November becomes 30. Over
        /// 31 in any other month becomes 1. The else-if order means day 31 in February becomes 28,
        /// not 1.
        /// </summary>
        private DateTime formataData(int ano, int mes, int dia)
        {
            try 
            {
                if (dia == 0)
                {
                    dia = 1;
                }
                else if (dia > 28 && mes == 2)
                {
                    dia = 28;
                }
                else if (dia > 30 && (mes == 4 || mes == 6 || mes == 9 || mes == 11))
                {
                    dia = 30;
                }
                else if (dia > 31)
                {
                    dia = 1;
                }
                // The text is in day/month/year order, so a correct result relies on
                // ConvertValue.ToDateTime reading it day first. If parsing fails the server's
                // current date and time is returned.
                DateTime oRetorno = ConvertValue.ToDateTime(dia.ToString() + "/" + mes.ToString() + "/" + ano.ToString());
                return oRetorno;
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao formatar a data!", ex);
                return Global.db.DateTimeServer();
            }
        }

        /// <summary>The smallest payment condition (CODCOND) among the order's saved payment forms, which the
        /// posting offers first; 0 when the order has none yet.</summary>
        public int encontraMenorIndiceCondicao()
        {
            return Global.db.SQL("SELECT MIN(CODCOND) FROM PEDIDOFORMAPGTO WHERE CODPEDIDO = " + _Tab.CODPEDIDO).ToInt();
        }

        /// <summary>
        /// As calcularDescontoAcrescimoPedido; with truncar (Truncar_Vlr_Prod) the order's discount and surcharge
        /// values are cut to their digits instead of rounded.
        /// </summary>
        public void calcularDescontoAcrescimoPedido(bool truncar)
        {
            // Runs the rounded calculation first so the percentages and the zero case are already
            // set; only the two values and the total are redone.
            calcularDescontoAcrescimoPedido();
            if (truncar && TotalBrutoItem > 0)
            {
                // The percent stays rounded, but the value is cut. For example, gross 123.45 at
                // 7.5% is 9.25875, which rounds to 9.26 but truncates to 9.25.
                ValorDescontoPedido = ConvertValue.Trunc(TotalBrutoItem * PercDescontoPedido / 100, Global.par.Geral.DigitsValor);
                ValorAcrescimoPedido = ConvertValue.Trunc(TotalBrutoItem * PercAcrescimoPedido / 100, Global.par.Geral.DigitsValor);
                TotalPedido = TotalBrutoItem - ValorDescontoPedido + ValorAcrescimoPedido;
            }
        }

        /// <summary>
        /// Maps the order's origin to its PEDPROPORIGEM ID by matching the enum member's name
        /// against DESCRICAO. The result for a name with no row depends on what ToInt does with an
        /// empty result.
        /// </summary>
        public int defineOrigem()
        {
            return Global.db.SQL(" SELECT IDPEDPROPORIGEM FROM PEDPROPORIGEM WHERE DESCRICAO = " + Global.dbu.QuotedStr(OrigemPedido.ToString())).ToInt();
        }
#endregion
        /// <summary>
        /// Stock moves only when the sales parameter PedidoAlteraEstoque and the order type's
        /// TemplateBaixaEstoque are both on, and only for barcodes that verificaSeLancaServico
        /// accepts. Any failure is logged and not raised, so Save still reports the item as saved.
        /// </summary>
        public void alterarEstoque(bsPEDIDOITEM item, enmCrud tipoDeCrud, int codCli)
        {
            try
            {
              if (!Global.par.Vendas.PedidoAlteraEstoque || !TemplateBaixaEstoque)
              {
                return;
              }
              
              bool oLanca = SOLNOREN.FNC.verificaSeLancaServico(item.Tab.CODBARRA);

              // On Create the full item quantity leaves stock, with a note naming the order,
              // client and server date.
              if (oLanca && tipoDeCrud == enmCrud.Create)
                {
                string obs = "Emissão Pedido: " + item.Tab.CODPEDIDO.ToString() + " - Cliente: " + codCli.ToString() + " - Data: " + Global.db.DateTimeServer().ToShortDateString();
                Global.Alterar_Estoque(item.Tab.CODBARRA, item.Tab.QTDE, MovEstoque.TipoMovimentacao.Saida, obs);                
              }
              else if (oLanca && tipoDeCrud == enmCrud.Update)
              {
                  // On Update the new quantity leaves and the previous quantity comes back. For
                  // example, going from 5 to 8 posts out 8 and in 5, a net 3 out. With QTDE set to
                  // 0 the whole previous quantity returns. Other enmCrud values move nothing.
                  string obs = "Alteração Pedido: " + item.Tab.CODPEDIDO.ToString() + " - Cliente: " + codCli.ToString() + " - Data: " + Global.db.DateTimeServer().ToShortDateString();
                  Global.Alterar_Estoque(item.Tab.CODBARRA, item.Tab.QTDE, MovEstoque.TipoMovimentacao.Saida,obs);
                  Global.Alterar_Estoque(item.Tab.CODBARRA, item.QuantidadeAnterior, MovEstoque.TipoMovimentacao.Entrada,obs);
              }
            }
            catch (System.Exception err)
            {
                Global.le.Save("Ocorreu uma falha na classe de negócios do pedido ao tentar movimentar o estoque;\n", err);
            }              
        }

        /// <summary>
        /// Takes one item of an order out of stock when the order is settled (frmBaixaLotePedidoCorporativo).
        /// </summary>
        public void alterarEstoque(string codBarra, decimal qtde, int codPedido, string codCli)
        {
            // Unlike the item overload, this one ignores PedidoAlteraEstoque and
            // TemplateBaixaEstoque and checks only the barcode.
            if (!SOLNOREN.FNC.verificaSeLancaServico(codBarra)) return;
            string obs = "Baixa Pedido: " + codPedido.ToString() + " - Cliente: " + codCli + " - Data: " + Global.db.DateTimeServer().ToShortDateString();
            Global.Alterar_Estoque(codBarra, qtde, MovEstoque.TipoMovimentacao.Saida, obs);
        }

        /// <summary>
        /// Items still in PedidoItensAlteracao whose IdxItem has no match in PedidoItens were
        /// removed while editing. Each one gets QTDE 0 and an Update stock move, which puts its
        /// previous quantity back. When PedidoItens is empty the inner loop never runs, so nothing
        /// is returned. Exceptions are swallowed with no log.
        /// </summary>
        public void recompoeEstoque()
        {
            try
            {
                bool retorno = false;
                for (int i = 0; i < PedidoItensAlteracao.Count; i++)
                {
                    for (int j = 0; j < PedidoItens.Count; j++)
                    {
                        // A match means the item survived the edit. The flag is reset and the
                        // search stops for this original item.
                        if (PedidoItensAlteracao[i].IdxItem == PedidoItens[j].IdxItem)
                        {
                            retorno = false;
                            break;
                        }
                        else
                        {
                            retorno = true;
                        }
                    }
                    if (retorno == true)
                    {
                        // Zeroing the quantity on the shared instance makes the Update branch post
                        // out 0 and in QuantidadeAnterior.
                        PedidoItensAlteracao[i].Tab.QTDE = 0;
                        alterarEstoque(PedidoItensAlteracao[i], enmCrud.Update, Tab.CODCLI);
                        retorno = false;
                    }
                }
            }          
            catch
            {
            }                        
        }
                     
        /// <summary>
        /// Outputs the seller's collaborator ID and payment day. A day of zero or less becomes 1,
        /// so a found seller never yields day 0. Returns false, with both outputs 0, when the
        /// seller is missing or the query fails.
        /// </summary>
        private bool encontraCodVendedor(int codVendedor, out int codFornecedor, out int DiaPgto)
        {
            codFornecedor = 0;
            DiaPgto = 0;
            try
            {
                DataSet ds = Global.db.AsDataset(" SELECT IDCDCOLABORADORES, DIA_PGTO FROM CDVENDEDORES  WHERE CODVENDEDOR = " + codVendedor.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    codFornecedor = ConvertValue.ToInt("IDCDCOLABORADORES", ds);
                    DiaPgto = ConvertValue.ToInt("DIA_PGTO", ds) <= 0 ? 1 : ConvertValue.ToInt("DIA_PGTO", ds);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Global.le.Save("Houve uma falha ao tentar encontrar o codigo do vendedor", ex);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds ItensVenda with one Prod per order item, in the same order, carrying seller,
        /// quantity, item total and commission. On failure the list is emptied, so
        /// calculaComissaoVendedor creates no payables.
        /// </summary>
        private void setItensVenda()
        {
            try
            {
                ItensVenda = new List<Prod>();
                for (int i = 0; i < PedidoItens.Count; i++)
                {
                    // Each lookup creates a new Prod, so every list entry is a separate object
                    // even though _objProdutos is reused as the variable.
                    setarObjProduto(PedidoItens[i].Tab.CODBARRA);
                    ItensVenda.Add(_objProdutos);
                    ItensVenda[i].CodVendedor = PedidoItens[i].Tab.CODVENDEDOR;
                    ItensVenda[i].Qtde = PedidoItens[i].Tab.QTDE;
                    ItensVenda[i].VlrTotal = PedidoItens[i].Tab.TOTALITEM;
                    ItensVenda[i].Comissao.Value = _objProdutos.Comissao.Value;
                    ItensVenda[i].Comissao.Percent = _objProdutos.Comissao.Percent;
                    // Cálculo da comissão do item
                    calculaComissaoItem(ItensVenda[i].VlrTotal, ItensVenda[i].CodVendedor);
                }                                
            }
            catch (Exception ex)
            {
                Global.le.Save("Houve uma falha ao setar os itens de venda!", ex);
                ItensVenda = new List<Prod>();
            }
        }
        
    }
}
