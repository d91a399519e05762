/*
 * Supplies the data for a Stimulsoft order report: five SQL data sources on one named connection,
 * the event handlers that write their query text, and typed wrappers over their rows. CodigoPedido
 * turns CODIGO into a plain integer string. GetPedido_SqlCommand, GetPedidoItem_SqlCommand and
 * GetPedidoFormaPgto_SqlCommand splice that string into the Pedido, PedidoItem and PedidoFormaPgto
 * queries, while the Clientes and Empresa queries have no filter. A filtered query only reflects
 * the current CODIGO after its handler has run. Column names in the SELECT lists must match the
 * names that the data-source and parent-relation properties read.
 */
namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Normalises the order code before it goes into SQL text. The CODIGO value is turned into
        /// a string, parsed as a 64-bit integer with NumberStyles.Integer under the invariant
        /// culture, and printed back the same way. For example, " 0042 " parses to 42 and returns
        /// "42", and "-7" returns "-7". Text with letters, separators or decimals throws
        /// FormatException, and a value beyond the long range throws OverflowException, so only a
        /// plain integer reaches the WHERE clauses.
        /// </summary>
        private string CodigoPedido()
        {
            // Using the invariant culture for both parsing and printing keeps culture-specific
            // signs and digit grouping out of the result. The text is therefore a valid numeric
            // SQL literal whatever culture the thread runs under.
            return long.Parse(ToString(CODIGO), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Rebuilds the order header query each time it runs, so the current CODIGO is read at that
        /// moment. The query returns the pedido row whose codpedido equals the normalised code. For
        /// example, code " 42" makes the text end with "codpedido = 42". PedidoDataSource and both
        /// order relation wrappers read its eight selected columns by name.
        /// </summary>
        public void GetPedido_SqlCommand(object sender, System.EventArgs e) {
            // The code is appended without quotes, which works only because CodigoPedido has
            // reduced it to digits and an optional sign.
            Pedido.SqlCommand = "select\r\n\tcodpedido, dtemissao, hremissao,\r\n\tcodcli, codforma, codcond, vlrtotal, obs\r\n  from \r\n      pedido\r\n\t\t   \r\nwhere\r\n   codpedido = "+CodigoPedido()+"";
        }
        
        /// <summary>
        /// Loads the order's items together with a name taken from the collaborator record. Each
        /// item joins CDVENDEDORES on CODVENDEDOR, then CDCOLABORADORES on IDCDCOLABORADORES, and
        /// COL.NOME becomes the NOME column. Both joins are inner, so an item whose seller row or
        /// collaborator row has no match is dropped from the result rather than shown with a blank
        /// name.
        /// </summary>
        public void GetPedidoItem_SqlCommand(object sender, System.EventArgs e) {
            // The literal passes through the report's ToString before the code is appended. The
            // filter uses the same normalised code as the header query, so items and header
            // describe the same order.
            PedidoItem.SqlCommand = ToString("SELECT \r\n\tITEM.CODPEDIDOITEM, ITEM.CODPEDIDO, ITEM.CODBARRA, ITEM.CODPROD, ITEM.DESCRICAO, ITEM.QTDE, \r\n\tITEM.UNIDADE, ITEM.PRECOVENDBRUTO, \r\n\tITEM.TOTALITEM, ITEM.VLRDESC,\r\n\tITEM.VLRACRES, COL.NOME, ITEM.OBS\r\n   FROM PEDIDOITEM ITEM\r\n\t\t   \r\nINNER JOIN CDVENDEDORES VEND ON\r\n           ITEM.CODVENDEDOR = VEND.CODVENDEDOR\r\n   \r\nINNER JOIN CDCOLABORADORES COL ON\r\n           VEND.IDCDCOLABORADORES = COL.IDCDCOLABORADORES\r\n\r\nwhere\r\n   codpedido = ")+CodigoPedido()+"";
        }
        
        /// <summary>
        /// Lists the order's payment lines with the descriptions of their form and condition, plus
        /// any matching lanc_fin entries. The outer join keeps a payment line that has no entry,
        /// leaving nrtitulo, dtvenc and VLRTITULO null. When several entries match on order, form
        /// and the fixed 'P' and 'C' flags, the payment line appears once per entry.
        /// </summary>
        public void GetPedidoFormaPgto_SqlCommand(object sender, System.EventArgs e) {
            // The CASE prefers VLR_SEMTXADM and falls back to FIN.VLRTITULO when that column is
            // null or zero. VLR_SEMTXADM 95 with VLRTITULO 100 yields 95, while a null or 0 with
            // VLRTITULO 100 yields 100. Both tables supply a column named descricao, and the
            // aliases formapgto and condicao keep the two apart as FORMAPGTO and CONDICAO.
            PedidoFormaPgto.SqlCommand = ToString("select pedforma.codpedido, pedforma.codforma, pedforma.codcond,\r\n\t   forma.descricao as formapgto, \r\n\t   cond.descricao as condicao,\r\n\t   pedforma.vlrformapgto,\r\n\t   fin.nrtitulo, fin.dtvenc, \r\n\tcase isnull(FIN.VLR_SEMTXADM, 0)\r\n     when 0 then FIN.VLRTITULO\r\n     else FIN.VLR_SEMTXADM end as VLRTITULO\r\n\t\r\n   from pedidoformapgto pedforma\r\n\t\r\ninner join cdformapgto forma on\r\n\t       forma.codforma = pedforma.codforma\r\n\r\ninner join cdcondpgto cond on\r\n           cond.codcond = pedforma.codcond\r\n\r\nleft outer join lanc_fin fin on\r\n           fin.idref = pedforma.codpedido and\r\n\t\t   fin.idlanctelas = 'P' and           \r\n           fin.tipotrans = 'C' and\r\n           fin.codforma = pedforma.codforma\r\n\t\t   \r\nwhere\r\n   codpedido = ")+CodigoPedido()+"";
        }
        
        /// <summary>
        /// Fetches every client with no filter on the order. A single order's client is reached
        /// through the RelationClientes parent relation that order rows expose, not by narrowing
        /// this query.
        /// </summary>
        public void GetClientes_SqlCommand(object sender, System.EventArgs e) {
            // The seventeen selected columns correspond one for one to the properties of
            // ClientesDataSource and ParentRelationClientesRelation. A renamed or removed column
            // here must be changed there too.
            Clientes.SqlCommand = ToString("SELECT CLI.CODCLI, CLI.RAZAOSOCIAL, CLI.FANTASIA, CLI.TIPOJURFIS, CLI.CNPJ, CLI.IE, CLI.CPF, CLI.RG,\r\n\t   CLI.ENDENTRG, CLI. BAIRROENTRG, CLI.CIDADEENTRG, CLI.CEPENTRG, CLI.ESTADOENTRG,\r\n\t   CLI.CONTATO, CLI.FONE, CLI.FONE2,CLI.NRCASAENTR\r\n   FROM CDCLIENTES CLI");
        }
        
        /// <summary>
        /// Reads the company details with no WHERE clause, so every row of empresa is returned.
        /// EmpresaDataSource reads its ten columns by name.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e) {
            Empresa.SqlCommand = "select fantasia, razaosocial, cnpj, ie, fone, endereco, cidade,\r\n       bairro, estado, email\r\n   from\r\n     empresa";
        }
        #region DataSourceRelations

        /// <summary>
        /// Typed view over a client row reached through RelationClientes. It wraps the StiDataRow
        /// it is given and exposes the same seventeen client columns as ClientesDataSource, each
        /// looked up by name on that row.
        /// </summary>
        public class ParentRelationClientesRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// The body is empty, so every column read goes through the base row that came from
            /// GetParentData.
            /// </summary>
            public ParentRelationClientesRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            /// <summary>
            /// Every getter in these classes follows one pattern. It indexes the row by column
            /// name, converts the value with StiReport.ChangeType to the declared type, then casts.
            /// The nested casts repeat the same cast.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
                    // The indexer name must match the CODCLI column selected by the Clientes query
                    // for the value to come from that column.
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true))));
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true))));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true))));
                }
            }
            public virtual string TIPOJURFIS
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOJURFIS"], typeof(string), true))));
                }
            }
            public virtual string CNPJ
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true))));
                }
            }
            public virtual string IE
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true))));
                }
            }
            public virtual string CPF
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CPF"], typeof(string), true))));
                }
            }
            public virtual string RG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["RG"], typeof(string), true))));
                }
            }
            public virtual string ENDENTRG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true))));
                }
            }
            public virtual string BAIRROENTRG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true))));
                }
            }
            public virtual string CIDADEENTRG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true))));
                }
            }
            public virtual string CEPENTRG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true))));
                }
            }
            public virtual string ESTADOENTRG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["ESTADOENTRG"], typeof(string), true))));
                }
            }
            public virtual string CONTATO
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CONTATO"], typeof(string), true))));
                }
            }
            public virtual string FONE
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true))));
                }
            }
            public virtual string FONE2
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["FONE2"], typeof(string), true))));
                }
            }
            /// <summary>
            /// NRCASAENTR is the last column of the Clientes SELECT, so this property list ends
            /// where that query does.
            /// </summary>
            public virtual string NRCASAENTR
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTR"], typeof(string), true))));
                }
            }

        }

        /// <summary>
        /// Wraps a parent row holding the order header columns of the Pedido query. PedidoFormaPgto
        /// rows return it from RelationPedido, which gives a payment line access to its order and,
        /// one step further, to that order's client.
        /// </summary>
        public class ParentRelationPedidoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationPedidoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true))));
                }
            }
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)(((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true))));
                }
            }
            /// <summary>
            /// HREMISSAO is the only nullable type in the header. Casting a null ChangeType result
            /// to TimeSpan? gives an empty value, so a header with no emission time can still be
            /// read.
            /// </summary>
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return (System.Nullable<System.TimeSpan>)(((System.Nullable<System.TimeSpan>)(Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true))));
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true))));
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true))));
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true))));
                }
            }
            /// <summary>
            /// The order total is read as decimal, matching the money columns in the other sources.
            /// </summary>
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true))));
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true))));
                }
            }
            /// <summary>
            /// Chains one level further up. GetParentData fetches the RelationClientes parent of
            /// this order row, and a new wrapper is built on every access. Callers reading several
            /// client fields can keep the returned object instead of walking the relation again
            /// each time.
            /// </summary>
            public virtual ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new ParentRelationClientesRelation(GetParentData("RelationClientes"));
                }
            }


        }

        /// <summary>
        /// Carries the same header columns and client link as ParentRelationPedidoRelation but is
        /// reached from item rows through RelationPedItem. Because each relation has its own class,
        /// a column added to the Pedido query must be added to both wrappers.
        /// </summary>
        public class ParentRelationPedItemRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRelationPedItemRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true))));
                }
            }
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)(((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true))));
                }
            }
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return (System.Nullable<System.TimeSpan>)(((System.Nullable<System.TimeSpan>)(Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true))));
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true))));
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true))));
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true))));
                }
            }
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true))));
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true))));
                }
            }
            /// <summary>
            /// From an item, RelationPedItem.RelationClientes walks two relations up, reaching the
            /// client of the item's order.
            /// </summary>
            public virtual ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new ParentRelationClientesRelation(GetParentData("RelationClientes"));
                }
            }
        }

        #endregion

        #region DataSources

        /// <summary>
        /// Order header source, opened on the DBBeldelinConnection connection with Pedido as both
        /// name and alias. GetPedido_SqlCommand supplies its query text. The remaining constructor
        /// arguments are identical for all five sources.
        /// </summary>
        public class PedidoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PedidoDataSource() : 
                    base("DBBeldelinConnection", "Pedido", "Pedido", "", true, false, 30)
            {
            }
            /// <summary>
            /// The properties follow the Pedido SELECT list in the same order. CODPEDIDO through
            /// CODCOND are converted to int, so they must hold whole numbers.
            /// </summary>
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true))));
                }
            }
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)(((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true))));
                }
            }
            /// <summary>
            /// Declared as TimeSpan? like the wrappers, so a missing emission time reads as no
            /// value.
            /// </summary>
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return (System.Nullable<System.TimeSpan>)(((System.Nullable<System.TimeSpan>)(Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true))));
                }
            }
            public virtual int CODCLI
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true))));
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true))));
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true))));
                }
            }
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true))));
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true))));
                }
            }
            /// <summary>
            /// Lets a header row read its client directly, for example
            /// Pedido.RelationClientes.RAZAOSOCIAL. The relation name passed to GetParentData must
            /// match the relation defined for the report.
            /// </summary>
            public virtual ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new ParentRelationClientesRelation(GetParentData("RelationClientes"));
                }
            }
        }

        /// <summary>
        /// Item source filled by GetPedidoItem_SqlCommand, with one row for each item of the order
        /// that survives the two inner joins. Its thirteen properties match the thirteen selected
        /// columns.
        /// </summary>
        public class PedidoItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PedidoItemDataSource() : 
                    base("DBBeldelinConnection", "PedidoItem", "PedidoItem", "", true, false, 30)
            {
            }
            public virtual int CODPEDIDOITEM
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDOITEM"], typeof(int), true))));
                }
            }
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true))));
                }
            }
            public virtual string CODBARRA
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true))));
                }
            }
            public virtual int CODPROD
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPROD"], typeof(int), true))));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true))));
                }
            }
            /// <summary>
            /// Quantities and amounts are read as decimal, so a fractional quantity such as 1.5
            /// keeps its exact value instead of being rounded.
            /// </summary>
            public virtual decimal QTDE
            {
                get
                {
                    return (decimal)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true))));
                }
            }
            public virtual string UNIDADE
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true))));
                }
            }
            public virtual decimal PRECOVENDBRUTO
            {
                get
                {
                    return (decimal)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOVENDBRUTO"], typeof(decimal), true))));
                }
            }
            public virtual decimal TOTALITEM
            {
                get
                {
                    return (decimal)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true))));
                }
            }
            public virtual decimal VLRDESC
            {
                get
                {
                    return (decimal)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true))));
                }
            }
            public virtual decimal VLRACRES
            {
                get
                {
                    return (decimal)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true))));
                }
            }
            /// <summary>
            /// NOME comes from the collaborator joined through the item's seller, not from
            /// PEDIDOITEM itself.
            /// </summary>
            public virtual string NOME
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true))));
                }
            }
            public virtual string OBS
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true))));
                }
            }
            /// <summary>
            /// Gives each item access to its order header through RelationPedItem, and from there
            /// to the client.
            /// </summary>
            public virtual ParentRelationPedItemRelation RelationPedItem
            {
                get
                {
                    return new ParentRelationPedItemRelation(GetParentData("RelationPedItem"));
                }
            }
        }

        /// <summary>
        /// Payment-line source filled by GetPedidoFormaPgto_SqlCommand. A payment line appears once
        /// per matching lanc_fin entry, or once with empty entry columns when no entry matches.
        /// </summary>
        public class PedidoFormaPgtoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PedidoFormaPgtoDataSource() : 
                    base("DBBeldelinConnection", "PedidoFormaPgto", "PedidoFormaPgto", "", true, false, 30)
            {
            }
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true))));
                }
            }
            public virtual int CODFORMA
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true))));
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true))));
                }
            }
            /// <summary>
            /// FORMAPGTO and CONDICAO are the query aliases over the descricao columns of
            /// cdformapgto and cdcondpgto.
            /// </summary>
            public virtual string FORMAPGTO
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["FORMAPGTO"], typeof(string), true))));
                }
            }
            public virtual string CONDICAO
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CONDICAO"], typeof(string), true))));
                }
            }
            /// <summary>
            /// VLRFORMAPGTO is the amount stored on the payment line itself. VLRTITULO, by
            /// contrast, is the amount of a single financial entry, so the two differ when a line
            /// is split across several entries.
            /// </summary>
            public virtual decimal VLRFORMAPGTO
            {
                get
                {
                    return (decimal)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRFORMAPGTO"], typeof(decimal), true))));
                }
            }
            /// <summary>
            /// NRTITULO, DTVENC and VLRTITULO come from the left-joined lanc_fin row and are empty
            /// when no entry matched.
            /// </summary>
            public virtual string NRTITULO
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRTITULO"], typeof(string), true))));
                }
            }
            public virtual System.DateTime DTVENC
            {
                get
                {
                    return (System.DateTime)(((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTVENC"], typeof(System.DateTime), true))));
                }
            }
            /// <summary>
            /// Holds the computed CASE value. It is VLR_SEMTXADM when that is non-zero and
            /// FIN.VLRTITULO otherwise, so 95 and 100 read as 95, while 0 and 100 read as 100.
            /// </summary>
            public virtual decimal VLRTITULO
            {
                get
                {
                    return (decimal)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTITULO"], typeof(decimal), true))));
                }
            }
            /// <summary>
            /// Reaches the payment line's order header through RelationPedido, returning a new
            /// ParentRelationPedidoRelation on each access.
            /// </summary>
            public virtual ParentRelationPedidoRelation RelationPedido
            {
                get
                {
                    return new ParentRelationPedidoRelation(GetParentData("RelationPedido"));
                }
            }  

            
        }

        /// <summary>
        /// Client source filled by GetClientes_SqlCommand with all clients. Its properties mirror
        /// ParentRelationClientesRelation, which is the form used when a client is reached from an
        /// order.
        /// </summary>
        public class ClientesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ClientesDataSource() : 
                    base("DBBeldelinConnection", "Clientes", "Clientes", "", true, false, 30)
            {
            }
            /// <summary>
            /// CODCLI is the only client column converted to int; every other client field is read
            /// as a string.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
                    return (int)(((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true))));
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true))));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true))));
                }
            }
            public virtual string TIPOJURFIS
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOJURFIS"], typeof(string), true))));
                }
            }
            public virtual string CNPJ
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true))));
                }
            }
            public virtual string IE
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true))));
                }
            }
            public virtual string CPF
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CPF"], typeof(string), true))));
                }
            }
            public virtual string RG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["RG"], typeof(string), true))));
                }
            }
            public virtual string ENDENTRG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true))));
                }
            }
            public virtual string BAIRROENTRG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true))));
                }
            }
            public virtual string CIDADEENTRG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true))));
                }
            }
            public virtual string CEPENTRG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true))));
                }
            }
            public virtual string ESTADOENTRG
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["ESTADOENTRG"], typeof(string), true))));
                }
            }
            public virtual string CONTATO
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CONTATO"], typeof(string), true))));
                }
            }
            public virtual string FONE
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true))));
                }
            }
            public virtual string FONE2
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["FONE2"], typeof(string), true))));
                }
            }
            public virtual string NRCASAENTR
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTR"], typeof(string), true))));
                }
            }
        }

        /// <summary>
        /// Company source filled by GetEmpresa_SqlCommand. It has no relation property, so its
        /// columns are read on their own rather than through an order.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("DBBeldelinConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            public virtual string FANTASIA
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true))));
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true))));
                }
            }
            public virtual string CNPJ
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true))));
                }
            }
            public virtual string IE
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true))));
                }
            }
            public virtual string FONE
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true))));
                }
            }
            public virtual string ENDERECO
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDERECO"], typeof(string), true))));
                }
            }
            public virtual string CIDADE
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADE"], typeof(string), true))));
                }
            }
            public virtual string BAIRRO
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRRO"], typeof(string), true))));
                }
            }
            public virtual string ESTADO
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["ESTADO"], typeof(string), true))));
                }
            }
            /// <summary>
            /// EMAIL is the last column of the Empresa query, and the ten properties here match its
            /// ten selected columns.
            /// </summary>
            public virtual string EMAIL
            {
                get
                {
                    return (string)(((string)(Stimulsoft.Report.StiReport.ChangeType(this["EMAIL"], typeof(string), true))));
                }
            }
        }
        #endregion
    }
}
