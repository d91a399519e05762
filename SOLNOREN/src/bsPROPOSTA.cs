/*
 * Loads a client's open quotes with their items, decides which quote items may be imported into a
 * sale after an optional stock check, and marks imported quotes as closed. The constructor taking
 * a client code runs buscaPropostas at once, which fills listaPropostas and calls preencheItens
 * for each quote. A caller then passes quote and item positions to preparaListaImportacao, which
 * asks validarEstoqueItem before adding a DadosItensImportacao to listaDadosItens and
 * listaItensImportar. validarEstoqueItem keeps listaIdsImportar and listaControleEstoque across
 * calls, so per-barcode totals build up while the object lives. Open and Save map one PROPOSTA row
 * to Tab, and baixaPropostas sets status 'BT' on the quotes in CodPropostasImportadas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Solus.Data;
using System.Data;
using Draberix.Dialog;

namespace SOLNOREN
{
    /// <summary>
    /// Builds on bsPEDIDO, using its inherited db and sa for Open and Save, and its
    /// CodPropostasImportadas, setarObjProduto and ObjProdutos during import.
    /// </summary>
    public class bsPROPOSTA : bsPEDIDO
	{
       
        private int codProposta = 0;

        public List<int> CodPropostaBaixar = new List<int>();

        /// <summary>
        /// Stays null until buscaPropostas finds at least one open quote; preparaListaImportacao
        /// indexes into it by position.
        /// </summary>
        public List<CLSPROPOSTA> listaPropostas;
        /// <summary>
        /// listaDadosItens and listaItensImportar each receive the same DadosItensImportacao object
        /// for every accepted item. Neither is created here, so the caller must assign both before
        /// calling preparaListaImportacao.
        /// </summary>
        public List<DadosItensImportacao> listaDadosItens;
        public List<DadosItensImportacao> listaItensImportar;
        public List<int> listaIdsImportar = new List<int>(); // MANTEM OS IDS DOS PROPOSTAITENS LIBERADOS PARA IMPORTAÇÃO
        public List<ItensValidacaoEstoque> listaControleEstoque = new List<ItensValidacaoEstoque>(); // CONTROLA VALIDAÇÕES REALIZADAS NO ITEM
        
        private CLSPROPOSTA _Tab = new CLSPROPOSTA();
        /// <summary>
        /// While true, validarEstoqueItem skips the product lookup and the shortage check, so every
        /// item is accepted and only tallied in listaControleEstoque.
        /// </summary>
        public bool validarEstoqueSomenteConsolidado = true; // INDICA QUE VAI VALIDAR O ESTOQUE SOMANDO OS ITENS DA PROPOSTA JÁ INSERIDOS NA TELA (PDVVENDA)

        public bsPROPOSTA(Draberix.Database.DatabaseConnection adb, Draberix.Sql_Assistant.SqlAssistant asa, string oCodProposta)
            : base(adb, asa)
		{
            codProposta = Draberix.Class.ConvertValue.ToInt(oCodProposta);
        }

        public bsPROPOSTA(Draberix.Database.DatabaseConnection adb, Draberix.Sql_Assistant.SqlAssistant asa, int oCodCliente) : base(adb, asa)
        {
            CodCliente = oCodCliente;
            // Loading happens inside the constructor, so listaPropostas is ready, or still null,
            // as soon as the object exists.
            buscaPropostas();
        }

        public int CodCliente { get; set; }

        public CLSPROPOSTA Tab
        {
            get { return _Tab; }
            set { _Tab = value; }
        }

        public override void Open(int ID)
        {
            // Reads through the inherited connection. When no row matches, _Tab keeps whatever it
            // held before, so a missing id is not signalled to the caller.
            DataSet ds = db.AsDataset(" Select * from PROPOSTA where CODPROPOSTA = " + ID.ToString());

            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                _Tab.CODPROPOSTA = Draberix.Class.ConvertValue.ToInt("CODPROPOSTA", ds);
                _Tab.DTEMISSAO = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", ds);
                _Tab.DTVALIDADE = Draberix.Class.ConvertValue.ToDateTime("DTVALIDADE", ds);
                _Tab.CODCLI = Draberix.Class.ConvertValue.ToInt("CODCLI", ds);
                _Tab.CODCOND = Draberix.Class.ConvertValue.ToInt("CODCOND", ds);
                _Tab.VLRTOTAL = Draberix.Class.ConvertValue.ToDecimal("VLRTOTAL", ds);
                _Tab.PERDESC = Draberix.Class.ConvertValue.ToDecimal("PERDESC", ds);
                _Tab.VLRDESC = Draberix.Class.ConvertValue.ToDecimal("VLRDESC", ds);
                _Tab.PERACRES = Draberix.Class.ConvertValue.ToDecimal("PERACRES", ds);
                _Tab.VLRACRES = Draberix.Class.ConvertValue.ToDecimal("VLRACRES", ds);
                _Tab.OBS = Draberix.Class.ConvertValue.ToString("OBS", ds);
                _Tab.STATUS = Draberix.Class.ConvertValue.ToString("STATUS", ds);
                _Tab.CODUSUARIO = Draberix.Class.ConvertValue.ToInt("CODUSUARIO", ds);
                _Tab.CODFORMA = Draberix.Class.ConvertValue.ToInt("CODFORMA", ds);
                _Tab.NOMECOMPT = Draberix.Class.ConvertValue.ToString("NOMECOMPT", ds);
                _Tab.IDPEDPROPORIGEM = Draberix.Class.ConvertValue.ToInt("IDPEDPROPORIGEM", ds);
                _Tab.CODTABPRECO = Draberix.Class.ConvertValue.ToInt("CODTABPRECO", ds);

            }


        }

        /// <summary>
        /// Copies only header values through CLSPROPOSTA.Assign; the loaded quotes and item lists
        /// are not copied.
        /// </summary>
        public void Assign(bsPROPOSTA bs)
        {
            this._Tab.Assign(bs.Tab);
        }

        /// <summary>
        /// Queues every column on the inherited SqlAssistant, then runs either an insert or an
        /// update over the same set of fields.
        /// </summary>
        public override bool Save(enmCrud tp)
        {
            sa.Table = "PROPOSTA";

            sa.AddField("CODPROPOSTA", _Tab.CODPROPOSTA);
            sa.AddField("DTEMISSAO", enmTypeDateField.NoHour, _Tab.DTEMISSAO);
            sa.AddField("DTVALIDADE", enmTypeDateField.NoHour, _Tab.DTVALIDADE);
            sa.AddField("CODCLI", _Tab.CODCLI);
            sa.AddField("CODCOND", _Tab.CODCOND);
            sa.AddField("VLRTOTAL", _Tab.VLRTOTAL);
            sa.AddField("PERDESC", _Tab.PERDESC);
            sa.AddField("VLRDESC", _Tab.VLRDESC);
            sa.AddField("PERACRES", _Tab.PERACRES);
            sa.AddField("VLRACRES", _Tab.VLRACRES);
            sa.AddField("OBS", _Tab.OBS);
            sa.AddField("STATUS", _Tab.STATUS);
            sa.AddField("CODUSUARIO", _Tab.CODUSUARIO);
            sa.AddField("CODFORMA", _Tab.CODFORMA);
            sa.AddField("NOMECOMPT", _Tab.NOMECOMPT);
            sa.AddField("IDPEDPROPORIGEM", _Tab.IDPEDPROPORIGEM);
            sa.AddField("CODTABPRECO", _Tab.CODTABPRECO);


            // Any enmCrud value other than cInsert takes the update path, keyed by
            // _Tab.CODPROPOSTA.
            if (tp == enmCrud.cInsert)
                return sa.Insert("CODPROPOSTA");
            else
                return sa.Update(" where CODPROPOSTA = " + _Tab.CODPROPOSTA.ToString());

        }

        private void buscaPropostas()
        {
            try
            {
                // A negative client code loads nothing and leaves listaPropostas null.
                if (CodCliente >= 0)
                {
                    // The cutoff comes from the server clock, formatted without the hour, so a
                    // quote whose DTVALIDADE is today's date still passes the >= test.
                    DateTime dtServer = Global.db.DateTimeServer();
                    string propostaVencida = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.NoHour, dtServer));
                    // Only quotes with STATUS 'AB' are loaded. Because baixaPropostas sets 'BT',
                    // quotes that have already been imported drop out of later loads.
                    DataSet ds = Global.db.AsDataset(" SELECT * FROM PROPOSTA WHERE CODCLI = " + CodCliente.ToString() + " AND STATUS = 'AB' " +
                        " AND DTVALIDADE >= " + propostaVencida);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The list is created only when rows exist, so an empty result leaves it
                        // null rather than empty.
                        listaPropostas = new List<CLSPROPOSTA>();

                        for (int p = 0; p < ds.Tables[0].Rows.Count; p++)
                        {
                            CLSPROPOSTA clsProposta = new CLSPROPOSTA();

                            clsProposta.CODCLI = Draberix.Class.ConvertValue.ToInt("CODCLI", p, ds);
                            clsProposta.CODPROPOSTA = Draberix.Class.ConvertValue.ToInt("CODPROPOSTA", p, ds);
                            clsProposta.CODTABPRECO = Draberix.Class.ConvertValue.ToInt("CODTABPRECO", p, ds);
                            clsProposta.CODUSUARIO = Draberix.Class.ConvertValue.ToInt("CODUSUARIO", p, ds);
                            clsProposta.DTEMISSAO = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", p, ds);
                            clsProposta.DTVALIDADE = Draberix.Class.ConvertValue.ToDateTime("DTVALIDADE", p, ds);
                            clsProposta.IDPEDPROPORIGEM = Draberix.Class.ConvertValue.ToInt("IDPEDPROPORIGEM", p, ds);
                            clsProposta.NOMECOMPT = Draberix.Class.ConvertValue.ToString("NOMECOMPT", p, ds);
                            clsProposta.OBS = Draberix.Class.ConvertValue.ToString("OBS", p, ds);
                            clsProposta.PERACRES = Draberix.Class.ConvertValue.ToDecimal("PERACRES", p, ds);
                            clsProposta.PERDESC = Draberix.Class.ConvertValue.ToDecimal("PERDESC", p, ds);
                            clsProposta.VLRACRES = Draberix.Class.ConvertValue.ToDecimal("VLRACRES", p, ds);
                            clsProposta.VLRDESC = Draberix.Class.ConvertValue.ToDecimal("VLRDESC", p, ds);
                            clsProposta.VLRTOTAL = Draberix.Class.ConvertValue.ToDecimal("VLRTOTAL", p, ds);
                            clsProposta.STATUS = Draberix.Class.ConvertValue.ToString("STATUS", p, ds);

                            // Items are loaded for each quote through the instance connection,
                            // which costs one extra query per quote.
                            preencheItens(clsProposta);

                            listaPropostas.Add(clsProposta);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure here is logged and swallowed; listaPropostas then holds only the
                // quotes added before the failure.
                Global.le.Save("Houve uma falha ao tentar carregar uma proposta!\n Src: " + ex.Source, ex);
            }
         
        }

        /// <summary>
        /// Appends one CLSPROPOSTAITEM per PROPOSTAITEM row to objProposta.listaPropostaItens.
        /// Calling it twice for the same quote adds the items twice, and after the loop
        /// propostaItens points at the last item read.
        /// </summary>
        public void preencheItens(CLSPROPOSTA objProposta)
        {
            try
            {
                DataSet ds = db.AsDataset(" SELECT * FROM PROPOSTAITEM WHERE CODPROPOSTA = " + objProposta.CODPROPOSTA.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // A fresh object is needed for each row because the list stores
                        // references; reusing one object would make every entry show the last row.
                        objProposta.propostaItens = new CLSPROPOSTAITEM();

                        objProposta.propostaItens.BAIXADO = Draberix.Class.ConvertValue.ToString("BAIXADO", i, ds);
                        objProposta.propostaItens.CODBARRA = Draberix.Class.ConvertValue.ToString("CODBARRA", i, ds);
                        objProposta.propostaItens.CODGENERO = Draberix.Class.ConvertValue.ToInt("CODGENERO", i, ds);
                        objProposta.propostaItens.CODGRUPO = Draberix.Class.ConvertValue.ToInt("CODGRUPO", i, ds);
                        objProposta.propostaItens.CODPROD = Draberix.Class.ConvertValue.ToInt("CODPROD", i, ds);
                        objProposta.propostaItens.CODPROPOSTA = Draberix.Class.ConvertValue.ToInt("CODPROPOSTA", i, ds);
                        objProposta.propostaItens.CODPROPOSTAITEM = Draberix.Class.ConvertValue.ToInt("CODPROPOSTAITEM", i, ds);
                        objProposta.propostaItens.CODSUBGRUPO = Draberix.Class.ConvertValue.ToInt("CODSUBGRUPO", i, ds);
                        objProposta.propostaItens.CODVENDEDOR = Draberix.Class.ConvertValue.ToInt("CODVENDEDOR", i, ds);
                        objProposta.propostaItens.DESCRICAO = Draberix.Class.ConvertValue.ToString("DESCRICAO", i, ds);
                        objProposta.propostaItens.OBS = Draberix.Class.ConvertValue.ToString("OBS", i, ds);
                        objProposta.propostaItens.PERACRES = Draberix.Class.ConvertValue.ToDecimal("PERACRES", i, ds);
                        objProposta.propostaItens.PERDESC = Draberix.Class.ConvertValue.ToDecimal("PERDESC", i, ds);
                        objProposta.propostaItens.PRECOCUST = Draberix.Class.ConvertValue.ToDecimal("PRECOCUST", i, ds);
                        objProposta.propostaItens.PRECOVEND = Draberix.Class.ConvertValue.ToDecimal("PRECOVEND", i, ds);
                        objProposta.propostaItens.PRECOVENDORIG = Draberix.Class.ConvertValue.ToDecimal("PRECOVENDORIG", i, ds);
                        objProposta.propostaItens.QTDE = Draberix.Class.ConvertValue.ToDecimal("QTDE", i, ds);
                        objProposta.propostaItens.QTDERECEBIDA = Draberix.Class.ConvertValue.ToDecimal("QTDERECEBIDA", i, ds);
                        objProposta.propostaItens.STATUS = Draberix.Class.ConvertValue.ToString("STATUS", i, ds);
                        objProposta.propostaItens.TOTALITEM = Draberix.Class.ConvertValue.ToDecimal("TOTALITEM", i, ds);
                        objProposta.propostaItens.UNIDADE = Draberix.Class.ConvertValue.ToString("UNIDADE", i, ds);
                        objProposta.propostaItens.VLRACRES = Draberix.Class.ConvertValue.ToDecimal("VLRACRES", i, ds);
                        objProposta.propostaItens.VLRDESC = Draberix.Class.ConvertValue.ToDecimal("VLRDESC", i, ds);

                        objProposta.listaPropostaItens.Add(objProposta.propostaItens);
                    }
                }

            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the quote may keep a partial item list.
                Global.le.Save("Houve uma falha ao tentar abrir os itens da proposta!", ex);
            }

        }

        /// <summary>
        /// Prepara as info pra importar e valida o estoque se a checkbox estiver marcada no parametros
        /// </summary>
        /// <param name="idxProposta"></param>
        /// <param name="idxPropostaItem"></param>
        public void preparaListaImportacao(int idxProposta, int idxPropostaItem)
        {
            try
            {
                // Both indexes are positions in listaPropostas and in its listaPropostaItens, not
                // database codes. An out-of-range index throws, and the catch below logs it.
                string _cprod = listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].CODBARRA;
                // ObjProdutos, which is passed on below, is the inherited product object as it
                // stands after setarObjProduto runs with this barcode.
                setarObjProduto(_cprod);
                int codVend = listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].CODVENDEDOR;
                decimal qtdeProp = listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].QTDE;
                decimal precoVend = listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].PRECOVEND;
                decimal percDesc = listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].PERDESC;
                decimal percAcres = listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].PERACRES;
                int codPropItem = listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].CODPROPOSTAITEM;
                string descricaoProduto = listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].DESCRICAO;
                string observacao = listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].OBS;
                // Only items accepted by validarEstoqueItem reach the import lists. A rejected
                // item is skipped here without a message, because each rejecting path in
                // validarEstoqueItem shows its own warning.
                if (validarEstoqueItem(listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].CODBARRA, descricaoProduto, qtdeProp, codPropItem))
                {
                    // Passing a quantity of zero makes DadosItensImportacao take the quantity from
                    // the product instead.
                    DadosItensImportacao objItensImportar = new DadosItensImportacao(codVend, ObjProdutos, listaPropostas[idxProposta].listaPropostaItens[idxPropostaItem].CODBARRA, qtdeProp,
                        precoVend, percDesc, percAcres, codPropItem);
                    // CodProposta is set after construction because the constructor takes only the
                    // item code.
                    objItensImportar.CodProposta = listaPropostas[idxProposta].CODPROPOSTA;
                    objItensImportar.Observacao = observacao;// OBSERVACAO DO ITEM
                    listaDadosItens.Add(objItensImportar);
                    listaItensImportar.Add(objItensImportar);
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Houve uma falha ao tentar preparar a lista de importação!", ex);
            }
        }

        /// <summary>
        /// Closes each quote in CodPropostasImportadas by setting STATUS 'BT' on its PROPOSTA row
        /// and on all of its PROPOSTAITEM rows. A failure stops the loop at that quote and is
        /// logged, not rethrown.
        /// </summary>
        public void baixaPropostas()
        {
            try
            {
                for (int baixar = 0; baixar < this.CodPropostasImportadas.Count; baixar++)
                {
                    Global.db.ToModify("UPDATE PROPOSTA SET STATUS = 'BT' WHERE CODPROPOSTA = " + this.CodPropostasImportadas[baixar].ToString());
                    Global.db.ToModify("UPDATE PROPOSTAITEM SET STATUS = 'BT' WHERE CODPROPOSTA = " + this.CodPropostasImportadas[baixar].ToString());
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Houve um falha ao tentar baixar propostas importadas", ex);
            }
        }

        /// <summary>
        /// Returns true when the item may be imported, and records accepted items in
        /// listaIdsImportar and their quantities in listaControleEstoque. Example with the check on
        /// and validarEstoqueSomenteConsolidado false: stock 10, 6 already tallied for the barcode
        /// and a quote quantity of 5 give a calculated stock of 4. Since 4 is below 5, a warning
        /// and an admin login follow, and on success the tally becomes 11.
        /// </summary>
        private bool validarEstoqueItem(string codBarra, string descricao, decimal qtdeProposta, int codPropostaItem)
        {
            bool retorno = true;

            // With the stock check turned off in the sales parameters, every item is accepted and
            // only its id is recorded.
            if (Global.par.Vendas.Checar_Estoque)
            {
                // An item id that is already in listaIdsImportar was accepted before, so the
                // method returns true without counting its quantity again.
                int indexJaConfirmados = listaIdsImportar.FindIndex(f => f.Equals(codPropostaItem));
                if (indexJaConfirmados < 0)
                {
                    string msg = null;
                    Draberix.Solus.FindProd findProduto = new Draberix.Solus.FindProd(Global.db, Global.dbu);
                    Draberix.Solus.Prod objProduto = new Draberix.Solus.Prod();

                    // When validarEstoqueSomenteConsolidado is true, the || never calls
                    // BuscaProduto. Otherwise, a product that cannot be found leads to the warning
                    // in the else branch and a false result.
                    if (validarEstoqueSomenteConsolidado || findProduto.BuscaProduto(ref objProduto, codBarra))
                    {
                        decimal estoqueCalculado = objProduto.Estoque;

                        // Subtracts what earlier accepted items with the same barcode have already
                        // taken, so several quote lines for one product are checked against the
                        // stock together.
                        int indexItemConf = listaControleEstoque.FindIndex(f => f.CodBarra.Equals(codBarra));
                        if (indexItemConf >= 0)
                            estoqueCalculado -= listaControleEstoque[indexItemConf].QtdeConsolidada;

                        if (!validarEstoqueSomenteConsolidado && estoqueCalculado < qtdeProposta)
                        {
                            msg = retornaMsgEstoqueInsuficiente(objProduto.CodBarra, descricao, estoqueCalculado, qtdeProposta, false);

                            Draberix.Dialog.Msg.Warning(msg);

                            Draberix.Solus.LoginAdm form = new Draberix.Solus.LoginAdm(Global.db, Global.dbu);
                            // Only a successful administrator login lets a short item through;
                            // cancelling returns false and leaves the tallies unchanged.
                            if (form.Show() == true)
                            {
                                listaIdsImportar.Add(codPropostaItem);
                                if (indexItemConf >= 0)
                                {
                                    listaControleEstoque[indexItemConf].QtdeConsolidada += qtdeProposta;
                                    // On this path the stored stock snapshot is refreshed to the
                                    // product's current stock.
                                    listaControleEstoque[indexItemConf].UltimoEstoqueValidado = objProduto.Estoque;
                                }
                                else
                                    listaControleEstoque.Add(new ItensValidacaoEstoque(codBarra, objProduto.DescricaoPDV, qtdeProposta, objProduto.Estoque));
                            }
                            else
                                retorno = false;
                        }
                        else
                        {
                            listaIdsImportar.Add(codPropostaItem);
                            if (indexItemConf >= 0)
                            {
                                // In either mode the running total grows by the quote
                                // quantity.
                                listaControleEstoque[indexItemConf].QtdeConsolidada =
                                    listaControleEstoque[indexItemConf].QtdeConsolidada + qtdeProposta; // SOMA COM O QUE JA EXISTE NO ITEM
                                // JaLiberado is only read and cleared here. When it was set,
                                // Insuficiente is recomputed by comparing the new total with the
                                // last validated stock; for example, a total of 12 against a
                                // snapshot of 10 sets it to true.
                                if (listaControleEstoque[indexItemConf].JaLiberado)
                                {
                                    listaControleEstoque[indexItemConf].JaLiberado = false;
                                    listaControleEstoque[indexItemConf].Insuficiente = listaControleEstoque[indexItemConf].QtdeConsolidada > 
                                        listaControleEstoque[indexItemConf].UltimoEstoqueValidado;
                                }
                            }
                            else
                                listaControleEstoque.Add(new ItensValidacaoEstoque(codBarra, descricao, qtdeProposta, objProduto.Estoque));
                        }
                    }
                    else
                    {
                        msg = "Não foi possível localizar o produto " + codBarra + ".\nA importação do mesmo não será realizada!";
                        Draberix.Dialog.Msg.Warning(msg);
                        retorno = false;
                    }
                }
            }
            else
            {
                listaIdsImportar.Add(codPropostaItem);
            }

            return retorno;
        }

        /// <summary>
        /// Builds the shortage warning text. origemConfirmar picks the label 'atual' instead of
        /// 'calculado' for the stock figure, and both numbers are shown with four decimals and
        /// group separators in the current culture.
        /// </summary>
        public string retornaMsgEstoqueInsuficiente(string codBarra, string descricao, decimal estoqueCalculado, decimal qtdeProposta, bool origemConfirmar)
        {
            string mask = "#,##0.0000";
            string qtdeCalc = estoqueCalculado.ToString(mask);
            string qtdePropToVenda = qtdeProposta.ToString(mask);
            string retorno = "ESTOQUE INSUFICIENTE\n" + codBarra + " => " + descricao +
                "\n\nEstoque " + (origemConfirmar ? "atual: " : "calculado: ") + qtdeCalc + "\nQtde na proposta: " + qtdePropToVenda + 
                "\n\nÉ necessário a senha de administrador para importar o produto.";
            return retorno;
        }
    }

    /// <summary>
    /// Data for one item to be brought into a sale (from the product typed, a template order, a quote, a past
    /// order): product, seller, quantity, prices and percentages.
    /// </summary>
    public class DadosItens
    {
        public int CodVendedor { get; set; }

        /// <summary>
        /// Kept as given; DadosItensImportacao casts it to ProdSerialized when the quantity is
        /// zero.
        /// </summary>
        public Draberix.Solus.Prod _objProd { get; set; }

        public string CodBarra { get; set; }
        
        /// <summary>
        /// Indica a quantidade da proposta.
        /// caso a qtde enviada seja Zero, assume a q estava no prod em cadastro.
        /// </summary>
        public decimal Quantidade { get; set; }

        public decimal PrecoVenda { get; set; }

        public decimal PercentualDesconto { get; set; }

        public decimal PercentualAcrescimo { get; set; }

        /// <summary>
        /// TabPreco and Observacao are not set by the constructor; preparaListaImportacao fills
        /// Observacao afterwards.
        /// </summary>
        public Draberix.Solus.Structs.stcTabPreco TabPreco { get; set; }

        public string Observacao { get; set; }

        public DadosItens(int oCodVendedor, Draberix.Solus.Prod oObjProd, string oCodBarra, decimal aQuantidade, decimal oPrecoVenda, decimal PercDesconto, decimal PercAcrescimo)
        {
            CodVendedor = oCodVendedor;
            this._objProd = oObjProd;
            CodBarra = oCodBarra;
            Quantidade = aQuantidade;
            PrecoVenda = oPrecoVenda;
            PercentualDesconto = PercDesconto;
            PercentualAcrescimo = PercAcrescimo;
        }
    }

    /// <summary>
    /// Adds the quote and quote-item codes to DadosItens, so an imported line can be traced back to
    /// its source.
    /// </summary>
    public class DadosItensImportacao : DadosItens
    {
        public int CodProposta { get; set; }

        public int CodPropostaItem { get; set; }

        public DadosItensImportacao(int oCodVendedor, Draberix.Solus.Prod oObjProd, string oCodBarra, decimal aQuantidade, decimal oPrecoVenda, decimal PercDesconto, decimal PercAcrescimo, int oCodPropostaItem)
            : base(oCodVendedor, oObjProd, oCodBarra, aQuantidade, oPrecoVenda, PercDesconto, PercAcrescimo)
		{
            // A zero quantity is replaced by the product's Qtde, which requires the product to be
            // a ProdSerialized; for example, a quote line of 0 with a product Qtde of 3 imports 3.
            // Any non-zero quantity, negatives included, is kept as given.
            if (aQuantidade == 0)
            {
                Quantidade = ((Draberix.Solus.ProdSerialized)oObjProd).Qtde;
            }
            CodPropostaItem = oCodPropostaItem;
            
        }

    }
    
    /// <summary>
    /// Running per-barcode tally used by validarEstoqueItem: QtdeConsolidada is the quantity
    /// accepted so far, and UltimoEstoqueValidado is the stock that quantity was checked against.
    /// </summary>
    public class ItensValidacaoEstoque
    {
        public string CodBarra { get; set; }
        
        public string Descricao { get; set; }
        
        public decimal QtdeConsolidada { get; set; }

        public bool Insuficiente { get; set; }

        public decimal UltimoEstoqueValidado { get; set; }

        public bool JaLiberado { get; set; }

        public ItensValidacaoEstoque(string oCodBarra, string aDescricao, decimal aQuantidade, decimal aUltimoEstoqueValidado)
        {
            CodBarra = oCodBarra;
            Descricao = aDescricao;
            QtdeConsolidada = aQuantidade;
            UltimoEstoqueValidado = aUltimoEstoqueValidado;
            // New entries start with both flags false.
            this.Insuficiente = false;
            this.JaLiberado = false;
        }
    }

}
