/*
 * Holds one LANC_CONTAS row as fourteen properties and moves it to and from the database. Open
 * reads the row whose column named by pk equals a given code, fills the properties and records
 * that code in ID. Save sends every property through a new SqlAssistant, then either inserts and
 * records the key Insert returns in ID, or updates the row whose pk column equals ID. An update
 * therefore needs Open or an insert first, so that ID points at the row.
 */
using System;
using System.Data;

using Draberix.Database;
using Draberix.Functions;

namespace Persistencia
{
    public class __LANC_CONTAS
    {
        /// <summary>
        /// pk is a column name, not a value: it is pasted into the WHERE text of both Open and an
        /// update, so it must name a column of LANC_CONTAS.
        /// </summary>
        DatabaseConnection db; dbUtils dbu; string pk;
        /// <summary>
        /// id carries the key of the mapped row for Save's update; both constructors start it from
        /// 0, and Open or an insert replaces it.
        /// </summary>
        Draberix.Class.ConvertValue id;

        public __LANC_CONTAS(DatabaseConnection aDatabase, dbUtils aDbUtils, string aPrimaryKey)
        {
            db = aDatabase; dbu = aDbUtils; pk = aPrimaryKey;
            id = new Draberix.Class.ConvertValue(0);
        }

        /// <summary>
        /// Fills every column property from the arguments, but ID is not taken from aIDLANCCONTAS;
        /// it starts from 0 as in the short constructor.
        /// </summary>
        public __LANC_CONTAS(DatabaseConnection aDatabase, dbUtils aDbUtils, string aPrimaryKey, int aIDLANCCONTAS, int aCODCONTA, int aCODFORMA, DateTime aDTMOVTO, string aTIPOTRANS, string aNRCHEQUE, string aBAIXADO, string aHISTORICO, decimal aVLRTOTAL, string aESTORNOS, DateTime aDTALTER, DateTime aHRALTER, int aIDSERVER, string aENVIADO)
        {
            db = aDatabase; dbu = aDbUtils; pk = aPrimaryKey;
            id = new Draberix.Class.ConvertValue(0);
            IDLANCCONTAS = aIDLANCCONTAS;
            CODCONTA = aCODCONTA;
            CODFORMA = aCODFORMA;
            DTMOVTO = aDTMOVTO;
            TIPOTRANS = aTIPOTRANS;
            NRCHEQUE = aNRCHEQUE;
            BAIXADO = aBAIXADO;
            HISTORICO = aHISTORICO;
            VLRTOTAL = aVLRTOTAL;
            ESTORNOS = aESTORNOS;
            DTALTER = aDTALTER;
            HRALTER = aHRALTER;
            IDSERVER = aIDSERVER;
            ENVIADO = aENVIADO;
        }

        private int _IDLANCCONTAS;
        public int IDLANCCONTAS { get { return _IDLANCCONTAS; } set { _IDLANCCONTAS = value; }}
        private int _CODCONTA;
        public int CODCONTA { get { return _CODCONTA; } set { _CODCONTA = value; }}
        private int _CODFORMA;
        public int CODFORMA { get { return _CODFORMA; } set { _CODFORMA = value; }}
        private DateTime _DTMOVTO;
        public DateTime DTMOVTO { get { return _DTMOVTO; } set { _DTMOVTO = value; }}
        private string _TIPOTRANS;
        public string TIPOTRANS { get { return _TIPOTRANS; } set { _TIPOTRANS = value; }}
        private string _NRCHEQUE;
        public string NRCHEQUE { get { return _NRCHEQUE; } set { _NRCHEQUE = value; }}
        private string _BAIXADO;
        public string BAIXADO { get { return _BAIXADO; } set { _BAIXADO = value; }}
        private string _HISTORICO;
        public string HISTORICO { get { return _HISTORICO; } set { _HISTORICO = value; }}
        private decimal _VLRTOTAL;
        public decimal VLRTOTAL { get { return _VLRTOTAL; } set { _VLRTOTAL = value; }}
        private string _ESTORNOS;
        public string ESTORNOS { get { return _ESTORNOS; } set { _ESTORNOS = value; }}
        private DateTime _DTALTER;
        public DateTime DTALTER { get { return _DTALTER; } set { _DTALTER = value; }}
        private DateTime _HRALTER;
        public DateTime HRALTER { get { return _HRALTER; } set { _HRALTER = value; }}
        private int _IDSERVER;
        public int IDSERVER { get { return _IDSERVER; } set { _IDSERVER = value; }}
        private string _ENVIADO;
        public string ENVIADO { get { return _ENVIADO; } set { _ENVIADO = value; }}
        public Draberix.Class.ConvertValue ID { get { return id; } set { id = value; } }

        /// <summary>
        /// Returns false, leaving every property as it was, when the query yields no dataset, no
        /// table or no row. Example: pk "IDLANCCONTAS" and Code 15 run SELECT * FROM LANC_CONTAS
        /// WHERE IDLANCCONTAS = 15.
        /// </summary>
        public bool Open(int Code)
        {
			DataSet ds = db.AsDataset("SELECT * FROM LANC_CONTAS WHERE " + pk + " = " + Code);
			if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
			{
                IDLANCCONTAS = Draberix.Class.ConvertValue.ToInt("IDLANCCONTAS", ds);
                CODCONTA = Draberix.Class.ConvertValue.ToInt("CODCONTA", ds);
                CODFORMA = Draberix.Class.ConvertValue.ToInt("CODFORMA", ds);
                DTMOVTO = Draberix.Class.ConvertValue.ToDateTime("DTMOVTO", ds);
                TIPOTRANS = Draberix.Class.ConvertValue.ToString("TIPOTRANS", ds);
                NRCHEQUE = Draberix.Class.ConvertValue.ToString("NRCHEQUE", ds);
                BAIXADO = Draberix.Class.ConvertValue.ToString("BAIXADO", ds);
                HISTORICO = Draberix.Class.ConvertValue.ToString("HISTORICO", ds);
                VLRTOTAL = Draberix.Class.ConvertValue.ToDecimal("VLRTOTAL", ds);
                ESTORNOS = Draberix.Class.ConvertValue.ToString("ESTORNOS", ds);
                DTALTER = Draberix.Class.ConvertValue.ToDateTime("DTALTER", ds);
                HRALTER = Draberix.Class.ConvertValue.ToDateTime("HRALTER", ds);
                IDSERVER = Draberix.Class.ConvertValue.ToInt("IDSERVER", ds);
                ENVIADO = Draberix.Class.ConvertValue.ToString("ENVIADO", ds);
				// ID takes the code that was searched, not the IDLANCCONTAS value read; the two
				// agree when pk names that column.
				ID.CentralObject = Code;
				return true;
			}
			else return false;
        }

        /// <summary>
        /// Insert hands back in n a value for the pk column, and ID takes it whether or not the
        /// insert succeeded.
        /// </summary>
        private bool Inserir(ref Draberix.Sql_Assistant.SqlAssistant aSqlAssistant)
        {
            int n = 0;
            bool resp = aSqlAssistant.Insert(out n, pk);
            ID.CentralObject = n;
            return resp;
        }
        /// <summary>
        /// Both insert and update send all fourteen columns, IDLANCCONTAS included, so an update
        /// also rewrites that column with the property's value.
        /// </summary>
        public bool Save(tpSave aKindOfSave)
		{
			Draberix.Sql_Assistant.SqlAssistant sa = new Draberix.Sql_Assistant.SqlAssistant(db, "LANC_CONTAS");

			sa.AddField("IDLANCCONTAS", IDLANCCONTAS);
			sa.AddField("CODCONTA", CODCONTA);
			sa.AddField("CODFORMA", CODFORMA);
			sa.AddField("DTMOVTO", enmTypeDateField.DateOnly, DTMOVTO);
			sa.AddField("TIPOTRANS", TIPOTRANS);
			sa.AddField("NRCHEQUE", NRCHEQUE);
			sa.AddField("BAIXADO", BAIXADO);
			sa.AddField("HISTORICO", HISTORICO);
			sa.AddField("VLRTOTAL", VLRTOTAL);
			sa.AddField("ESTORNOS", ESTORNOS);
			sa.AddField("DTALTER", enmTypeDateField.FullDate, DTALTER);
			sa.AddField("HRALTER", enmTypeDateField.TimeOnly, HRALTER);
			sa.AddField("IDSERVER", IDSERVER);
			sa.AddField("ENVIADO", ENVIADO);

			// Any tpSave other than Insert or Update writes nothing and returns false. An update
			// with ID at 15 and pk "IDLANCCONTAS" uses WHERE IDLANCCONTAS = 15.
			if (aKindOfSave == tpSave.Insert) return Inserir(ref sa);
			else if (aKindOfSave == tpSave.Update) return sa.Update("WHERE " + pk + " = " + ID.ToInt());
			else return false;
        }
    }
}
