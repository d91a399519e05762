/*
 * Builds a printable text for one order from a line-based template file and sends it to a printer
 * through the IT_OBJNF library. Imprimir reads the template and copies plain lines into the _Arq
 * buffer. Lines containing '<' go to ProcessaTag, which replaces each <...> tag with text from a
 * tag* method; those methods query the database by _CodPedido. Item rows loaded by the items tag
 * are kept in _Itens, where tagCliente later looks for phone data. Once every line is processed,
 * the whole buffer goes to the printer in a single LinhaAberta call.
 */
using Draberix.Database;
using Draberix.Solus.Param;
using SOLNOREN.VDA;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Draberix.Functions;
using Draberix.Class;
using IT_OBJNF;
using IT_ABS;
using Draberix.Log_Events;


namespace SOLNOREN.Printer
{

    /// <summary>
    /// Classe criada para enviar uma setup e seu pedido para a dual
    /// e imprimir o mesma
    /// </summary>
    public class dualReport
    {
        #region Classe privada de normalização dos campos do produto

        /// <summary>
        /// One column of the item loop: the order field to print (or "@" for the running item
        /// counter) and the width it is padded to.
        /// </summary>
        private class cls_CamposProdutos
        {
            private string _Campo = "";
            private int _Size = 0;

            public string Campo
            {
                get { return _Campo; }
                set { _Campo = value; }
            }

            public int Size
            {
                get { return _Size; }
                set { _Size = value; }
            }

            public cls_CamposProdutos(string aCampo, int aSize)
            {
                _Campo = aCampo;
                _Size = aSize;
            }
        }


        #endregion

       
        
        // Variáveis
        DateTime _dt;
        /// <summary>
        /// The constructor fills these from its arguments; every query in the class uses _CodPedido
        /// as the order key.
        /// </summary>
        private DatabaseConnection _db = null;
        private dbUtils _dbu = null;
        private int _CodPedido = 0;
        private string _Modelo = "";
        /// <summary>
        /// Template lines as read by Files.Read in Imprimir, processed in file order.
        /// </summary>
        private List<string> _ItensModelo = new List<string>();
        /// <summary>
        /// Output buffer; each processed template line is appended here with a trailing newline,
        /// and the whole text is printed at once.
        /// </summary>
        private StringBuilder _Arq = new StringBuilder();
        
        /// <summary>
        /// Items loaded by tagItens; the field is not cleared between calls, and tagCliente reads
        /// it to find phone items.
        /// </summary>
        private List<cls_PedidoPropostaItem> _Itens = new List<cls_PedidoPropostaItem>();
        private Parametros _par = null;

        /// <summary>
        /// Imprime o pedido dual
        /// </summary>
        /// <param name="aDatabase">Banco de dados</param>
        /// <param name="aDbUtils">Utilitários de banco de dados</param>
        /// <param name="aCodPedido">Número do pedido</param>
        /// <param name="aModelo">Modelo de impressão</param>
        public dualReport(DatabaseConnection aDatabase, dbUtils aDbUtils, int aCodPedido,
                          string aModelo)
        {
            // _dt is read once from the server clock, so every date and time tag in one printout
            // shows the same instant.
            _db = aDatabase;
            _dbu = aDbUtils;
            _CodPedido = aCodPedido;
            _Modelo = aModelo;
            _dt = aDatabase.DateTimeServer();

            _par = new Parametros(aDatabase);
            // Vendas supplies the truncation flag, printer model, port and line count used later
            // in this class.
            _par.Vendas.Open();
            _par.PdvGeral.Open();
        }

        #region Funções auxiliares
        /// <summary>
        /// Returns a fresh clsDadosCelular with default values when the order item has no
        /// DADOS_CELULAR row, so callers always get a non-null object.
        /// </summary>
        public clsDadosCelular getDadosCelular(int codpedido, int codpedidoitem)
        {
            clsDadosCelular lib = new clsDadosCelular();
            string sql = "SELECT * FROM DADOS_CELULAR WHERE CODPEDIDO = " + codpedido.ToString() + " AND CODPEDIDOITEM = " + codpedidoitem.ToString();
            DataSet ds = _db.AsDataset(sql);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                lib.Celular = ConvertValue.ToString("NUMERO", ds);
                lib.CodBarra = ConvertValue.ToString("CODBARRA", ds);
                lib.CodPedido = ConvertValue.ToInt("CODPEDIDO", ds);
                lib.CodPedidoItem = ConvertValue.ToInt("CODPEDIDOITEM", ds);
                lib.Iccid = ConvertValue.ToString("ICCID", ds);
                lib.Imei = ConvertValue.ToString("IMEI", ds);
                lib.Plano = ConvertValue.ToInt("CODPACOTESVENDAS", ds);
            }
            return lib;
        }
        /// <summary>
        /// Reads the product's CELULAR column and converts it to bool, which decides whether
        /// tagCliente prints the item's phone block.
        /// </summary>
        public bool isCelular(string codbarra)
        {
            return _db.SQL("SELECT CELULAR FROM CDPRODUTOS WHERE CODBARRA = " + _dbu.QuotedStr(codbarra)).ToBool();
        }

        /// <summary>
        /// An empty format falls back to dd/MM/yyyy; a tag such as &lt;DATA:MM/yyyy&gt; passes
        /// "MM/yyyy" as format.
        /// </summary>
        private void tagData(ref string info, string format)
        {
            if (!String.IsNullOrEmpty(format))
                info += _dt.ToString(format);
            else
                info += _dt.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Same as tagData but for the time, defaulting to HH:mm:ss.
        /// </summary>
        private void tagHora(ref string info, string format)
        {
            if (!String.IsNullOrEmpty(format))
                info += _dt.ToString(format);
            else
                info += _dt.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Pads to at least six digits, e.g. 42 becomes "000042"; codes longer than six digits are
        /// kept whole.
        /// </summary>
        private void tagCodigo(ref string info)
        {
            //000001
            info += _CodPedido.ToString().PadLeft(6, '0');
        }

        /// <summary>
        /// Loads the order items into _Itens, parses the column list inside the tag's parentheses,
        /// then writes one line per item, assigning rather than appending to info.
        /// </summary>
        private void tagItens(ref string info, string tag)
        {
            DataSet ds = _db.AsDataset("SELECT CODBARRA, CODGENERO, CODGRUPO, CODPEDIDOITEM, CODSUBGRUPO, CODVENDEDOR, "+
                "PRECOCUST, DESCRICAO, OBS, PERACRES, PERDESC, PRECOVEND, QTDE, TOTALITEM, UNIDADE, VLRACRES, VLRDESC "+
                "FROM PEDIDOITEM WHERE CODPEDIDO = " + _CodPedido.ToString());



            // Each row becomes a cls_PedidoPropostaItem carrying its phone flag and phone data;
            // TotalItem may be truncated according to the Vendas parameter.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        cls_PedidoPropostaItem x = new cls_PedidoPropostaItem(_db, _dbu);
                        x.CodBarra = ConvertValue.ToString("CODBARRA", i, ds);
                        x.CodGenero = ConvertValue.ToInt("CODGENERO", i, ds);
                        x.CodGrupo = ConvertValue.ToInt("CODGRUPO", i, ds);
                        x.CodPedidoProposta = _CodPedido;
                        x.CodPedidoPropostaItem = ConvertValue.ToInt("CODPEDIDOITEM", i, ds);
                        x.CodSubGrupo = ConvertValue.ToInt("CODSUBGRUPO", i, ds);
                        x.CodVendedor = ConvertValue.ToInt("CODVENDEDOR", i, ds);
                        x.Custo = ConvertValue.ToDecimal("PRECOCUST", i, ds);
                        x.Descricao = ConvertValue.ToString("DESCRICAO", i, ds);
                        x.Obs = ConvertValue.ToString("OBS", i, ds);
                        x.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", i, ds);
                        x.PrecoVend = ConvertValue.ToDecimal("PRECOVEND", i, ds);
                        x.Qtde = ConvertValue.ToDecimal("QTDE", i, ds);
                        x.Desconto.VlrDescUnitario = ConvertValue.ToDecimal("VLRDESC", i, ds);

                        x.TotalItem = ConvertValue.ToDecimal("TOTALITEM", i, ds);
                        x.Unidade = ConvertValue.ToString("UNIDADE", i, ds);
                        x.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", i, ds);

                        x.blnCelular = this.isCelular(x.CodBarra);
                        x.DadosCelular = getDadosCelular(x.CodPedidoProposta, x.CodPedidoPropostaItem);

                        if (_par.Vendas.Truncar_Vlr_Prod)
                        {
                            x.TotalItem = TruncarValor(x.TotalItem);

                        }
                        _Itens.Add(x);
                    }
                }
                finally
                {
                    // DoEvents runs in finally, so the Windows Forms message queue is serviced
                    // even if loading an item throws.
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            // Pegar os campos dentro das tags
            tag = tag.Substring(tag.IndexOf("(") + 1);
            // The tag arrives with its leading '<' but no '>'. For
            // "<LOOP:ITENS(@3,DESCRICAO(20),TOTALITEM(10))" these two steps leave
            // "@3,DESCRICAO(20),TOTALITEM(10)", which the split turns into three entries.
            tag = tag.Substring(0, tag.Length - 1);
            // Jogar em uma matriz 
            char[] delimitador = { ',' };
            string[] arrItens = tag.Split(delimitador);
            // Montar lista de campos das tags
            List<cls_CamposProdutos> camposprodutos = new List<cls_CamposProdutos>();
            for (int i = 0; i <= arrItens.Length - 1; i++)
            {
                string strCampo = arrItens[i];
                // An "@n" entry prints the item counter zero-padded to n digits, e.g. "@3" gives
                // 001, 002… If the number throws on parsing, the width falls back to 1; a width of
                // 0 drops the entry.
                if (strCampo.Contains("@"))
                {
                    int Size = 1;
                    try
                    {
                        Size = ConvertValue.ToInt(strCampo.Substring(strCampo.IndexOf("@") + 1));
                    }
                    catch
                    {
                        Size = 1;
                    }
                    if (Size != 0)
                        camposprodutos.Add(new cls_CamposProdutos("@", Size));
                }
                else
                {
                    string Campo = "";
                    int Size = 0;
                    try
                    {
                        // For "DESCRICAO(20)" the name is "DESCRICAO" and the width is 20. If the
                        // name or the width cannot be extracted, or the width is 0, the entry is
                        // dropped.
                        Campo = strCampo.Substring(0, strCampo.IndexOf("("));
                    }
                    catch
                    {
                        Campo = "";
                    }
                    strCampo = strCampo.Substring(strCampo.IndexOf("(") + 1);
                    strCampo = strCampo.Substring(0, strCampo.Length - 1);
                    try
                    {
                        Size = ConvertValue.ToInt(strCampo);
                    }
                    catch
                    {
                        Size = 0;
                    }

                    if (!String.IsNullOrEmpty(Campo) && Size != 0)
                        camposprodutos.Add(new cls_CamposProdutos(Campo, Size));
                }
            }

            // Arrumar os campos dos produtos
            int nrItem = 0;
            string resultado = "";
            // Each item writes its columns in tag order and then a newline; every column except
            // the counter is preceded by one space.
            for (int i = 0; i <= _Itens.Count - 1; i++)
            {
                for (int x = 0; x <= camposprodutos.Count - 1; x++)
                {
                    // nrItem counts across all items and all "@" entries, so two "@" columns on
                    // one line show consecutive numbers.
                    if (camposprodutos[x].Campo == "@")
                    {
                        resultado += (++nrItem).ToString().PadLeft(camposprodutos[x].Size, '0');
                        continue;
                    }

                    string pCampo = camposprodutos[x].Campo;
                    switch (pCampo.ToUpper().Trim())
                    {
                        case "CODBARRA":
                            // Text fields are padded on the right and numeric ones on the left.
                            // Only DESCRICAO is also cut to the width, so other values longer than
                            // their width widen the line.
                            resultado += " " + _Itens[i].CodBarra.PadRight(camposprodutos[x].Size, ' ');
                            break;
                        case "CODGENERO":
                            resultado += " " + _Itens[i].CodGenero.ToString().PadRight(camposprodutos[x].Size, ' ');
                            break;
                        case "CODGRUPO":
                            resultado += " " + _Itens[i].CodGrupo.ToString().PadRight(camposprodutos[x].Size, ' ');
                            break;
                        case "CODPEDIDO":
                            resultado += " " + _Itens[i].CodPedidoProposta.ToString().PadRight(camposprodutos[x].Size, ' ');
                            break;
                        case "CODPEDIDOITEM":
                            resultado += " " + _Itens[i].CodPedidoPropostaItem.ToString().PadRight(camposprodutos[x].Size, ' ');
                            break;
                        case "CODSUBGRUPO":
                            resultado += " " + _Itens[i].CodSubGrupo.ToString().PadRight(camposprodutos[x].Size, ' ');
                            break;
                        case "CODVENDEDOR":
                            resultado += " " + _Itens[i].CodVendedor.ToString().PadRight(camposprodutos[x].Size, ' ');
                            break;
                        case "PRECOCUST":
                            resultado += " " + _Itens[i].Custo.ToString("#,##0.00").PadLeft(camposprodutos[x].Size, ' ');
                            break;
                        case "DESCRICAO":
                            resultado += " " + _Itens[i].Descricao.PadRight(camposprodutos[x].Size, ' ').Substring(0, camposprodutos[x].Size);
                            break;
                        case "OBS":
                            resultado += " " + _Itens[i].Obs.PadRight(camposprodutos[x].Size, ' ');
                            break;
                        case "PERACRES":
                            // "#,####0.0000" prints four decimals, e.g. 1.5 becomes 1.5000 with
                            // the current culture's separators.
                            resultado += " " + _Itens[i].PercAcrescimo.ToString("#,####0.0000").PadLeft(camposprodutos[x].Size, ' ');
                            break;
                        case "PRECOVEND":
                            resultado += " " + _Itens[i].PrecoVend.ToString("#,##0.00").PadLeft(camposprodutos[x].Size, ' ');
                            break;
                        case "QTDE":
                            resultado += " " + _Itens[i].Qtde.ToString("#,####0.0000").PadLeft(camposprodutos[x].Size, ' ');
                            break;
                        case "VLRDESC":
                            resultado += " " + _Itens[i].Desconto.VlrDescUnitario.ToString("#,##0.00").PadLeft(camposprodutos[x].Size, ' ');
                            break;
                        case "TOTALITEM":
                            resultado += " " + _Itens[i].TotalItem.ToString("#,##0.00").PadLeft(camposprodutos[x].Size, ' ');
                            break;
                        case "UNIDADE":
                            resultado += " " + _Itens[i].Unidade.PadRight(camposprodutos[x].Size, ' ');
                            break;
                        case "VLRACRES":
                            resultado += " " + _Itens[i].VlrAcrescimo.ToString("#,##0.00").PadLeft(camposprodutos[x].Size, ' ');
                            break;
                        case "PERDESC":
                            resultado += " " + _Itens[i].Desconto.PercDescUnitario.ToString("#,####0.0000").PadLeft(camposprodutos[x].Size, ' ');
                            break;
                        // Unknown field names add nothing, not even the leading space.
                        default:
                            // Comando ignorado, por isso não tem a mensagem
                            break;
                    }
                }
                resultado += System.Environment.NewLine;
            }

            // Assigning here discards any text that preceded the tag on the same template line.
            info = resultado;
        }

        private void tagObs(ref string info)
        {
            info += "Observacao: " + _db.SQL("SELECT OBS FROM PEDIDO WHERE CODPEDIDO = " + _CodPedido.ToString()).ToString();
        }

        private void tagTotal(ref string info)
        {
            // Prints the order's VLRTOTAL with two decimals and group separators.
            decimal x = _db.SQL("SELECT VLRTOTAL FROM PEDIDO WHERE CODPEDIDO = " + _CodPedido.ToString()).ToDecimal();
            info += "Total: " + x.ToString("#,##0.00");
        }

        /// <summary>
        /// Lists the order's receivable entries (TIPOTRANS 'C' linked with IDLANCTELAS 'P'),
        /// ordered by due date, each showing the payment method name and due day beside its value.
        /// </summary>
        private void tagFormas(ref string info)
        {
            DataSet ds = _db.AsDataset("SELECT F.CODFORMA, F.DESCRICAO, "+
            "L.DTVENC, L.VLRTITULO FROM PEDIDO P INNER JOIN LANC_FIN L ON (L.IDREF = P.CODPEDIDO AND L.IDLANCTELAS = 'P') "+
            "INNER JOIN CDFORMAPGTO F ON (F.CODFORMA = L.CODFORMA) WHERE P.CODPEDIDO = " + _CodPedido.ToString() + " AND L.TIPOTRANS = 'C' "+
            "ORDER BY L.DTVENC ");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // A single newline is added before the list; each entry is 25 columns of text,
                // then "R$ ", then the value right-aligned in 21 columns, with no newline between
                // entries.
                info += System.Environment.NewLine;
                for (int i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
                {
                    string desc = ConvertValue.ToString("DESCRICAO", i, ds) + " - " +
                        ConvertValue.ToDateTime("DTVENC", i, ds).ToString("d-MMM");
                    decimal vlr = ConvertValue.ToDecimal("VLRTITULO", i, ds);
                    info += desc.PadRight(25, ' ') + "R$ " + vlr.ToString("#,##0.00").PadLeft(21, ' ');
                }
            }
        }

        private void tagTroco(ref string info)
        {
            string desc = "Troco: ";
            decimal vlr = _db.SQL("SELECT TROCO FROM PEDIDO WHERE CODPEDIDO = " + _CodPedido.ToString()).ToDecimal();
            // Uses the same 25 + "R$ " + 21 layout as the payment lines so the values line up.
            info += desc.PadRight(25, ' ') + "R$ " + vlr.ToString("#,##0.00").PadLeft(21, ' ');
        }

        private void tagCliente(ref string info)
        {
            // The customer code comes from the order first, then the delivery address fields come
            // from CDCLIENTES.
            int codcli = _db.SQL("SELECT CODCLI FROM PEDIDO WHERE CODPEDIDO = " + _CodPedido.ToString()).ToInt();
            DataSet ds = _db.AsDataset("SELECT CODCLI, RAZAOSOCIAL, ENDENTRG, BAIRROENTRG, CIDADEENTRG, " +
            "ESTADOENTRG, FONE, COMPLEMENTO FROM CDCLIENTES WHERE CODCLI = " + codcli.ToString());
            List<clsDadosCelular> celulares = new List<clsDadosCelular>();
            // Phone items come from _Itens, which is filled only by tagItens. A template needs a
            // LOOP:ITENS tag before the CLIENTE tag for these lines to appear.
            for (int i = 0; i <= _Itens.Count - 1; i++)
            {
                if (_Itens[i].blnCelular) celulares.Add(_Itens[i].DadosCelular);
            }


            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                info += ConvertValue.ToString("CODCLI", ds) + " - " + ConvertValue.ToString("RAZAOSOCIAL", ds) + System.Environment.NewLine;
                info += ConvertValue.ToString("ENDENTRG", ds) + System.Environment.NewLine;
                info += ConvertValue.ToString("COMPLEMENTO", ds) + System.Environment.NewLine;
                info += ConvertValue.ToString("BAIRROENTRG", ds) + System.Environment.NewLine;
                info += ConvertValue.ToString("CIDADEENTRG", ds) + System.Environment.NewLine;
                info += ConvertValue.ToString("ESTADOENTRG", ds) + System.Environment.NewLine;
                info += ConvertValue.ToString("FONE", ds) + System.Environment.NewLine;
                // The phone block prints only when the customer row was found. Each phone item
                // adds five lines, and the plan and product descriptions are looked up separately
                // for each item.
                if (celulares.Count > 0)
                {
                    info += System.Environment.NewLine;
                    for (int i = 0; i <= celulares.Count - 1; i++)
                    {
                        info += "Num. GSM..: " + celulares[i].Celular + System.Environment.NewLine;
                        info += "Num. Imei.: " + celulares[i].Imei + System.Environment.NewLine;
                        info += "Num. ICCID: " + celulares[i].Iccid + System.Environment.NewLine;
                        info += "Plano.....: " + celulares[i].Plano.ToString() + "-" + _db.SQL("SELECT DESCRICAO FROM CDPACOTESVENDAS WHERE CODPACOTESVENDAS = " + celulares[i].Plano.ToString()).ToString() + System.Environment.NewLine;
                        info += "Descricao.: " + _db.SQL("SELECT DESCRNF FROM CDPRODUTOS WHERE CODBARRA = " + _dbu.QuotedStr(celulares[i].CodBarra)).ToString() + System.Environment.NewLine;
                    }

                }
            }
        }

        private void tagVendedores(ref string info)
        {

            // DISTINCT gives one line per salesperson code and name pair, even when that person
            // sold several items.
            DataSet rs = _db.AsDataset(" SELECT DISTINCT V.CODVENDEDOR, C.NOME " +
            " FROM PEDIDOITEM P " +
            " INNER JOIN CDVENDEDORES V ON V.CODVENDEDOR = P.CODVENDEDOR " +
            " INNER JOIN CDCOLABORADORES C ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES " +
           " WHERE P.CODPEDIDO = " + _CodPedido.ToString());

            List<string> vendedores = new List<string>();

            for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                vendedores.Add("Vendedor : " + ConvertValue.ToString("CODVENDEDOR", i, rs) + " - " + ConvertValue.ToString("NOME", i, rs));

            foreach (string s in vendedores)
                info += s + System.Environment.NewLine;
        }

        private void tagAssCli(ref string info)
        {
            // Prints only the customer's name with a newline, for use on the signature line.
            info += _db.SQL("SELECT C.RAZAOSOCIAL FROM PEDIDO P INNER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI) WHERE " +
                "P.CODPEDIDO = " + _CodPedido.ToString()).ToString() + System.Environment.NewLine;
        }

        private void tagEmpresa(ref string info)
        {
            DataSet rs = _db.AsDataset("SELECT RAZAOSOCIAL, ENDERECO, BAIRRO, CIDADE, ESTADO, FONE FROM EMPRESA");
            if (rs != null && rs.Tables.Count > 0 && rs.Tables[0].Rows.Count > 0)
            {
                // Writes four lines of the company's details; the last has no newline because
                // ProcessaTag adds one after the whole line.
                info += ConvertValue.ToString("RAZAOSOCIAL", rs) + System.Environment.NewLine;
                info += ConvertValue.ToString("ENDERECO", rs) + System.Environment.NewLine;
                info += ConvertValue.ToString("BAIRRO", rs) + " - " + ConvertValue.ToString("CIDADE", rs) + "-" + ConvertValue.ToString("ESTADO", rs) + System.Environment.NewLine;
                info += "Fone: " + ConvertValue.ToString("FONE", rs);
            }
        }

        #endregion

        /// <summary>
        /// Walks the line one character at a time. Text outside tags is copied to info; text from
        /// '&lt;' up to '&gt;' (with the '&lt;' kept) is collected in tag and then dispatched.
        /// </summary>
        private void ProcessaTag(string linha)
        {
            string info = "";
            string tag = "";
            bool Tag = false;

            string cr = linha;

            for (int i = 0; i < cr.Length; i++)
            {
                Char ch = cr[i];
                if (ch.ToString() == "<")
                {
                    // Starting a new tag resets the collected text, so a '<' inside an unclosed
                    // tag restarts collection.
                    Tag = true;
                    tag = "";
                }

                if (!Tag)
                    info += ch.ToString();
                else
                {
                    if (ch.ToString() != ">")
                        tag += ch.ToString();
                    else
                    {
                        String arg = "";

                        // Anything after the first ':' becomes the argument; only the date and
                        // time handlers use it.
                        if (tag.IndexOf(":") >= 0)
                            arg = tag.Substring(tag.IndexOf(":") + 1);

                        // Data
                        if (tag.ToUpper().IndexOf("DATA") >= 0)
                        {
                            // Each keyword check is an independent substring test on the
                            // uppercased tag, including any item column list. A tag containing
                            // several keywords runs every matching handler in the order below.
                            this.tagData(ref info, arg);
                            // Tag is cleared only when a keyword matched. After an unrecognized
                            // tag, the remaining characters of the line keep going into tag and
                            // are not written.
                            Tag = false;
                        }

                        // Hora
                        if (tag.ToUpper().IndexOf("HORA") >= 0)
                        {
                            this.tagHora(ref info, arg);
                            Tag = false;
                        }

                        // Código
                        if (tag.ToUpper().IndexOf("CODIGO") >= 0)
                        {
                            this.tagCodigo(ref info);
                            Tag = false;
                        }

                        // Itens da venda
                        if (tag.ToUpper().IndexOf("LOOP:ITENS") >= 0)
                        {
                            this.tagItens(ref info, tag);
                            Tag = false;
                        }

                        // Observações                        
                        if (tag.ToUpper().IndexOf("OBS") >= 0)
                        {
                            this.tagObs(ref info);
                            Tag = false;
                        }

                        // Totalização
                        if (tag.ToUpper().IndexOf("TOTALIZACAO") >= 0)
                        {
                            this.tagTotal(ref info);
                            Tag = false;
                        }

                        // FORMAS DE PAGAMENTO
                        if (tag.ToUpper().IndexOf("FORMAS") >= 0)
                        {
                            this.tagFormas(ref info);
                            Tag = false;
                        }

                        // TROCO
                        if (tag.ToUpper().IndexOf("TROCO") >= 0)
                        {
                            this.tagTroco(ref info);
                            Tag = false;
                        }


                        // DADOS DO CLIENTE
                        if (tag.ToUpper().IndexOf("CLIENTE") >= 0)
                        {
                            this.tagCliente(ref info);
                            Tag = false;
                        }

                        // VENDEDORES
                        if (tag.ToUpper().IndexOf("VENDEDORES") >= 0)
                        {
                            this.tagVendedores(ref info);
                            Tag = false;
                        }

                        // Assinatura do cliente
                        if (tag.ToUpper().IndexOf("ASSCLI") >= 0)
                        {
                            this.tagAssCli(ref info);
                            Tag = false;
                        }

                        // Dados da empresa
                        if (tag.ToUpper().IndexOf("EMPRESA") >= 0)
                        {
                            this.tagEmpresa(ref info);
                            Tag = false;
                        }
                    }
                }
            }

            // A line whose output is empty is left out entirely, so the template's blank-producing
            // lines add no blank line.
            if (!String.IsNullOrEmpty(info))
                _Arq.Append(info + System.Environment.NewLine);
        }

        /// <summary>
        /// Cuts the value to two decimals without rounding by splitting its text on ','. For
        /// example, "12,3456" becomes "12,34". If the text has no comma, or fewer than two digits
        /// after it, an exception is thrown and caught, and the value is returned unchanged.
        /// </summary>
        public decimal TruncarValor(decimal Valor)
        {

            try
            {
                String ValorAjustado = Valor.ToString();
                String[] VarAux = ValorAjustado.Split(',');
                VarAux[1] = VarAux[1].Substring(0, 2);
                return ConvertValue.ToDecimal(VarAux[0] + "," + VarAux[1]);

            }
            catch
            {
                return Valor;
            }
        }

        /// <summary>
        /// Imprime pedido em DUAL
        /// </summary>
        public void Imprimir()
        {
            string cr;
            // The template path is _Modelo, and every line goes to _ItensModelo before processing
            // starts.
            Files.Read(_Modelo, ref _ItensModelo);

            // Montar arquivo a ser impresso
            foreach (string x in _ItensModelo)
            {
                // A line with '#' anywhere is skipped, a line without '<' is copied as is, and any
                // other line is expanded by ProcessaTag.
                cr = x;
                // Linha com "#" é ignorada
                if (cr.IndexOf("#") >= 0)
                {

                }
                // Linha sem tag
                else if (cr.IndexOf("<") == -1)
                    _Arq.Append(cr + System.Environment.NewLine);
                else
                {
                    this.ProcessaTag(cr);

                }
            }

            // Imprimir arquivo            
            DLL_NF.DualTimer = 100;
            // These static DLL_NF settings are assigned before the printer object is created, and
            // the line count comes from the Vendas parameters.
            DLL_NF.DualQtdeLinVenda = _par.Vendas.DualQtdeLinha;
            IT_OBJNF.IT_OBJNF impressora = new IT_OBJNF.IT_OBJNF();
            // The printer driver must be loaded for the configured model before IT_NF is used, and
            // the port opened before the text is sent.
            impressora.CarregarImpressoraNF(_par.Vendas.PedidoInterImprNF);
            impressora.IT_NF.AbrirPorta(_par.Vendas.PedidoItPorta);
            impressora.IT_NF.LinhaAberta(_Arq.ToString());
        }

        /// <summary>
        /// Entry point that checks a template path and an order code are given. If either is
        /// missing, it saves a log message and prints nothing.
        /// </summary>
        public static void Imprimir(DatabaseConnection aDatabase, dbUtils aDbUtils,
                        int aCodPedido, string aModelo)
        {
            LogEvents log = new LogEvents();
            if (!String.IsNullOrEmpty(aModelo))
            {
                if (aCodPedido!=0)
                {
                    dualReport x = new dualReport(aDatabase, aDbUtils, aCodPedido, aModelo);
                    x.Imprimir();
                }
                else
                    log.Save("Selecione um pedido antes de imprimir");
            }
            else
                log.Save("Selecione um arquivo de modelo antes de imprimir");
        }

    }
}
