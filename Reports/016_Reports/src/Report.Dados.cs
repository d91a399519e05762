/*
 * Builds the typed data layer of a Stimulsoft report with seven SQL-backed data sources (Pedido,
 * PedidoItem, PedidoFormaPgto, Clientes, FormaPagto, CondPagto, Empresa) and five wrappers that
 * give typed access to a parent row reached through a named relation. Every column accessor reads
 * a value by column name from the current row, passes it through StiReport.ChangeType and then
 * casts it to the declared type. Relation properties call GetParentData with a relation name and
 * wrap the row that comes back, so a chain such as PedidoItem to Pedido to Clientes is walked one
 * hop at a time. All seven sources are constructed with an empty command string, and two handlers
 * at the top assign fixed SELECT text to CondPagto and Empresa.
 */
namespace Reports
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms; 
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    public partial class Report : Stimulsoft.Report.StiReport 
    {
        
        /// <summary>
        /// Overwrites CondPagto's SqlCommand with a fixed query and ignores both sender and e, so
        /// calling it more than once leaves the same text in place. The two selected columns,
        /// codcond and descricao, are the ones CondPagtoDataSource reads back as CODCOND and
        /// DESCRICAO. Changing the select list therefore means changing those accessors too.
        /// </summary>
        public void GetCondPagto_SqlCommand(object sender, System.EventArgs e)
        {
            // The verbatim string keeps its line break and leading spaces, which SQL treats as
            // whitespace. With no where or order clause, every row of cdcondpgto is returned in
            // whatever order the database produces.
            CondPagto.SqlCommand = @"select codcond, descricao
   from cdcondpgto";
        }
        
        /// <summary>
        /// Overwrites Empresa's SqlCommand in the same way as the handler above. The ten selected
        /// columns match the ten accessors of EmpresaDataSource name for name, from fantasia
        /// through email. A column added here without a matching accessor cannot be read through
        /// that class, and an accessor for a column missing here has nothing to read.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // No where clause is applied, so every row of the empresa table comes back, not just
            // one.
            Empresa.SqlCommand = @"select fantasia, razaosocial, cnpj, ie, fone, endereco, cidade,
       bairro, estado, email
   from
     empresa";
        }
        
        #region DataRelation Methods

        #region PedidoFormaPgto Relations

        
        /// <summary>
        /// Typed view of the parent row reached from a PedidoFormaPgto row through the relation
        /// named RelationFormaPgto. It exposes the same two columns as FormaPagtoDataSource. An
        /// instance only holds the row handed to it, and a new one is created on each read of
        /// PedidoFormaPgtoDataSource.RelationFormaPgto.
        /// </summary>
        public class ParentRelationFormaPgtoRelation : Stimulsoft.Report.Dictionary.StiDataRow 
        {
            /// <summary>
            /// Passes the row straight to the base class, and every accessor below reads through
            /// the base indexer. No column check happens here, so a wrong relation or column name
            /// only surfaces when a property is read.
            /// </summary>
            public ParentRelationFormaPgtoRelation (Stimulsoft.Report.Dictionary.StiDataRow dataRow):
                base(dataRow)
            {
                
            }
            
            /// <summary>
            /// ChangeType converts the raw column value to int, and the (int) cast then unboxes the
            /// result. If the conversion yields null, the unboxing throws a NullReferenceException,
            /// so this accessor needs a value in the column.
            /// </summary>
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            
            /// <summary>
            /// Unlike the int accessors, a cast to string accepts null, so a null result reaches
            /// the caller as null instead of throwing.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }
        
        #endregion PedidoFormaPgto Relations

        #region PedidoFormaPgto Relations

        
        /// <summary>
        /// Typed view of the parent row reached from a PedidoFormaPgto row through
        /// RelationCondicao. Its two columns mirror CondPagtoDataSource, whose query text is set by
        /// GetCondPagto_SqlCommand.
        /// </summary>
        public class ParentRelationCondicaoRelation : Stimulsoft.Report.Dictionary.StiDataRow 
        {
            public ParentRelationCondicaoRelation (Stimulsoft.Report.Dictionary.StiDataRow dataRow):
                base(dataRow)
            {
                
            }
            
            /// <summary>
            /// The unboxing cast needs a converted int, so a null result throws here rather than
            /// returning a default.
            /// </summary>
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }
        
        #endregion PedidoFormaPgto Relations

        #region Pedido Relations

        
        /// <summary>
        /// Typed view of a Clientes parent row, with the same seventeen columns as
        /// ClientesDataSource in the same order. Three properties build it:
        /// PedidoDataSource.RelationClientes and the RelationClientes members of
        /// ParentRelationPedItemRelation and ParentRelationPedFormaRelation, each with the relation
        /// name "RelationClientes". A column added to ClientesDataSource is not reachable through a
        /// relation until it is added here as well.
        /// </summary>
        public class ParentRelationClientesRelation : Stimulsoft.Report.Dictionary.StiDataRow 
        {
            public ParentRelationClientesRelation (Stimulsoft.Report.Dictionary.StiDataRow dataRow):
                base(dataRow)
            {
                
            }
            
            /// <summary>
            /// CODCLI is the only value-type accessor in this class; the other sixteen return
            /// strings and pass null through instead of throwing.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// Returned as the raw stored string. Nothing in this class interprets it or picks
            /// between the CNPJ/IE and CPF/RG pairs based on it.
            /// </summary>
            public virtual string TIPOJURFIS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["TIPOJURFIS"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// Read as a string with no formatting or validation, so any mask shown in the report
            /// has to be applied by the caller.
            /// </summary>
            public virtual string CNPJ
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true);
                }
            }
            
            public virtual string IE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// Like CNPJ, returned as whatever string the conversion produces.
            /// </summary>
            public virtual string CPF
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CPF"], typeof(string), true);
                }
            }
            
            public virtual string RG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RG"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// ENDENTRG and the five address-like accessors after it are each read on their own;
            /// nothing here joins them into one line.
            /// </summary>
            public virtual string ENDENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true);
                }
            }
            
            public virtual string BAIRROENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true);
                }
            }
            
            public virtual string CIDADEENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true);
                }
            }
            
            public virtual string CEPENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true);
                }
            }
            
            public virtual string ESTADOENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ESTADOENTRG"], typeof(string), true);
                }
            }
            
            public virtual string CONTATO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CONTATO"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// FONE and FONE2 are independent columns, and neither falls back to the other when
            /// empty.
            /// </summary>
            public virtual string FONE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true);
                }
            }
            
            public virtual string FONE2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FONE2"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// Declared as string, so any value stored in this column is handed back without
            /// conversion to a number.
            /// </summary>
            public virtual string NRCASAENTR
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTR"], typeof(string), true);
                }
            }
        }
        
        #endregion Pedido Relations

        #region PedidoItem Relations

        
        /// <summary>
        /// Typed view of the parent row reached from a PedidoItem row through RelationPedItem. Its
        /// eight column accessors match those of PedidoDataSource, and its own RelationClientes
        /// allows a second hop. For example, item row → RelationPedItem gives the related Pedido
        /// row with its CODPEDIDO and VLRTOTAL, then → RelationClientes gives that row's Clientes
        /// parent.
        /// </summary>
        public class ParentRelationPedItemRelation : Stimulsoft.Report.Dictionary.StiDataRow 
        {
            public ParentRelationPedItemRelation (Stimulsoft.Report.Dictionary.StiDataRow dataRow):
                base(dataRow)
            {
                
            }
            
            /// <summary>
            /// The unboxing cast needs a converted int, so a null key throws instead of reading as
            /// 0.
            /// </summary>
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            
            /// <summary>
            /// Cast to a non-nullable DateTime, so a null date that ChangeType does not turn into a
            /// DateTime throws on unboxing.
            /// </summary>
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            
            /// <summary>
            /// Declared as Nullable&lt;TimeSpan&gt;, so a null result casts cleanly to a value
            /// without HasValue. Readers must check that before using .Value.
            /// </summary>
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return (System.Nullable<System.TimeSpan>)Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true);
                }
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            
            /// <summary>
            /// Read as the stored decimal. Nothing here sums the PedidoItem rows to produce it.
            /// </summary>
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            
            public virtual string OBS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true);
                }
            }
            /// <summary>
            /// A second relation lookup, made from the parent row this wrapper holds. Each read
            /// calls GetParentData and allocates a new wrapper, so an expression that reads several
            /// client fields repeats the lookup once per field. The string must match the relation
            /// name exactly.
            /// </summary>
            public virtual Reports.Report.ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new Reports.Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
}
        
        #endregion PedidoItem Relations

        #region PedidoFormaPgto Relations

        
        /// <summary>
        /// Same eight Pedido columns and RelationClientes hop as ParentRelationPedItemRelation, but
        /// built from a PedidoFormaPgto row through RelationPedForma. The two classes are separate
        /// types, so a change to one is not seen by the other.
        /// </summary>
        public class ParentRelationPedFormaRelation : Stimulsoft.Report.Dictionary.StiDataRow 
        {
            public ParentRelationPedFormaRelation (Stimulsoft.Report.Dictionary.StiDataRow dataRow):
                base(dataRow)
            {
                
            }
            
            /// <summary>
            /// As in the other wrappers, the int unboxing throws on a null conversion result.
            /// </summary>
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            
            /// <summary>
            /// A null value comes back as an empty Nullable&lt;TimeSpan&gt; instead of throwing.
            /// </summary>
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return (System.Nullable<System.TimeSpan>)Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true);
                }
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            
            public virtual string OBS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true);
                }
            }
            /// <summary>
            /// Lets a PedidoFormaPgto row reach its Clientes row in two hops: RelationPedForma,
            /// then this property.
            /// </summary>
            public virtual Reports.Report.ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new Reports.Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
}
        
        #endregion PedidoFormaPgto Relations

        #endregion DataRelation Methods

        #region DataSources
        
        
        /// <summary>
        /// Top-level typed source over the Pedido rows. The accessors read the current row of this
        /// source, and RelationClientes reaches the matching Clientes row. Its eight columns are
        /// duplicated in ParentRelationPedItemRelation and ParentRelationPedFormaRelation, so a
        /// column change here has to be made in three places.
        /// </summary>
        public class PedidoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource 
        {
            
            /// <summary>
            /// All seven sources are bound to the connection named DBBeldelinConnection, so
            /// renaming that connection means changing every constructor.
            /// </summary>
            public PedidoDataSource () 
                    : 
                    base("DBBeldelinConnection", "Pedido", "Pedido", "", true, false, 30)
            {
            }

            #region ComplexProps
            
            /// <summary>
            /// The same column name is exposed by PedidoItemDataSource and
            /// PedidoFormaPgtoDataSource, and by both Pedido-shaped relation wrappers.
            /// </summary>
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }
            
            /// <summary>
            /// Nullable, unlike DTEMISSAO, so a missing time reads as an empty value instead of
            /// throwing.
            /// </summary>
            public virtual System.Nullable<System.TimeSpan> HREMISSAO
            {
                get
                {
                    return (System.Nullable<System.TimeSpan>)Stimulsoft.Report.StiReport.ChangeType(this["HREMISSAO"], typeof(System.Nullable<System.TimeSpan>), true);
                }
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            
            /// <summary>
            /// Taken directly from the column; this class computes nothing from item or payment
            /// rows.
            /// </summary>
            public virtual decimal VLRTOTAL
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true);
                }
            }
            
            public virtual string OBS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true);
                }
            }
            #endregion ComplexProps

            #region Relations
            /// <summary>
            /// Builds a fresh ParentRelationClientesRelation around whatever GetParentData returns
            /// for "RelationClientes" on the current row. Repeated reads repeat the lookup.
            /// </summary>
            public virtual Reports.Report.ParentRelationClientesRelation RelationClientes
            {
                get
                {
                    return new Reports.Report.ParentRelationClientesRelation(this.GetParentData("RelationClientes"));
                }
            }
            #endregion Relations
        }
        
        /// <summary>
        /// Typed source over PedidoItem rows. It has eleven column accessors and one relation,
        /// RelationPedItem, back to the Pedido-shaped parent.
        /// </summary>
        public class PedidoItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource 
        {
            
            /// <summary>
            /// As with the other sources, the command string passed here is empty, and neither
            /// handler at the top of the class assigns one for this source.
            /// </summary>
            public PedidoItemDataSource () 
                    : 
                    base("DBBeldelinConnection", "PedidoItem", "PedidoItem", "", true, false, 30)
            {
            }

            #region ComplexProps
            
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            
            /// <summary>
            /// Kept as a string, so a code is not converted to a number here.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }

            /// <summary>
            /// CODPROD is read alongside CODBARRA and DESCRICAO; nothing here relates them to one
            /// another.
            /// </summary>
            public virtual int CODPROD
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPROD"], typeof(int), true);
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// Declared decimal, so quantities with a fractional part are carried through
            /// unchanged.
            /// </summary>
            public virtual decimal QTDE
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true);
                }
            }
            
            public virtual string UNIDADE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// PRECOVENDBRUTO, TOTALITEM, VLRDESC and VLRACRES are four separate reads. The class
            /// does not check or derive TOTALITEM from the other three, so any arithmetic shown in
            /// the report is done elsewhere.
            /// </summary>
            public virtual decimal PRECOVENDBRUTO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PRECOVENDBRUTO"], typeof(decimal), true);
                }
            }
            
            public virtual decimal TOTALITEM
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true);
                }
            }
            
            public virtual decimal VLRDESC
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRDESC"], typeof(decimal), true);
                }
            }
            
            public virtual decimal VLRACRES
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRACRES"], typeof(decimal), true);
                }
            }
            
            /// <summary>
            /// Read as a plain string from the item row itself, not through a relation.
            /// </summary>
            public virtual string NOME
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NOME"], typeof(string), true);
                }
            }
            #endregion ComplexProps

            #region Relations
            /// <summary>
            /// Wraps the Pedido-shaped parent of the current item row. Each read calls
            /// GetParentData("RelationPedItem") and allocates a new wrapper.
            /// </summary>
            public virtual Reports.Report.ParentRelationPedItemRelation RelationPedItem
            {
                get
                {
                    return new Reports.Report.ParentRelationPedItemRelation(this.GetParentData("RelationPedItem"));
                }
            }
            #endregion Relations
        }
        
        /// <summary>
        /// Typed source over PedidoFormaPgto rows. It is the only source with three relations:
        /// RelationFormaPgto and RelationCondicao give the descriptions for its CODFORMA and
        /// CODCOND, and RelationPedForma gives the Pedido-shaped parent with its own hop to
        /// Clientes.
        /// </summary>
        public class PedidoFormaPgtoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource 
        {
            
            public PedidoFormaPgtoDataSource () 
                    : 
                    base("DBBeldelinConnection", "PedidoFormaPgto", "PedidoFormaPgto", "", true, false, 30)
            {
            }

            #region ComplexProps
            
            public virtual int CODPEDIDO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPEDIDO"], typeof(int), true);
                }
            }
            
            /// <summary>
            /// The raw code is exposed here next to the relation that returns its description, so a
            /// report can show either one.
            /// </summary>
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            
            /// <summary>
            /// Read as the stored decimal. Nothing in this class adds these up or compares them
            /// with the parent's VLRTOTAL.
            /// </summary>
            public virtual decimal VLRFORMAPGTO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRFORMAPGTO"], typeof(decimal), true);
                }
            }
            #endregion ComplexProps

            #region Relations
            /// <summary>
            /// Each read looks up the parent through "RelationFormaPgto" and wraps it in
            /// ParentRelationFormaPgtoRelation for CODFORMA and DESCRICAO.
            /// </summary>
            public virtual Reports.Report.ParentRelationFormaPgtoRelation RelationFormaPgto
            {
                get
                {
                    return new Reports.Report.ParentRelationFormaPgtoRelation(this.GetParentData("RelationFormaPgto"));
                }
            }
            
            /// <summary>
            /// Same pattern for "RelationCondicao"; the wrapper exposes CODCOND and DESCRICAO of
            /// the parent.
            /// </summary>
            public virtual Reports.Report.ParentRelationCondicaoRelation RelationCondicao
            {
                get
                {
                    return new Reports.Report.ParentRelationCondicaoRelation(this.GetParentData("RelationCondicao"));
                }
            }
            
            /// <summary>
            /// The returned wrapper also carries RelationClientes, so PedidoFormaPgto →
            /// RelationPedForma → RelationClientes reaches the client of the parent row.
            /// </summary>
            public virtual Reports.Report.ParentRelationPedFormaRelation RelationPedForma
            {
                get
                {
                    return new Reports.Report.ParentRelationPedFormaRelation(this.GetParentData("RelationPedForma"));
                }
            }
            #endregion Relations
        }
        
        /// <summary>
        /// Typed source over Clientes rows, with no relations of its own. Its seventeen accessors
        /// are repeated in ParentRelationClientesRelation, and both lists have to change together.
        /// </summary>
        public class ClientesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource 
        {
            
            public ClientesDataSource () 
                    : 
                    base("DBBeldelinConnection", "Clientes", "Clientes", "", true, false, 30)
            {
            }

            #region ComplexProps
            
            /// <summary>
            /// The only int column in this source, and the only one whose unboxing throws on a null
            /// conversion result.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            
            public virtual string TIPOJURFIS
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["TIPOJURFIS"], typeof(string), true);
                }
            }
            
            public virtual string CNPJ
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true);
                }
            }
            
            public virtual string IE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// Read as a string with no check against TIPOJURFIS; both the CNPJ/IE and CPF/RG
            /// accessors are always available.
            /// </summary>
            public virtual string CPF
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CPF"], typeof(string), true);
                }
            }
            
            public virtual string RG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RG"], typeof(string), true);
                }
            }
            
            public virtual string ENDENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true);
                }
            }
            
            public virtual string BAIRROENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true);
                }
            }
            
            public virtual string CIDADEENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true);
                }
            }
            
            public virtual string CEPENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true);
                }
            }
            
            public virtual string ESTADOENTRG
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ESTADOENTRG"], typeof(string), true);
                }
            }
            
            public virtual string CONTATO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CONTATO"], typeof(string), true);
                }
            }
            
            public virtual string FONE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true);
                }
            }
            
            public virtual string FONE2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FONE2"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// Last of the seventeen accessors; this is where the matching list in
            /// ParentRelationClientesRelation ends as well.
            /// </summary>
            public virtual string NRCASAENTR
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTR"], typeof(string), true);
                }
            }
            #endregion ComplexProps
        }
        
        /// <summary>
        /// Typed source with two columns and no relations. The wrapper
        /// ParentRelationFormaPgtoRelation mirrors the same two columns for rows reached through
        /// RelationFormaPgto.
        /// </summary>
        public class FormaPagtoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource 
        {
            
            /// <summary>
            /// The empty command string is not replaced by either handler at the top of the class.
            /// </summary>
            public FormaPagtoDataSource () 
                    : 
                    base("DBBeldelinConnection", "FormaPagto", "FormaPagto", "", true, false, 30)
            {
            }

            #region ComplexProps
            
            public virtual int CODFORMA
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORMA"], typeof(int), true);
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            #endregion ComplexProps
        }
        
        /// <summary>
        /// Typed source whose two columns match the select list that GetCondPagto_SqlCommand
        /// assigns. ParentRelationCondicaoRelation mirrors the same pair.
        /// </summary>
        public class CondPagtoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource 
        {
            
            /// <summary>
            /// Starts with an empty command string. The query that the accessors below depend on
            /// comes from GetCondPagto_SqlCommand, so reading rows before that handler has run
            /// finds no query text set here.
            /// </summary>
            public CondPagtoDataSource () 
                    : 
                    base("DBBeldelinConnection", "CondPagto", "CondPagto", "", true, false, 30)
            {
            }

            #region ComplexProps
            
            /// <summary>
            /// The codcond column in the handler's query is read under the upper-case name CODCOND.
            /// </summary>
            public virtual int CODCOND
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCOND"], typeof(int), true);
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            #endregion ComplexProps
        }
        
        /// <summary>
        /// Typed source over the company data, with no relations. It is filled by the query that
        /// GetEmpresa_SqlCommand assigns, which selects exactly these ten columns.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource 
        {
            
            /// <summary>
            /// Starts with an empty command string, like CondPagtoDataSource. Until
            /// GetEmpresa_SqlCommand runs, none of the ten accessors below has a query behind it.
            /// </summary>
            public EmpresaDataSource () 
                    : 
                    base("DBBeldelinConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            #region ComplexProps
            
            /// <summary>
            /// Each accessor in this class returns a string, so a null column value reaches the
            /// caller as null and none of these reads throws on unboxing.
            /// </summary>
            public virtual string FANTASIA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
                }
            }
            
            public virtual string CNPJ
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true);
                }
            }
            
            public virtual string IE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true);
                }
            }
            
            public virtual string FONE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// ENDERECO, CIDADE, BAIRRO and ESTADO are separate columns, and nothing here combines
            /// them into one address.
            /// </summary>
            public virtual string ENDERECO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ENDERECO"], typeof(string), true);
                }
            }
            
            public virtual string CIDADE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CIDADE"], typeof(string), true);
                }
            }
            
            public virtual string BAIRRO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["BAIRRO"], typeof(string), true);
                }
            }
            
            public virtual string ESTADO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ESTADO"], typeof(string), true);
                }
            }
            
            /// <summary>
            /// Matches the last column, email, in the query that GetEmpresa_SqlCommand assigns.
            /// </summary>
            public virtual string EMAIL
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["EMAIL"], typeof(string), true);
                }
            }
            #endregion ComplexProps
        }
        #endregion DataSources
    }
}
