using System;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace SOLNOREN
{
    /// <summary>
    /// One delivery zone (CDZONAS) and its delivery fee.
    /// </summary>
    public class CDZONAS
    {
        public int CODZONA { get; set; }
        public string DESCRICAO { get; set; } = "";
        public decimal VLR_TXENTREGA { get; set; }
        public bool INATIVO { get; set; }
    }

    /// <summary>
    /// CRUD wrapper for one CDZONAS row, as bsPEDIDOSTATUS is for PEDIDOSTATUS.
    /// </summary>
    public class bsCDZONAS : mdlCrud
    {
        public bsCDZONAS(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        public CDZONAS Tab { get; set; } = new CDZONAS();

        public override void Open(int ID)
        {
            System.Data.DataSet ds = db.AsDataset("Select * from CDZONAS where CODZONA = " + ID);
            if ((ds.Tables.Count != 0) && (ds.Tables[0].Rows.Count != 0))
            {
                Tab.CODZONA = ConvertValue.ToInt("CODZONA", ds);
                Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
                Tab.VLR_TXENTREGA = ConvertValue.ToDecimal("VLR_TXENTREGA", ds);
                Tab.INATIVO = ConvertValue.ToBool("INATIVO", ds);
            }
        }

        /// <summary>An insert keeps the code that the form took from the generator; without one it takes a new one.</summary>
        public override bool Save(enmCrud tp)
        {
            try
            {
                sa.Clear();
                sa.Table = "CDZONAS";
                sa.AddField("DESCRICAO", Tab.DESCRICAO);
                sa.AddField("VLR_TXENTREGA", Tab.VLR_TXENTREGA);
                sa.AddField("INATIVO", Tab.INATIVO);
                if (tp == enmCrud.Insert)
                {
                    if (Tab.CODZONA != 0) sa.AddField("CODZONA", Tab.CODZONA);
                    bool resp = sa.Insert(out int n, "CODZONA");
                    Tab.CODZONA = n;
                    return resp;
                }
                return sa.Update(" where CODZONA = " + Tab.CODZONA);
            }
            catch (Exception erro)
            {
                Global.le.Save("Houve um erro ao tentar escrever no banco de dados", erro);
                return false;
            }
        }
    }
}
