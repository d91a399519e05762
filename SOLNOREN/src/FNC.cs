/*
 * Static helpers for the order screens. They round or truncate values according to the sales
 * parameters, check whether a customer may buy, move stock for order items, choose a price table
 * and apply it to prices, pick a seller or delivery person through dialogs, and spread order-level
 * discounts and surcharges over items and totals. Most read settings from Global.par and query the
 * database by building SQL text. Two pieces of state are shared: the static inseriuEntregador
 * flag, written by both picker methods, and Global.TabelaDePreco, which defineTabelaPreco fills
 * and reajustePreco reads. PedidoDescAcresCalculo adds to the order totals, while
 * ZeraDescontoAcrescimoPedido subtracts the same contributions and ZeraDescontoAcrescimoItems
 * restores the item values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using Draberix.Solus;
using Draberix.Dialog;
using SOLNOREN.Venda.Pedido._PedDelivery;

namespace SOLNOREN {
#pragma warning disable 1591
    public static class FNC {
        
        /// <summary>
        /// Both retornaVendedor and retornaEntregador reset this to false on entry. It becomes true
        /// only when their dialog yields a positive code, so callers must read it right after the
        /// call that concerns them.
        /// </summary>
        public static bool inseriuEntregador;

        /// <summary>
        /// Ajusta os dígitos de um número, truncando ou arredondando conforme o parâmetro de vendas!
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="qtdeDigitos"></param>
        /// <returns></returns>
        public static decimal tratarDigitos(decimal valor, int qtdeDigitos) {
            try {
                // With Truncar_Vlr_Prod the extra digits are cut off. Otherwise banker's rounding
                // applies: at 2 digits, 2.345 becomes 2.34 and 2.355 becomes 2.36.
                if (Global.par.Vendas.Truncar_Vlr_Prod) {
                    return Draberix.Class.ConvertValue.Trunc(valor, qtdeDigitos);
                }
                else {
                    decimal v = Math.Round(valor, qtdeDigitos, MidpointRounding.ToEven);
                    return v;
                }
            }
            catch {
                // Any exception returns the input unchanged. For example, Math.Round rejects a
                // digit count outside 0 to 28.
                return valor;
            }
        }

        /// <summary>
        /// Returns true only when msg ends up empty, with msg gathering one coded line per failed
        /// check. With the defaults of 1 and 1 the balance check passes. A vlrVerificaSaldo of 0 or
        /// less turns that check off. Example: vlrVerificaSaldo 100 and vlrSaldo 40 append code 05.
        /// </summary>
        public static bool liberaCliente(ref string msg, 
                                         int codCliente, 
                                         decimal vlrVerificaSaldo = 1M,
                                         decimal vlrSaldo = 1M) {
            try {
                // Cleared first so the ref text reflects only this call's checks.
                msg = "";
                string bSql = "SELECT INATIVO FROM CDCLIENTES WHERE CODCLI = '" + codCliente.ToString() + "'";
                string bSqlBloqCli = "SELECT BLOQCLI FROM CDCLIENTES WHERE CODCLI = '" + codCliente.ToString() + "'";

                // INATIVO
                if (Global.db.SQL(bSql).ToBool()) {
                    msg += "Erro Código 01!\n";
                }

                // BLOQUEADO CLIENTE
                if (Global.db.SQL(bSqlBloqCli).ToBool()) {
                    msg += "Erro Código 02!\n";
                }

                // VERIFICA SALDO MINIMO
                if (vlrVerificaSaldo > 0M && vlrSaldo < vlrVerificaSaldo) {
                    msg += "Erro Código 05\n";
                }

                // The footer is added only after at least one error line, so a clean run leaves
                // msg empty.
                if (msg != "") {
                    msg += "\nProcure a Gerência!";
                }

                return msg == "";
            }
            catch {
                // A failed query returns false, possibly with msg empty or only partly filled.
                // Callers cannot count on a message being present.
                return false;
            }
        }

        public static bool clienteBloqueado(int oCodCliente) {
            // A customer code of 0 counts as blocked without any query.
            if (oCodCliente != 0) {
                return Global.db.SQL("SELECT BLOQCLI FROM CDCLIENTES WHERE CODCLI = " +
                                      oCodCliente.ToString()).ToBool();
            }
            else
                return true;
        }

        /// <summary>
        /// Returns text such as "12 / 50". The color turns red exactly at the limit and black below
        /// it. Above the limit the color passed in is left as it was.
        /// </summary>
        public static string contaCaracteres(int maxLenght, int totalDigitado, ref Color corParaOControle) {

            if (totalDigitado == maxLenght) {
                corParaOControle = Color.Red;
            }
            else if (totalDigitado < maxLenght) {
                corParaOControle = Color.Black;
            }

            return totalDigitado.ToString() + " / " + maxLenght.ToString();
        }

        /// <summary>
        /// Método responsável por gerar a máscara que será utilizada em campos de digitação de valores 
        /// como os de desconto / acrescimo / venda / entre outros!
        /// </summary>
        /// <param name="aQuantidadeDeDigitos"></param>
        /// <returns></returns>
        public static string formataMascara(int aQuantidadeDeDigitos) {
            // Example: 3 gives "#,##0.000" and 2 gives "#,##0.00". Any value of 1 or less,
            // including 0 and negatives, also gives "#,##0.00", so the mask never shows fewer than
            // two decimals.
            string valorAComparar = "0.";
            if (aQuantidadeDeDigitos > 1) {
                
                for (int i = 0; i < aQuantidadeDeDigitos; i++) {
                    valorAComparar += "0";
                }
            }
            else {
                valorAComparar += "00";
            }

            return "#,##" + valorAComparar;
        }

        public static DateTime gravaDtMovto() {
            try {
                DateTime timeServer, time;
                // Uses the database server's clock, not the local one, so every workstation shares
                // the same cut-off.
                timeServer = time = Global.db.DateTimeServer();

                // Only the time of day is compared. Example: with HoraMovimento at 18:00 and a
                // server time of 19:30, DataMovimento becomes that server timestamp and the
                // parameters are saved. At 10:00 the stored date is returned unchanged.
                if (time.TimeOfDay > Global.par.Vendas.HoraMovimento.TimeOfDay) {

                    Global.par.Vendas.DataMovimento = timeServer;

                    Global.par.Vendas.Save();
                }

                return Global.par.Vendas.DataMovimento;
            }
            catch (Exception ex) {
                Global.le.Save("Houve uma falha ao gravar a data de movimento!", ex);
                // On failure the error is logged and the local clock is returned, without saving
                // it as the movement date.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Método faz a verificação do lançamento de estoque com base nos parâmetros de venda e geral.
        /// </summary>
        /// <param name="oCodBarra">código EAN do produto.</param>
        /// <returns></returns>
        public static bool verificaSeLancaServico(string oCodBarra) {
            bool ISSCDProdutos = Global.db.SQL("SELECT ISS FROM " +
                                                        "CDPRODUTOS " +
                                                "WHERE " +
                                                        "CODBARRA = " + Global.dbu.QuotedStr(oCodBarra)).ToBool();

            // True when the product is not flagged ISS, or when it is flagged and
            // AlteraEstoqueServico allows services to move stock.
            return !ISSCDProdutos || ISSCDProdutos && Global.par.Geral.AlteraEstoqueServico;
        }

        public static void movimentaEstoque(string codBarra, decimal Qtde, Draberix.Sql_Assistant.enmCrud tipoDeCrud, decimal QtdeAnterior, bool inativo, string aObs) {
            try {
                // The whole method is skipped when orders are set not to touch stock.
                if (!Global.par.Vendas.PedidoAlteraEstoque) { return; }

                bool movEstoque = verificaSeLancaServico(codBarra);

                //qdo inserir
                if (movEstoque && tipoDeCrud == Draberix.Sql_Assistant.enmCrud.insert) {
                    Global.Alterar_Estoque(codBarra, Qtde, Draberix.Solus.MovEstoque.TipoMovimentacao.BAIXA, aObs);
                }
                //qdo atualizar
                else if (movEstoque && tipoDeCrud == Draberix.Sql_Assistant.enmCrud.update) {

                    // An update first returns the previous quantity to stock, then writes off the
                    // new one if the item is still active, so the net effect is the difference.
                    // Example: 5 before and 3 now gives ENTRADA 5 and BAIXA 3, a net gain of 2. An
                    // inactive item gets only the ENTRADA, and only when QtdeAnterior is above 0.
                    // CRUD types other than insert and update move nothing.
                    if (QtdeAnterior > 0 || !inativo) {
                        Global.Alterar_Estoque(codBarra, QtdeAnterior, Draberix.Solus.MovEstoque.TipoMovimentacao.ENTRADA, aObs);

                        if (!inativo) {
                            Global.Alterar_Estoque(codBarra, Qtde, Draberix.Solus.MovEstoque.TipoMovimentacao.BAIXA, aObs);
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Errors are logged and swallowed, so the caller's save continues even if stock
                // was not moved.
                Global.le.Save("Ocorreu uma falha na classe de negócios do pedido ao tentar movimentar o estoque;\n", ex);
            }
        }

        public static bool defineTabelaPreco(int codTabelaPreco) {
            // Same as the two-argument form with an empty barcode, which matters only for the
            // picker dialog.
            return defineTabelaPreco(codTabelaPreco, "");
        }

        public static bool defineTabelaPreco(int codTabelaPreco, string codBarra) {
            // When price tables are off, nothing is changed and the method returns true.
            if (Global.par.Vendas.UsaTabPrecos) {
                if (!verficaExisteTabPreco()) {
                    // If no table exists and the user declines to register one, the code is forced
                    // to 0. The method then ends with an empty Global.TabelaDePreco and returns
                    // true.
                    codTabelaPreco = 0;                    
                }               

                DataSet ds = new DataSet();
                // Global.TabelaDePreco is reset before the lookup. An inactive or missing table
                // therefore leaves its default struct (codigo 0), yet the method still reaches the
                // final true.
                Global.TabelaDePreco = new Draberix.Solus.Structs.stcTabPreco();

                if (codTabelaPreco > 0) {
                    ds = Global.db.AsDataset("SELECT * FROM CDTABPRECOS WHERE INATIVO = 'N' AND CODTABPRECO = " + Global.dbu.QuotedStr(codTabelaPreco.ToString()));

                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                        Global.TabelaDePreco.codigo = Draberix.Class.ConvertValue.ToInt("CODTABPRECO", ds);
                        Global.TabelaDePreco.descricao = Draberix.Class.ConvertValue.ToString("DESCRICAO", ds);
                        Global.TabelaDePreco.percAcres = Draberix.Class.ConvertValue.ToDecimal("PERCACRES", ds);
                        Global.TabelaDePreco.percDesc = Draberix.Class.ConvertValue.ToDecimal("PERCDESC", ds);

                        return true;
                    }
                }
                else if (codTabelaPreco == -1) {
                    frmTabelaDePreco f = new frmTabelaDePreco(codBarra);
                    if (f.Confirmed()) {
                        Global.TabelaDePreco = f.getTabelaPreco();
                        return true;
                    }
                    else {
                        Global.TabelaDePreco.codigo = 0;
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Verifica se existe alguma tabela de preço cadastrada, caso não tenha, inclui?
        /// </summary>
        /// <returns></returns>
        private static bool verficaExisteTabPreco() {
            try {

                // The database is checked only while no table is selected (codigo 0). If the user
                // chooses to register, true is returned without counting the tables again.
                if (Global.TabelaDePreco.codigo == 0) {
                    // Verificando se existe alguma tabela de preço cadastrada!
                    if (!(Global.db.SQL("SELECT COUNT(CODTABPRECO) FROM CDTABPRECOS").ToInt() > 0)) {
                        bool cadastra = Msg.Question("O sistema está configurado para trabalhar com tabelas de preço\n " +
                                                     "porém não existe nenhuma tabela de preço cadastrada no momento!\n " +
                                                     "Deseja cadastrar uma agora?\n\n" +
                                                     "Caso não cadastre agora, o pedido não irá alterar os preços de venda dos produtos!");
                        if (cadastra) {
                            Draberix.Solus.CadTabPreco.Cadastrar();
                            return true;
                        }
                        else {
                            Global.TabelaDePreco.codigo = 0;
                            return false;
                        }
                    }
                }
                return true;
            }
            catch {
                // An exception returns false, which makes defineTabelaPreco fall back to code 0.
                return false;
            }
        }

        /// <summary>
        /// Método responsável por reajustar o valor de venda interromediando um percentual de acrescimo ou desconto,
        /// de acordo com os dados armazenados na tabela de preço!
        /// </summary>
        /// <param name="valorVendaProduto">Valor de venda Original do preço do produto!</param>
        /// <returns></returns>
        public static decimal reajustePreco(decimal valorVendaProduto) {
            decimal percAcrescimo = 0;

            // Net percent is the surcharge minus the discount. Example: percAcres 10 and percDesc
            // 25 give -15, so 200 becomes 170. With 10 and 0, 200 becomes 220. If no table was
            // defined, both percents are 0 and only the rounding in tratarDigitos applies.
            percAcrescimo = Global.TabelaDePreco.percAcres - Global.TabelaDePreco.percDesc;

            if (percAcrescimo < 0) {
                percAcrescimo *= -1;
                valorVendaProduto -= valorVendaProduto * percAcrescimo / 100;

            }
            else {
                valorVendaProduto += valorVendaProduto * percAcrescimo / 100;
            }

            // The result goes through tratarDigitos with DigitsValor, so it is rounded or
            // truncated like other sale values.
            return tratarDigitos(valorVendaProduto, Global.par.Geral.DigitsValor);
        }

        /// <summary>
        /// Retorna o percentual de comissão do item, levando em consideração as configurações de comissão.
        /// </summary>
        /// <param name="codBarra">CodBarra do Produto</param>
        /// <param name="codVendedor">código do vendedor que fará jus a comissão!</param>
        /// <returns></returns>
        public static decimal retornaPercComissaoItem(string codBarra, int codVendedor) {
            decimal comissao = 0;

            //COMISSAO DO PRODUTO OU DO VENDEDOR
            if (Global.par.Vendas.TipoComissao == Draberix.Solus.Param.enmTipoComissao.Vendedor) {
                comissao = Global.db.SQL("SELECT COMISSAO FROM CDVENDEDORES WHERE CODVENDEDOR = " +
                    Global.dbu.QuotedStr(codVendedor.ToString())).ToDecimal();
            }
            else {
                comissao = Global.db.SQL("SELECT COMISSAO FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(codBarra)).ToDecimal();
            }

            return comissao;
        }

        public static bool retornaVendedor(ref int cod) {
            frmPedeVendedorSenha oFrm = new frmPedeVendedorSenha();
            // The form instance from the two-argument call is discarded.
            return retornaVendedor(ref cod, out oFrm);
        }

        /// <summary>
        /// retorna um código de um vendedor com base no seu caracter de usuário ou utilização dos
        /// métodos de leitura de vendedor!
        /// </summary>
        /// <param name="cod">Código do vendedor; recebe o código informado na tela.</param>
        public static bool retornaVendedor(ref int cod, out frmPedeVendedorSenha vendedorSenha) {

            // The out form is assigned up front so it is always set. In the no-password branch the
            // caller receives this blank form, not the one that was shown.
            vendedorSenha = new frmPedeVendedorSenha();
            inseriuEntregador = false;

            if (!Global.par.Vendas.PedidoPedeSenhaVendedor) {
                SOLNOREN.PedidoDelivery.frmPedeVendedor frmPV = new SOLNOREN.PedidoDelivery.frmPedeVendedor(cod);

                // The dialog opens only for an active code or 0. A non-zero code that is not
                // active skips the dialog, stays as passed in, and makes the method return true.
                if (frmPV.vendedorAtivo(cod) || cod == 0) {
                    frmPV.ShowDialog();
                    cod = frmPV.ID.ToInt();

                    if (cod > 0) {
                        inseriuEntregador = true;
                    }
                }

            }
            else {
                vendedorSenha = new frmPedeVendedorSenha(cod);
                if (vendedorSenha.vendedorAtivo(cod) || cod == 0) {
                    vendedorSenha.ShowDialog();
                    cod = vendedorSenha.ID.ToInt();

                    if (cod > 0) {
                        inseriuEntregador = true;
                    }
                }
            }

            // Any non-zero code returns true, while inseriuEntregador needs a positive one.
            return cod != 0;
        }

        public static bool retornaEntregador(ref int cod) {
            frmPedeEntregadorSenha oFrm = new frmPedeEntregadorSenha();
            return retornaEntregador(ref cod, out oFrm);
        }

        /// <summary>
        /// Follows the same flow as retornaVendedor but always uses the password form. The instance
        /// made on entry is replaced before use.
        /// </summary>
        public static bool retornaEntregador(ref int cod, out frmPedeEntregadorSenha entregadorSenha) {
            entregadorSenha = new frmPedeEntregadorSenha();
            inseriuEntregador = false;

            entregadorSenha = new frmPedeEntregadorSenha(cod);
            if (entregadorSenha.entregadorAtivo(cod) || cod == 0) {
                entregadorSenha.ShowDialog();
                cod = entregadorSenha.ID.ToInt();

                if (cod > 0) {
                    inseriuEntregador = true;
                }
            }

            return cod != 0;
        }

        public static void mostraInfoCliente(int codCliente) {
            try {
                // Code 0 only shows a message. Any other code opens the quick report.
                if (codCliente != 0) {
                    consultaRapidaCliente(codCliente);
                }
                else {
                    Msg.Information("Para consultar as informações é necessário informar o código do cliente!\n" +
                                   "Por favor refaça a operação!");
                }

            }
            catch (Exception ex) {
                Global.le.Save("Ocorreu uma falha ao consultar o status do cliente!" +
                "\n" +
                "Src: " + ex.Source, ex);
                Msg.Error("Erro ao consultar o Cliente!\n Um log de erro foi gerado!\nPor favor refaça a operação");
            }
        }

        public static void consultaRapidaCliente(int aCodCliente) {
            // Both paths are built from the process's current working directory, which may differ
            // from the executable's folder.
            string DiretorioAtual = System.IO.Directory.GetCurrentDirectory() + "\\";

            string myExe = DiretorioAtual + "ADOWebReport.exe";
            string fileName = DiretorioAtual + "Consulta.Rapida_Cliente.awr";

            // The report file path is quoted so spaces survive, and the customer code follows as a
            // second argument.
            string param = "\"" + fileName + "\" " + aCodCliente.ToString();
            if (!System.IO.File.Exists(myExe)) {
                Msg.Warning("Arquivo não encontrado.\nArquivo:" + myExe);
                return;
            }
            else if (!System.IO.File.Exists(fileName)) {
                Msg.Warning("Arquivo não encontrado.\nArquivo:" + fileName);
                return;
            }

            Process newOperation = new Process();
            newOperation.StartInfo.FileName = "\"" + myExe + "\"";
            newOperation.StartInfo.Arguments = param;
            // The report runs as a separate process and this method does not wait for it.
            newOperation.Start();
        }



        public static Draberix.Solus.Structs.stcTabPreco getTabPreco(int codTabPreco) {
            try {
                Draberix.Solus.Structs.stcTabPreco t = new Draberix.Solus.Structs.stcTabPreco();

                // Works like the lookup in defineTabelaPreco but returns the struct instead of
                // setting Global.TabelaDePreco. A code of 0 or below, an inactive or missing
                // table, or any exception gives the default struct.
                if (codTabPreco > 0) {
                    DataSet ds = Global.db.AsDataset("SELECT * FROM CDTABPRECOS WHERE INATIVO = 'N' AND CODTABPRECO = " + Global.dbu.QuotedStr(codTabPreco.ToString()));

                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                        t.codigo = Draberix.Class.ConvertValue.ToInt("CODTABPRECO", ds);
                        t.descricao = Draberix.Class.ConvertValue.ToString("DESCRICAO", ds);
                        t.percAcres = Draberix.Class.ConvertValue.ToDecimal("PERCACRES", ds);
                        t.percDesc = Draberix.Class.ConvertValue.ToDecimal("PERCDESC", ds);
                    }
                }

                return t;
            }
            catch {
                Draberix.Solus.Structs.stcTabPreco t = new Draberix.Solus.Structs.stcTabPreco();
                return t;
            }
        }

        /// <summary>
        ///   Método responsavel por retornar o percentual máximo de desconto a nível de sistema, esse método verfica se o desconto máximo
        ///   para o cliente e para o produto.
        /// </summary>
        /// <param name="clienteProdRural"></param>
        /// <param name="ProdutoDifereICMSparaProdutorRural"></param>
        /// <returns></returns>
        public static decimal getDescontoMaximo(bool clienteProdRural, bool ProdutoDifereICMSparaProdutorRural) {
            // The producer-rural limit applies only when both the customer and the product carry
            // that flag.
            decimal DescontoMaximo = (clienteProdRural && ProdutoDifereICMSparaProdutorRural ?
                        Global.par.Geral.DescontoMaximoPermitidoProdRural : Global.par.Geral.DescontoMaximoPermitido);
            return DescontoMaximo;
        }

        /// <summary>
        /// Método responsável por ratear os descontos e acrescimos nos valores dos itens!
        /// </summary>
        /// <param name="bs"></param>
        /// <param name="acrescimo"></param>
        /// <param name="desconto"></param>
        private static void ItensDesAcresCalculo(bsPEDIDO bs, decimal acrescimo, decimal desconto) {

            // Builds one Prod per order item in the same order, so prod[i] matches PedidoItens[i]
            // when the results are copied back.
            List<Draberix.Solus.Prod> prod = new List<Draberix.Solus.Prod>();
            Draberix.Solus.bsDescontoAcrescimo bsDA = new Draberix.Solus.bsDescontoAcrescimo();

            for (int i = 0; i < bs.PedidoItens.Count; i++) {

                Draberix.Solus.Prod p = new Draberix.Solus.Prod();
                p.Desconto.Value = bs.PedidoItens[i].Tab.VLRDESC;
                p.Desconto.Percent = bs.PedidoItens[i].Tab.PERDESC;
                p.Acrescimo.Value = bs.PedidoItens[i].Tab.VLRACRES;
                p.Acrescimo.Percent = bs.PedidoItens[i].Tab.PERACRES;
                p.Custo = bs.PedidoItens[i].Tab.PRECOCUST;
                p.VlrVenda = bs.PedidoItens[i].Tab.PRECOVEND;
                p.VlrTotal = bs.PedidoItens[i].Tab.PRECOVEND * bs.PedidoItens[i].Tab.QTDE;
                p.Qtde = bs.PedidoItens[i].Tab.QTDE;

                prod.Add(p);
            }

            // The surcharge is spread first and the discount second, each using the items' sale
            // value as the basis.
            bsDA.ratearAcrescimoItens(acrescimo, Draberix.Solus.tipoValorRateio.ValorVenda, ref prod);
            bsDA.ratearDescontoItens(desconto, Draberix.Solus.tipoValorRateio.ValorVenda, ref prod);



            //rateia descontos e acrescimos
            for (int i = 0; i < bs.PedidoItens.Count; i++) {

                bs.PedidoItens[i].Tab.VLRDESC = prod[i].Desconto.Value;
                // The library's Percent is stored times 100, so a Percent of 0.05 is saved as 5.
                bs.PedidoItens[i].Tab.PERDESC = prod[i].Desconto.Percent * 100;

                bs.PedidoItens[i].Tab.VLRACRES = prod[i].Acrescimo.Value;
                bs.PedidoItens[i].Tab.PERACRES = prod[i].Acrescimo.Percent * 100;

                // SubTotalItem is taken before PRECOVEND is rewritten, so it keeps the unadjusted
                // gross.
                bs.PedidoItens[i].SubTotalItem = bs.PedidoItens[i].Tab.PRECOVEND * bs.PedidoItens[i].Tab.QTDE;

                // Adjusts the item's current TOTALITEM, so running this twice without zeroing
                // stacks the amounts. Example: TOTALITEM 100, discount 10, QTDE 4 gives 90 and a
                // PRECOVEND of 22.5. A QTDE of 0 makes the division throw DivideByZeroException.
                bs.PedidoItens[i].Tab.TOTALITEM = bs.PedidoItens[i].Tab.TOTALITEM - prod[i].Desconto.Value + prod[i].Acrescimo.Value;
                bs.PedidoItens[i].Tab.PRECOVEND = bs.PedidoItens[i].Tab.TOTALITEM / bs.PedidoItens[i].Tab.QTDE;

            }
        }

        public static void PedidoDescAcresCalculo(bsPEDIDO bs, decimal acrescimo, decimal desconto) {

            ItensDesAcresCalculo(bs, acrescimo, desconto);

            for (int i = 0; i < bs.PedidoItens.Count; i++) {
                // The order totals are added to, not reset. ZeraDescontoAcrescimoPedido subtracts
                // the same per-item amounts.
                bs.TotalLiquidoItem += bs.PedidoItens[i].Tab.PRECOVEND * bs.PedidoItens[i].Tab.QTDE;
                bs.TotalVlrDescontoItem += bs.PedidoItens[i].Tab.VLRDESC;
                bs.TotalVlrAcresItem += bs.PedidoItens[i].Tab.VLRACRES;
                bs.ValorDescontoPedido = bs.TotalVlrDescontoItem;
                bs.ValorAcrescimoPedido = bs.TotalVlrAcresItem;

                // Gross is rebuilt as net plus discount minus surcharge, for example 90 + 10 - 0 =
                // 100.
                bs.TotalBrutoItem += bs.PedidoItens[i].Tab.TOTALITEM + bs.PedidoItens[i].Tab.VLRDESC - bs.PedidoItens[i].Tab.VLRACRES;

                // The order-level recalculation runs once per item, after that item's amounts are
                // added.
                bs.calcularDescontoAcrescimoPedido();
            }
        }

        public static void ZeraDescontoAcrescimoPedido(bsPEDIDO bs, Draberix.Models.enmStatusForm StatusForm) {

            // Reads each item's VLRDESC, VLRACRES and TOTALITEM, so it must run before
            // ZeraDescontoAcrescimoItems clears them.
            for (int i = 0; i < bs.PedidoItens.Count; i++) {
                bs.TotalVlrDescontoItem = bs.TotalVlrDescontoItem - bs.PedidoItens[i].Tab.VLRDESC;
                bs.TotalVlrAcresItem = bs.TotalVlrAcresItem - bs.PedidoItens[i].Tab.VLRACRES;
                bs.ValorDescontoPedido = bs.TotalVlrDescontoItem;
                bs.ValorAcrescimoPedido = bs.TotalVlrAcresItem;

                bs.TotalBrutoItem -= bs.PedidoItens[i].Tab.TOTALITEM + bs.PedidoItens[i].Tab.VLRDESC - bs.PedidoItens[i].Tab.VLRACRES;

                bs.TotalLiquidoItem = bs.TotalLiquidoItem - bs.PedidoItens[i].Tab.TOTALITEM;

                // In Update mode the gross is taken off TotalPedido and the order is recalculated
                // once, after the last item. In any other mode the net TOTALITEM is taken off and
                // the order is recalculated for every item.
                if (StatusForm == Draberix.Models.enmStatusForm.Update) {
                    bs.TotalPedido -= bs.PedidoItens[i].Tab.TOTALITEM + bs.PedidoItens[i].Tab.VLRDESC - bs.PedidoItens[i].Tab.VLRACRES;

                    if (i + 1 == bs.PedidoItens.Count) {
                        bs.calcularDescontoAcrescimoPedido();
                    }
                }
                else {
                    bs.TotalPedido = bs.TotalPedido - bs.PedidoItens[i].Tab.TOTALITEM;
                    bs.calcularDescontoAcrescimoPedido();
                }
            }

        }



        public static void ZeraDescontoAcrescimoItems(bsPEDIDO bs) {
            for (int i = 0; i < bs.PedidoItens.Count; i++) {
                //1 - Zera o item e valor de venda para apagar o valor de desconto / acrescimo
                bs.PedidoItens[i].Tab.PRECOVEND = (bs.PedidoItens[i].Tab.TOTALITEM + bs.PedidoItens[i].Tab.VLRDESC - bs.PedidoItens[i].Tab.VLRACRES) / bs.PedidoItens[i].Tab.QTDE;
                bs.PedidoItens[i].SubTotalItem = bs.PedidoItens[i].Tab.PRECOVEND * bs.PedidoItens[i].Tab.QTDE;
                bs.PedidoItens[i].Tab.TOTALITEM = bs.PedidoItens[i].Tab.PRECOVEND * bs.PedidoItens[i].Tab.QTDE;
                bs.PedidoItens[i].Tab.VLRDESC = 0;
                bs.PedidoItens[i].Tab.PERDESC = 0;
                bs.PedidoItens[i].Tab.VLRACRES = 0;
                bs.PedidoItens[i].Tab.PERACRES = 0;
            }
        }
    }
#pragma warning restore 1591
}
