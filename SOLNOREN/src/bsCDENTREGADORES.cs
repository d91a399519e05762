/*
 * CDENTREGADORES holds the columns of one deliverer row. bsCDENTREGADORES fills its Tab by
 * IDENTREGADOR with Open and writes Tab back with Save, building the statement through the
 * SqlAssistant inherited from mdlCrud. Save chooses insert or update from enmCrud, and errors go
 * to the log as false instead of exceptions.
 */
using System;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace SOLNOREN
{
    /// <summary>
    /// One deliverer (CDENTREGADORES) with the password that the delivery screens ask for.
    /// </summary>
    public class CDENTREGADORES
    {
        public int IDENTREGADOR { get; set; }
        public string DESCRICAO { get; set; } = "";
        public string OBS { get; set; } = "";
        public bool INATIVO { get; set; }
        public string PASS { get; set; } = "";
    }

    /// <summary>
    /// CRUD wrapper for one CDENTREGADORES row, as bsPEDIDOSTATUS is for PEDIDOSTATUS.
    /// </summary>
    public class bsCDENTREGADORES : mdlCrud
    {
        public bsCDENTREGADORES(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        public CDENTREGADORES Tab { get; set; } = new CDENTREGADORES();

        public override void Open(int ID)
        {
            System.Data.DataSet ds = db.AsDataset("Select * from CDENTREGADORES where IDENTREGADOR = " + ID);
            // With no matching row Tab is left untouched, so it keeps the values of any earlier
            // Open.
            if ((ds.Tables.Count != 0) && (ds.Tables[0].Rows.Count != 0))
            {
                Tab.IDENTREGADOR = ConvertValue.ToInt("IDENTREGADOR", ds);
                Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
                Tab.OBS = ConvertValue.ToString("OBS", ds);
                Tab.INATIVO = ConvertValue.ToBool("INATIVO", ds);
                Tab.PASS = ConvertValue.ToString("PASS", ds);
            }
        }

        public override bool Save(enmCrud tp)
        {
            try
            {
                // Cleared first because the assistant is handed in from outside and may still hold
                // fields of an earlier statement.
                sa.Clear();
                sa.Table = "CDENTREGADORES";
                sa.AddField("DESCRICAO", Tab.DESCRICAO);
                sa.AddField("OBS", Tab.OBS);
                sa.AddField("INATIVO", Tab.INATIVO);
                sa.AddField("PASS", Tab.PASS);
                if (tp == enmCrud.Insert)
                {
                    // The key is sent only when non-zero; either way Insert hands back a value
                    // through n, which replaces Tab.IDENTREGADOR.
                    if (Tab.IDENTREGADOR != 0) sa.AddField("IDENTREGADOR", Tab.IDENTREGADOR);
                    bool resp = sa.Insert(out int n, "IDENTREGADOR");
                    // Assigned before resp is returned, so Tab.IDENTREGADOR takes n even when the
                    // insert reports failure.
                    Tab.IDENTREGADOR = n;
                    return resp;
                }
                // An update writes all four columns of the row whose key is Tab.IDENTREGADOR.
                return sa.Update(" where IDENTREGADOR = " + Tab.IDENTREGADOR);
            }
            catch (Exception erro)
            {
                // Any exception while building or running the statement is logged and reported as
                // false.
                Global.le.Save("Houve um erro ao tentar escrever no banco de dados", erro);
                return false;
            }
        }
    }
}
