#pragma warning disable 1591

namespace Reports {
    /// <summary>
    /// Строго типизированная сущность, описывающая параметры компонента Stimulsoft.Report.Dictionary.StiSqlSource.
    /// </summary>
    public partial class Relatório {
        /// <summary>
        /// Typed row view over the DBBeldelin SQL source; each property reads the named column of
        /// the current row, so column names here must match those registered in the report
        /// dictionary.
        /// </summary>
        public class DBBeldelinDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {

            /// <summary>
            /// Binds to the connection named "DBBeldelinConnection"; the SQL command is assigned
            /// later, when the source connects.
            /// </summary>
            public DBBeldelinDataSource() : 
                    base("DBBeldelinConnection", "DBBeldelin", "DBBeldelin", "", false, false, 30) {
            }
            
            /// <summary>
            /// Group key: rows change group whenever this value changes, so input should arrive
            /// ordered by it.
            /// </summary>
            public virtual int CODGENERO {
                get {
                    // ChangeType is called with true, so a null or DBNull cell converts instead of
                    // throwing.
                    return ((int)(ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string GENERO {
                get {
                    return ((string)(ChangeType(this["GENERO"], typeof(string), true)));
                }
            }
            
            public virtual string CODPROD {
                get {
                    return ((string)(ChangeType(this["CODPROD"], typeof(string), true)));
                }
            }
            
            public virtual string DESCRICAO {
                get {
                    return ((string)(ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual string UNIDADE {
                get {
                    return ((string)(ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            
            public virtual string QTDE_FORMATADA {
                get {
                    return ((string)(ChangeType(this["QTDE_FORMATADA"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// QTDE feeds the per-category sum printed in the group footer.
            /// </summary>
            public virtual decimal QTDE {
                get {
                    return ((decimal)(ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            
            public virtual string LINHA {
                get {
                    return ((string)(ChangeType(this["LINHA"], typeof(string), true)));
                }
            }
            
            public virtual string TITULO {
                get {
                    return ((string)(ChangeType(this["TITULO"], typeof(string), true)));
                }
            }
            
            public virtual string CABECALHO {
                get {
                    return ((string)(ChangeType(this["CABECALHO"], typeof(string), true)));
                }
            }
        }
    }
}

#pragma warning restore 1591
