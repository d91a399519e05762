/*
 * Handles a customer credit stored as a CREDITO_CLI header with CREDITO_CLI_ITEM rows. Open fills
 * Tab from the header and appends item rows to Itens; Save writes the header through the base
 * class's shared SqlAssistant and, on insert, each item under the header's new key. Apart from
 * Tab, CalculaQtdDevolvida sets QtdDevolvida, which AlteraEstoque adds to stock; GravaQtd and
 * AlteraEstoque write through Global.db rather than the base connection.
 */
using Draberix.Class;
using Draberix.Sql_Assistant;
using System.Collections.Generic;
using Draberix.Database;

namespace SOLNOREN
{
    public class bsCreditoCli : mdlCrud
    {
        public bsCreditoCli(Draberix.Database.DatabaseConnection adb, SqlAssistant asa)
            : base(adb, asa)
        {

        }

        private CreditoCli _Tab = new CreditoCli();
        public CreditoCli Tab
        {
            get
            {
                return _Tab;
            }
            set
            {
                _Tab = value;
            }
        }

        public decimal VlrItem { get; set; }

        private List<bsCREDITO_CLI_ITEM> _Itens = new List<bsCREDITO_CLI_ITEM>();
        public List<bsCREDITO_CLI_ITEM> Itens
        {
            get { return _Itens; }
            set { _Itens = value; }
        }
        
        public decimal QtdDevolucao { get; set; }

        /// <summary>
        /// Computed on each read and never stored or saved; for example QtdDevolucao 2 and VlrItem
        /// 7.50 give 15.00.
        /// </summary>
        public decimal TotalCredito
        {
            get
            {
                return QtdDevolucao * VlrItem;
            }
            
        }

        public int idx = 0;

        /// <summary>
        /// Set by CalculaQtdDevolvida and read by AlteraEstoque as the amount added to stock.
        /// </summary>
        public decimal QtdDevolvida {get;set;}
        
        /// <summary>
        /// Adds to Itens without clearing it, so calling Open twice duplicates entries. Every item
        /// row of the credit in ds1 is added, once per call.
        /// </summary>
        public override void Open(int id)
        {
            // When no header row matches, Tab and Itens are left as they were.
            System.Data.DataSet ds = base.db.AsDataset(@" Select * from CREDITO_CLI where IDCREDITOCLI = " + id);
            if ((ds.Tables.Count != 0) && (ds.Tables[0].Rows.Count != 0))
            {
                _Tab.IDCREDITOCLI = Draberix.Class.ConvertValue.ToInt("IDCREDITOCLI", ds);
                _Tab.CODCLI = Draberix.Class.ConvertValue.ToInt("CODCLI", ds);
                _Tab.CODUSUARIO = Draberix.Class.ConvertValue.ToInt("CODUSUARIO", ds);
                _Tab.VLRCREDITO = Draberix.Class.ConvertValue.ToDecimal("VLRCREDITO", ds);
                _Tab.DTEMISSAO = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", ds);
                _Tab.DTVALIDADE = Draberix.Class.ConvertValue.ToDateTime("DTVALIDADE", ds);
                _Tab.STATUS = Draberix.Class.ConvertValue.ToString("STATUS", ds);
                _Tab.BARRACREDITO = Draberix.Class.ConvertValue.ToString("BARRACREDITO", ds);
                System.Data.DataSet ds1 = base.db.AsDataset("SELECT * FROM CREDITO_CLI_ITEM WHERE IDCREDITOCLI = " + Tab.IDCREDITOCLI.ToString());
                for (int i = 0; (ds1.Tables.Count > 0) && (i < ds1.Tables[0].Rows.Count); i++)
                {
                    bsCREDITO_CLI_ITEM cci = new bsCREDITO_CLI_ITEM(base.db, base.sa);
                    cci.Tab.CODBARRA = Draberix.Class.ConvertValue.ToString("CODBARRA", i, ds1);
                    cci.Tab.IDCREDITOCLI = Draberix.Class.ConvertValue.ToInt("IDCREDITOCLI", i, ds1);
                    cci.Tab.IDCREDITOCLI_ITEM = Draberix.Class.ConvertValue.ToInt("IDCREDITOCLI_ITEM", i, ds1);
                    cci.Tab.QTDE = Draberix.Class.ConvertValue.ToDecimal("QTDE", i, ds1);
                    cci.Tab.VALOR = Draberix.Class.ConvertValue.ToDecimal("VALOR", i, ds1);
                    this.Itens.Add(cci);
                }
            }
        }

        public void Assign(bsCreditoCli bs)
        {
            _Tab.Assign(bs.Tab);
        }
        /// <summary>
        /// The assistant is also handed to items built by Open, so it is cleared first to drop
        /// fields from an earlier use. IDCREDITOCLI is added only on insert, so an update never
        /// rewrites the key.
        /// </summary>
        public override bool Save(Draberix.Sql_Assistant.enmCrud tp)
        {
            base.sa.Clear();
            base.sa.Table = "CREDITO_CLI";
            base.sa.AddField("CODCLI", _Tab.CODCLI);
            base.sa.AddField("CODUSUARIO", _Tab.CODUSUARIO);
            base.sa.AddField("VLRCREDITO", _Tab.VLRCREDITO);
            base.sa.AddField("DTEMISSAO", enmTypeDateField.FullDate, _Tab.DTEMISSAO);
            base.sa.AddField("DTVALIDADE", enmTypeDateField.FullDate, _Tab.DTVALIDADE);
            base.sa.AddField("STATUS", _Tab.STATUS);
            base.sa.AddField("BARRACREDITO", _Tab.BARRACREDITO);

            bool resp = false;
            if (tp == enmCrud.Insert)
            {
                int n;
                base.sa.AddField("IDCREDITOCLI", _Tab.IDCREDITOCLI);
                resp = base.sa.Insert(out n, "IDCREDITOCLI");
                // Tab takes the value Insert returns in n even when the insert failed.
                Tab.IDCREDITOCLI = n;
                // Items are written only after the header insert succeeds, each carrying the new
                // header key rather than its own IDCREDITOCLI.
                if (resp)
                {
                    bool result = true;
                    // A failing item does not stop the loop: with three items where the second
                    // fails, the first and third are still written and Save returns false.
                    for (int i = 0; i < _Itens.Count; i++)
                    {
                        // Cleared for each item, so that each one takes a key of its own.
                        base.sa.Clear();
                        base.sa.Table = "CREDITO_CLI_ITEM";
                        base.sa.AddField("CODBARRA", _Itens[i].Tab.CODBARRA);
                        base.sa.AddField("IDCREDITOCLI", Tab.IDCREDITOCLI);
                        base.sa.AddField("QTDE", _Itens[i].Tab.QTDE);
                        base.sa.AddField("VALOR", _Itens[i].Tab.VALOR);
                        // An item that is not written makes the save fail, as the header does.
                        result &= base.sa.Insert(out n, "IDCREDITOCLI_ITEM");
                    }
                    resp = result;
                }
            }
            else
            {
                // An update writes only the header columns; Itens are not written.
                resp =  base.sa.Update(" where IDCREDITOCLI = " + _Tab.IDCREDITOCLI.ToString());
            }
            return resp;
        }

        /// <summary>
        /// Stores the sum of the two amounts; for example 3 to return and 2 already returned give
        /// QtdDevolvida 5.
        /// </summary>
        public void CalculaQtdDevolvida(decimal aDevolver, decimal aQtdDevolvida)
        {
            QtdDevolvida = decimal.Zero;
            QtdDevolvida = aDevolver + aQtdDevolvida;
        }

        /// <summary>
        /// Writes QtdDevolver into QTD_DEVOLVIDA of the row in table Tabela whose column Key equals
        /// PrimaryKeyTable and whose CODBARRA matches. Tabela and Key are pasted into the SQL as
        /// names, while Codbarra is quoted; the update's result is not passed back.
        /// </summary>
        public void GravaQtd(string Codbarra, string Tabela, string Key, int PrimaryKeyTable, decimal TotItem, decimal QtdDevolver)
        {
            bool resp = false;
            SqlAssistant sa = new SqlAssistant(Global.db, Tabela);
            sa.Clear();

            sa.AddField("QTD_DEVOLVIDA", QtdDevolver);
            resp = sa.Update("WHERE " + Key + " = " + PrimaryKeyTable.ToString() + " AND CODBARRA = " + Global.dbu.QuotedStr(Codbarra));
        }

        /// <summary>
        /// Stock lives in CDPRODUTOS.ESTOATU when idEstoque is 0 and in CDESTOQUE.QTDE when it is
        /// above 0. The amount added is the QtdDevolvida property, so CalculaQtdDevolvida must run
        /// first: stock 10 and QtdDevolvida 5 write 15.
        /// </summary>
        public void AlteraEstoque (decimal idEstoque, string Codbarra, decimal QtdeDevolvida)
        {

            

            decimal QtdeEstoque;
            QtdeEstoque = decimal.Zero;
            string Tab = "";
            string Campo = "";

                if (idEstoque == 0)
                {
                    QtdeEstoque = Global.db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(Codbarra)).ToDecimal();
                    Tab = "CDPRODUTOS";
                    Campo = "ESTOATU";
                }
                else if (idEstoque > 0)
                {
                    QtdeEstoque = Global.db.SQL("SELECT QTDE FROM CDESTOQUE WHERE CODBARRA = " + Global.dbu.QuotedStr(Codbarra)).ToDecimal();
                    Tab = "CDESTOQUE";
                    Campo = "QTDE";
                }

                QtdeEstoque = QtdeEstoque + QtdDevolvida; 

            // The reads above run outside this try and can throw to the caller, while any failure
            // of the write is swallowed, leaving the caller no sign of it.
            try
            {
                bool resp = false;
                SqlAssistant sa = new SqlAssistant(Global.db, Tab);
                sa.Clear();

                sa.AddField(Campo, QtdeEstoque);
                resp = sa.Update("WHERE CODBARRA = " + Global.dbu.QuotedStr(Codbarra));
            }
            catch { }
        }
    }
}
