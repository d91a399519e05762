/*
 * Builds a customer credit for products returned from an earlier sale. The caller picks the sale
 * origin and its keys (AddDadosOrigem plus one AddDadosAdicionais method), then scans items with
 * AddProduto, which checks each barcode against that sale's sold and already returned quantities
 * and queues it in Itens; Erase removes one. Processar inserts one CREDITO_CLI row for the summed
 * credit, writes returned quantities back to the sale items, puts each product back into stock and
 * shrinks the seller's commission entries in LANC_FIN. Every query reads the shared origin fields,
 * so they must be set before scanning and kept until Processar runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Draberix.Database;
using SOLNOREN.InfoBarCode;
using Draberix.Sql_Assistant;
using Draberix.Solus.Param;
using Draberix.Class;
using Draberix.Solus.MovEstoque;
using SOLNOREN.VDA;

namespace SOLNOREN.Credito
{
    public class clsCredito
    {
        #region Variáveis membro
        private DatabaseConnection db = null;
        private dbUtils dbu = null;
        private Parametros par = null;
        /// <summary>
        /// Products queued for return, one entry per barcode because AddProduto rejects a barcode
        /// already present; Processar and the commission calculation both read the whole list.
        /// </summary>
        private List<clsProdutoDevolvido> itens = new List<clsProdutoDevolvido>();
        public List<clsProdutoDevolvido> Itens
        {
            get { return itens; }
        }
        /// <summary>
        /// Messages gathered while CriarProdutoDevolvido and QtdeComprada build an item; ShowError
        /// joins, shows and clears them.
        /// </summary>
        private List<string> ErrorMsg = new List<string>();
        private enmOrigemVenda origem = enmOrigemVenda.PDV;
        /// <summary>
        /// Sale number of the chosen origin: the COO on the till, the order code or the invoice
        /// note number. Zero means no sale has been chosen, which makes AddProduto refuse every
        /// scan.
        /// </summary>
        private int codigo = 0;
        /// <summary>
        /// Till number for PDV sales or form code for invoiced notes; order queries never read it.
        /// </summary>
        private int NrAdicional = 0;
        /// <summary>
        /// Sale date, read only by the PDV queries, where it is formatted as a date without time.
        /// </summary>
        private DateTime data;
        #endregion

        #region Eventos
        public event EventHandler OnFillList;
        /// <summary>
        /// Raised with the purchased and previously returned quantities when a scan asks for more
        /// units than are left to return.
        /// </summary>
        public event MaxCounEventHandler OnMaxCount;
        public event EventHandler OnErrorAddProd;
        #endregion

        #region Construtor padrão
        public clsCredito(DatabaseConnection aDatabase, dbUtils aDbUtils)
        {
            db = aDatabase;
            dbu = aDbUtils;
            // The Vendas and Geral groups are opened here because credit validity, the current
            // price rule and the rounding digits are read from them later.
            par = new Parametros(aDatabase);
            par.Vendas.Open();
            par.Geral.Open();
        }
        #endregion

        #region Métodos - Públicos
        public void AddDadosOrigem(enmOrigemVenda aOrigem)
        {
            origem = aOrigem;
        }

        /// <summary>
        /// A till sale is found by emission date, till number and COO together, so all three must
        /// be stored.
        /// </summary>
        public void AddDadosAdicionaisPDV(int aPdv, int aCodigo, DateTime aData)
        {
            codigo = aCodigo;
            data = aData;
            NrAdicional = aPdv;
        }

        /// <summary>
        /// An invoiced note is found by form code and note number; the date field is not used for
        /// this origin.
        /// </summary>
        public void AddDadosAdicionaisFaturamento(int aModelo, int aCodigo)
        {
            codigo = aCodigo;
            NrAdicional = aModelo;
        }

        /// <summary>
        /// Orders need only their code; NrAdicional and data keep whatever they held before.
        /// </summary>
        public void AddDadosAdicionaisPedido(int aCodigo)
        {
            codigo = aCodigo;
        }

        /// <summary>
        /// Retorna verdadeiro se os dados da origem já forem preenchidos com corretamente
        /// </summary>
        /// <returns></returns>
        public bool CodigoPreenchido()
        {
            return codigo != 0;
        }

        public void AddProduto(BarCodeInfo bc)
        {
            if (CodigoPreenchido())
            {
                // An empty barcode is ignored with no message.
                if (!string.IsNullOrEmpty(bc.BarCode))
                {
                    // A null result means the product was not found in the sale or was already
                    // fully returned; the reason sits in ErrorMsg.
                    clsProdutoDevolvido pd = CriarProdutoDevolvido(bc);
                    if (pd != null)
                    {
                        // A barcode already in the list is refused rather than merged, so the
                        // whole quantity has to come in a single scan with its count.
                        if (!isProdInserted(pd.CodBarra))
                        {
                            itens.Add(pd);
                            DoFillList(this, new EventArgs());
                        }
                        else
                        {
                            DoErrorAddProd(this, new EventArgs());
                            Draberix.Dialog.Msg.Warning("Produto já inserido!");
                        }
                    }
                    else
                    {
                        ShowError();
                    }
                }
            }
            else
            {
                Draberix.Dialog.Msg.Warning("Preencha os dados da origem da venda");
            }
        }

        /// <summary>
        /// Removes the first item with the given barcode and refreshes the list; an unknown barcode
        /// changes nothing.
        /// </summary>
        public void Erase(string aCodBarra)
        {
            //Delete a item from list of elements 
            foreach (clsProdutoDevolvido item in itens)
            {
                if (item.CodBarra == aCodBarra)
                {
                    // The break right after Remove is needed: going on with a foreach over a list
                    // that has just changed throws InvalidOperationException.
                    itens.Remove(item);
                    DoFillList(this, new EventArgs());
                    // Once the list is empty the origin is cleared, so CodigoPreenchido turns
                    // false and a sale must be chosen again before the next scan.
                    if (itens.Count == 0)
                    {
                        codigo = 0;
                        data = db.DateTimeServer();
                        NrAdicional = 0;
                    }
                    break;
                }
            }
        }

        public bool Processar(int aCodCli, out string aBarraCredito)
        {
            aBarraCredito = "";
            //Verifica se o cliente existe
            if (ClientExists(aCodCli) && aCodCli != 0)
            {
                //Verifica se a lista de itens está preenchida
                if (itens.Count > 0)
                {
                    if (Draberix.Dialog.Msg.Question("Confirma gerar o crédito de devolução?"))
                    {
                        //Gera o crédito para a devolução do produto
                        if (GerarCreditoCli(aCodCli, out aBarraCredito))
                        {
                            //Grava a quantidade devolvida do produto na tela de venda.
                            for (int i = 0; i <= itens.Count - 1; i++)
                            {
                                GravarQtdeDevolvida(itens[i]);
                                //Estorna o produto devolvido para o estoque
                                GravarEstoque(itens[i], aCodCli);
                            }
                            // Runs after the loop because it needs the credit total of the whole
                            // list together with the origin and sale number.
                            RemoverComissaoVendedor(origem, codigo);
                            return true;
                        }
                        else
                        {
                            Draberix.Dialog.Msg.Error("Erro ao tentar gerar crédito para o cliente!");
                        }
                    }
                }
                else
                {
                    Draberix.Dialog.Msg.Warning("Não há itens a serem devolvidos. Operação cancelada!");
                }
            }
            else
            {
                Draberix.Dialog.Msg.Warning("Cliente inexistente. Favor verificar!");
            }
            return false;
        }
        #endregion

        #region Métodos - Privados
        /// <summary>
        /// Reduces the seller's open commission entries by the share of the sale being returned.
        /// idlanctelas tags the entry with its origin: F for invoice, C for till, P for order, and
        /// any other origin is treated as an order.
        /// </summary>
        private void RemoverComissaoVendedor(enmOrigemVenda origem, int aId)
        {
            string idlanctelas = "";
            decimal valorvenda = 0;
            switch (origem)
            {
                case enmOrigemVenda.NotaFaturada:
                    idlanctelas = "F";
                    valorvenda = db.SQL("SELECT TOTVLRNOTA FROM NFFAT WHERE CODFORM = " + NrAdicional.ToString() + " AND CODNOTA = " + aId.ToString()).ToDecimal();
                    break;
                case enmOrigemVenda.PDV:
                    string s_data = dbu.QuotedStr(db.getDbDateValue(enmTypeDateField.Date, data));
                    idlanctelas = "C";
                    valorvenda = db.SQL("SELECT VLRTOTAL FROM VDAPDV WHERE DTEMISSAO = " + s_data + " AND CODPDV = " + NrAdicional.ToString() + " AND COO = " + aId.ToString()).ToDecimal();
                    break;
                case enmOrigemVenda.Pedido:
                    idlanctelas = "P";
                    valorvenda = db.SQL("SELECT VLRTOTAL FROM PEDIDO WHERE CODPEDIDO = " + aId.ToString()).ToDecimal();
                    break;
                default:
                    idlanctelas = "P";
                    valorvenda = db.SQL("SELECT VLRTOTAL FROM PEDIDO WHERE CODPEDIDO = " + aId.ToString()).ToDecimal();
                    break;
            }

            // Finds the commission entries of this sale: tagged with the origin letter, IDREF
            // equal to the sale number, and a seller linked through CDVENDEDORES to a CDFORNECEDOR
            // record.
            DataSet ds = db.AsDataset("SELECT L.IDLANCFIN FROM LANC_FIN L INNER JOIN CDVENDEDORES V ON (V.CODVENDEDOR = L.CODVENDEDOR) INNER JOIN CDFORNECEDOR F ON (F.IDCDCOLABORADORES = V.IDCDCOLABORADORES) WHERE L.IDLANCTELAS = " + dbu.QuotedStr(idlanctelas) + " AND L.IDREF = " + aId.ToString() + " AND L.CODFORN IS NOT NULL ");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                int idlancfin = 0;
                decimal valor = 0;
                // Sums the commission amounts of every matching entry. The last IDLANCFIN read is
                // used to look up the rate; every entry is updated or deleted below.
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    valor = valor + db.SQL("SELECT VLRTITULO FROM LANC_FIN WHERE IDLANCFIN = " + ConvertValue.ToInt("IDLANCFIN", i, ds).ToString()).ToDecimal();
                    idlancfin = ConvertValue.ToInt("IDLANCFIN", i, ds);
                }

                // The rate is taken from the seller of the last entry read, and that one rate is
                // then applied to the combined total of all entries.
                decimal vlrcomissao = db.SQL("SELECT V.COMISSAO FROM CDVENDEDORES V INNER JOIN LANC_FIN L ON (L.CODVENDEDOR = V.CODVENDEDOR) WHERE L.IDLANCFIN = " + idlancfin.ToString()).ToDecimal();

                try
                {
                    // Rebuilds the sale base from the commission: entries summing to 50 at a rate
                    // of 5 give 50 * 100 / 5 = 1000. A zero rate throws DivideByZeroException,
                    // which is caught and yields 0.
                    valorvenda = valor * 100 / vlrcomissao;
                }
                catch { valorvenda = 0; }

                decimal vlrRetCreditoTotal = 0;
                for (int j = 0; j <= itens.Count - 1; j++)
                {
                    vlrRetCreditoTotal = vlrRetCreditoTotal + itens[j].VlrCredito;
                }
                decimal percent = 0;
                try
                {
                    // Share of the sale being returned: a credit of 200 against a base of 1000
                    // gives 20. A zero base is caught and gives 0, which later leaves every entry
                    // untouched.
                    percent = (vlrRetCreditoTotal * 100) / valorvenda;
                }
                catch { percent = 0; }
                percent = Math.Round(percent, par.Geral.DigitsPercentual);

                decimal vlrCalcComissao = 0;
                try
                {
                    // Continuing the example, 50 * 20 / 100 = 10 of commission is removed, and the
                    // next steps leave 40, which differs from 50, so the entries are rewritten.
                    vlrCalcComissao = (valor * percent) / 100;
                }
                catch { vlrCalcComissao = valor; }
                vlrCalcComissao = Math.Round(vlrCalcComissao, par.Geral.DigitsValor);

                vlrCalcComissao = valor - vlrCalcComissao;

                // If nothing changes, no write happens. Each entry is reduced by the same
                // percentage. A positive remainder updates only an entry still open
                // (STATUS 'AB'); zero or less deletes the entry whatever its status.
                if (vlrCalcComissao != valor)
                {
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        idlancfin = ConvertValue.ToInt("IDLANCFIN", i, ds);
                        decimal vlrEntrada = db.SQL("SELECT VLRTITULO FROM LANC_FIN WHERE IDLANCFIN = " + idlancfin.ToString()).ToDecimal();
                        // Each entry loses the same percentage of its own value: an entry of 30 at
                        // 20 percent keeps 30 - 6 = 24.
                        decimal vlrRestante = vlrEntrada - Math.Round((vlrEntrada * percent) / 100, par.Geral.DigitsValor);
                        if (vlrRestante > 0)
                        {
                            SqlAssistant sa = new SqlAssistant(db, "LANC_FIN");
                            sa.AddField("VLRTITULO", vlrRestante);
                            // Only entries still open (STATUS 'AB') have their value reduced; an
                            // entry with any other status keeps its value.
                            sa.Update("WHERE IDLANCFIN = " + idlancfin.ToString() + " AND STATUS = 'AB' ");
                        }
                        else
                        {
                            // A remainder of zero or less deletes the entry whatever its status.
                            db.ToModify("DELETE FROM LANC_FIN WHERE IDLANCFIN = " + idlancfin.ToString());
                        }
                    }
                }
            }
        }

        private void GravarEstoque(clsProdutoDevolvido pd, int aCodCli)
        {
            // Uses the purchasing stock type and the logged-in user, then books an entry movement
            // of the returned quantity with a note naming the client.
            AlterarEstoque alterarEstoque = new AlterarEstoque(db, dbu, par.Compras.IdCdTipoEstoque, Draberix.Solus.Usr.Codigo, Draberix.Solus.Usr.LoginUsuario, true);
            try
            {
                alterarEstoque.Start(pd.CodBarra, pd.Qtde, "Crédito de devolução - Cliente.: " + aCodCli.ToString(), TipoMovimentacao.Entrada, 11, 0);
            }
            finally
            {
                alterarEstoque = null;
            }

        }

        /// <summary>
        /// Writes the total returned quantity of one product onto the matching item rows of the
        /// sale. The same barcode can sit on several rows, so the total is spread row by row, each
        /// row filled up to its own QTDE. Example: rows of 3 and 2 units, 1 returned before and 3
        /// now gives a total of 4, so the first row gets 3 and the second row gets 1.
        /// </summary>
        private void GravarQtdeDevolvida(clsProdutoDevolvido pd)
        {
            DataSet ds = null;
            string tabela = string.Empty;
            string where = string.Empty;
            // This is the cumulative quantity stored after this return, not the increment, because
            // QTD_DEVOLVIDA is overwritten rather than added to.
            decimal resto = pd.Qtde_Devolvida + pd.Qtde;
            decimal valor = 0;
            decimal qtdAtual = 0;
            // This local variable shadows the field, so the queries below use this.codigo for the
            // sale number, while the local one holds each row's key.
            int codigo = 0;

            // An origin other than these three leaves ds null, and nothing is written.
            switch (origem)
            {
                case enmOrigemVenda.PDV:
                    string s_data = dbu.QuotedStr(db.getDbDateValue(enmTypeDateField.Date, data));
                    tabela = "VDAPDVITEM";
                    ds = db.AsDataset("SELECT VDAPDVITEM.IDVDAPDVITEM, VDAPDVITEM.QTDE FROM VDAPDVITEM INNER JOIN VDAPDV ON (VDAPDV.IDVDAPDV = VDAPDVITEM.IDVDAPDV) WHERE VDAPDVITEM.CODBARRA = " + dbu.QuotedStr(pd.CodBarra) + " AND VDAPDV.DTEMISSAO = " + s_data + " AND VDAPDV.CODPDV = " + NrAdicional.ToString() + " AND VDAPDV.COO = " + this.codigo.ToString());
                    where = "WHERE IDVDAPDVITEM = {0} ";
                    break;
                case enmOrigemVenda.Pedido:
                    tabela = "PEDIDOITEM";
                    ds = db.AsDataset("SELECT PEDIDOITEM.CODPEDIDOITEM, PEDIDOITEM.QTDE FROM PEDIDOITEM WHERE PEDIDOITEM.CODBARRA = " + dbu.QuotedStr(pd.CodBarra) + " AND PEDIDOITEM.CODPEDIDO = " + this.codigo.ToString());
                    where = "WHERE PEDIDOITEM.CODPEDIDOITEM = {0} ";
                    break;
                case enmOrigemVenda.NotaFaturada:
                    tabela = "NFFATITEM";
                    ds = db.AsDataset("SELECT NFFATITEM.IDNFFATITEM, NFFATITEM.QTDE FROM NFFATITEM INNER JOIN NFFAT ON (NFFAT.IDNFFAT = NFFATITEM.IDNFFAT) WHERE NFFATITEM.CODBARRA = " + dbu.QuotedStr(pd.CodBarra) + " AND NFFAT.CODFORM = " + NrAdicional.ToString() + " AND NFFAT.CODNOTA = " + this.codigo.ToString());
                    where = "WHERE IDNFFATITEM = {0} ";
                    break;
            }

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    qtdAtual = ConvertValue.ToDecimal("QTDE", i, ds);
                    codigo = 0;
                    switch (origem)
                    {
                        case enmOrigemVenda.PDV:
                            codigo = ConvertValue.ToInt("IDVDAPDVITEM", i, ds);
                            break;
                        case enmOrigemVenda.Pedido:
                            codigo = ConvertValue.ToInt("CODPEDIDOITEM", i, ds);
                            break;
                        case enmOrigemVenda.NotaFaturada:
                            codigo = ConvertValue.ToInt("IDNFFATITEM", i, ds);
                            break;
                    }
                    if (resto > qtdAtual)
                    {
                        valor = qtdAtual;
                        resto = resto - qtdAtual;
                    }
                    else
                    {
                        valor = resto;
                        resto = 0;
                    }

                    // Once the total has been spread out, later rows get zero and are not written,
                    // keeping their previous value.
                    if (valor > 0)
                    {
                        SqlAssistant sa = new SqlAssistant(db, tabela);
                        sa.AddField("QTD_DEVOLVIDA", valor);
                        sa.Update(string.Format(where, codigo.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Produces the client code padded to six digits followed by the server time as
        /// yyMMddHHmmss, 18 characters in all; a client code longer than six digits is not cut, so
        /// the result grows.
        /// </summary>
        private string GerarBarraCredito(int aCodCli)
        {
            DateTime dtServer = db.DateTimeServer();
            string s_codcli = aCodCli.ToString().PadLeft(6, '0');
            string s_ano = dtServer.ToString("yy");
            string s_mes = dtServer.ToString("MM");
            string s_dia = dtServer.ToString("dd");
            string s_hora = dtServer.ToString("HH");
            string s_min = dtServer.ToString("mm");
            string s_seg = dtServer.ToString("ss");
            string barra = s_codcli + s_ano + s_mes + s_dia + s_hora + s_min + s_seg;

            return barra;
        }

        private bool GerarCreditoCli(int aCodCli, out string aBarraCredito)
        {
            aBarraCredito = GerarBarraCredito(aCodCli);

            SqlAssistant sa = new SqlAssistant(db, "CREDITO_CLI");
            sa.AddField("CODCLI", aCodCli);
            sa.AddField("CODUSUARIO", Draberix.Solus.Usr.Codigo);
            sa.AddField("DTEMISSAO", enmTypeDateField.DateTime, db.DateTimeServer());
            // Validity is the server date at midnight plus the configured number of days, so 30
            // days counts from the start of today.
            sa.AddField("DTVALIDADE", enmTypeDateField.Date, RetornaValidadeCredito());
            sa.AddField("STATUS", "AB");
            sa.AddField("BARRACREDITO", aBarraCredito);
            // The credit value is the sum of VlrCredito across every queued item.
            sa.AddField("VLRCREDITO", RetornaCreditoTotal());

            // The result of the insert is passed straight back to Processar, which goes no further
            // when it is false.
            return sa.Insert("IDCREDITOCLI");
        }

        private DateTime RetornaValidadeCredito()
        {
            DateTime datahj = db.DateTimeServer();
            datahj = datahj.Date;

            return datahj.AddDays(par.Vendas.Cred_Qtd_Dias_Validade);
        }

        private decimal RetornaCreditoTotal()
        {
            decimal vlrCredito = 0;

            foreach (clsProdutoDevolvido pd in itens)
            {
                vlrCredito = vlrCredito + pd.VlrCredito;
            }
            return vlrCredito;
        }

        private decimal RetornaPrecoAtualProduto(string aCodBarra)
        {
            try
            {
                // Any failure while reading the current catalog price gives 0, which makes the
                // item's credit 0.
                return db.SQL("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = " + dbu.QuotedStr(aCodBarra)).ToDecimal();
            }
            catch
            {
                return 0;
            }
        }

        private bool ClientExists(int aCodCli)
        {
            return db.SQL("SELECT CODCLI FROM CDCLIENTES WHERE CODCLI = " + aCodCli.ToString() + "  AND INATIVO <> 'S' ").ToInt() != 0;
        }

        private bool isProdInserted(string aCodBarra)
        {
            foreach (clsProdutoDevolvido item in itens)
            {
                if (item.CodBarra == aCodBarra)
                    return true;
            }
            return false;
        }

        private void DoFillList(Object sender, EventArgs e)
        {
            if (OnFillList != null)
                OnFillList(sender, e);
        }

        private void DoMaxCount(decimal aQtdeComprada, decimal aQtdeDevolvida)
        {
            if (OnMaxCount != null)
                OnMaxCount(aQtdeComprada, aQtdeDevolvida);
        }

        private void DoErrorAddProd(object sender, EventArgs e)
        {
            if (OnErrorAddProd != null)
                OnErrorAddProd(this, new EventArgs());
        }
        #endregion
        /// <summary>
        /// Each stored message begins with a newline, so joining them puts one per line; clearing
        /// afterwards keeps them from showing again on the next failed scan.
        /// </summary>
        private void ShowError()
        {
            if (ErrorMsg.Count > 0)
            {
                string msg = "";
                foreach (string smsg in ErrorMsg)
                {
                    msg = msg + smsg;
                }
                Draberix.Dialog.Msg.Warning(msg);
                ErrorMsg.Clear();
            }
        }

        /// <summary>
        /// Builds a returned item from a scanned barcode, or returns null. Sold and already
        /// returned quantities are summed across all item rows of the sale carrying that barcode,
        /// and the unit price is read from the sale unless the current catalog price is required.
        /// For an origin outside the three cases, ds and dsQtde stay null, so the product is
        /// reported as not found.
        /// </summary>
        private clsProdutoDevolvido CriarProdutoDevolvido(BarCodeInfo bc)
        {
            clsProdutoDevolvido prod = null;
            DataSet ds = null;
            DataSet dsQtde = null;
            decimal precoproduto = 0;
            switch (origem)
            {
                case enmOrigemVenda.PDV:
                    string s_data = dbu.QuotedStr(db.getDbDateValue(enmTypeDateField.Date, data));
                    ds = db.AsDataset("SELECT QTD_DEVOLVIDA FROM VDAPDVITEM INNER JOIN VDAPDV ON (VDAPDV.IDVDAPDV = VDAPDVITEM.IDVDAPDV) WHERE CODBARRA = " + dbu.QuotedStr(bc.BarCode) + " AND DTEMISSAO = " + s_data + " AND CODPDV = " + NrAdicional.ToString() + " AND COO = " + this.codigo.ToString());
                    dsQtde = db.AsDataset("SELECT QTDE FROM VDAPDVITEM INNER JOIN VDAPDV ON (VDAPDV.IDVDAPDV = VDAPDVITEM.IDVDAPDV) WHERE CODBARRA = " + dbu.QuotedStr(bc.BarCode) + " AND DTEMISSAO = " + s_data + " AND CODPDV = " + NrAdicional.ToString() + " AND COO = " + this.codigo.ToString());
                    // db.SQL returns one value; DISTINCT only collapses rows that share the same
                    // price.
                    precoproduto = db.SQL("SELECT DISTINCT PRECOVENDA FROM VDAPDVITEM INNER JOIN VDAPDV ON (VDAPDV.IDVDAPDV = VDAPDVITEM.IDVDAPDV) WHERE CODBARRA = " + dbu.QuotedStr(bc.BarCode) + " AND DTEMISSAO = " + s_data + " AND CODPDV = " + NrAdicional.ToString() + " AND COO = " + this.codigo.ToString()).ToDecimal();
                    break;
                case enmOrigemVenda.Pedido:
                    ds = db.AsDataset("SELECT QTD_DEVOLVIDA FROM PEDIDOITEM WHERE CODBARRA = " + dbu.QuotedStr(bc.BarCode) + " AND CODPEDIDO = " + this.codigo.ToString());
                    dsQtde = db.AsDataset("SELECT QTDE FROM PEDIDOITEM WHERE CODBARRA = " + dbu.QuotedStr(bc.BarCode) + " AND CODPEDIDO = " + this.codigo.ToString());
                    precoproduto = db.SQL("SELECT DISTINCT PRECOVEND FROM PEDIDOITEM WHERE CODBARRA = " + dbu.QuotedStr(bc.BarCode) + " AND CODPEDIDO = " + this.codigo.ToString()).ToDecimal();
                    break;
                case enmOrigemVenda.NotaFaturada:
                    ds = db.AsDataset("SELECT QTD_DEVOLVIDA FROM NFFATITEM INNER JOIN NFFAT ON (NFFAT.IDNFFAT = NFFATITEM.IDNFFAT) WHERE NFFATITEM.CODBARRA = " + dbu.QuotedStr(bc.BarCode) + " AND NFFAT.CODFORM = " + NrAdicional.ToString() + " AND NFFAT.CODNOTA = " + this.codigo.ToString());
                    dsQtde = db.AsDataset("SELECT QTDE FROM NFFATITEM INNER JOIN NFFAT ON (NFFAT.IDNFFAT = NFFATITEM.IDNFFAT) WHERE NFFATITEM.CODBARRA = " + dbu.QuotedStr(bc.BarCode) + " AND NFFAT.CODFORM = " + NrAdicional.ToString() + " AND NFFAT.CODNOTA = " + this.codigo.ToString());
                    precoproduto = db.SQL("SELECT DISTINCT PRECOVEND FROM NFFATITEM INNER JOIN NFFAT ON (NFFAT.IDNFFAT = NFFATITEM.IDNFFAT) WHERE NFFATITEM.CODBARRA = " + dbu.QuotedStr(bc.BarCode) + " AND NFFAT.CODFORM = " + NrAdicional.ToString() + " AND NFFAT.CODNOTA = " + this.codigo.ToString()).ToDecimal();
                    break;
            }
            decimal qtdeDevolvida = QtdeDevolvida(ds);
            decimal qtdeComprada = QtdeComprada(dsQtde);
            // When set, the catalog price replaces the price charged on the sale.
            if (par.Vendas.Cred_Obedece_Preco_Vigente)
                precoproduto = RetornaPrecoAtualProduto(bc.BarCode);

            // With nothing purchased, QtdeComprada has already raised the error event and logged
            // the message, so null is returned.
            if (qtdeComprada > 0)
            {
                if (qtdeComprada > qtdeDevolvida)
                {
                    prod = new clsProdutoDevolvido(db, dbu);

                    prod.CodBarra = bc.BarCode;
                    // The scanned count is capped at what remains: bought 5, returned 2 and
                    // scanned 4 gives 6 > 5, so OnMaxCount(5, 2) fires, Qtde becomes 3 and
                    // VlrCredito is 3 times the unit price.
                    if ((qtdeDevolvida + bc.Count) > qtdeComprada)
                    {
                        DoMaxCount(qtdeComprada, qtdeDevolvida);
                        prod.Qtde = qtdeComprada - qtdeDevolvida;
                    }
                    else { prod.Qtde = bc.Count; }
                    prod.Qtde_Comprada = qtdeComprada;
                    prod.Qtde_Devolvida = qtdeDevolvida;
                    prod.VlrCredito = prod.Qtde * precoproduto;
                    prod.VlrUnitario = precoproduto;
                }
                else
                {
                    DoErrorAddProd(this, new EventArgs());
                    ErrorMsg.Add("\nProduto já devolvido!");
                }
            }

            return prod;
        }

        /// <summary>
        /// Any exception while reading the rows resets the sum to 0, so the product is then treated
        /// as never returned.
        /// </summary>
        private decimal QtdeDevolvida(DataSet ds)
        {
            decimal qtdeDevolvida = 0;
            try
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        qtdeDevolvida = qtdeDevolvida + ConvertValue.ToDecimal("QTD_DEVOLVIDA", i, ds);
                    }
                }
            }
            catch { qtdeDevolvida = 0; }
            return qtdeDevolvida;
        }

        private decimal QtdeComprada(DataSet ds)
        {
            decimal qtdeComprada = 0;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    qtdeComprada = qtdeComprada + ConvertValue.ToDecimal("QTDE", i, ds);
                }
            }
            // Besides returning the sum, a total of zero raises OnErrorAddProd and logs the
            // not-found message that CriarProdutoDevolvido relies on.
            if (qtdeComprada == 0)
            {
                DoErrorAddProd(this, new EventArgs());
                ErrorMsg.Add("\nProduto não encontrado!");
            }
            return qtdeComprada;
        }
    }
}
