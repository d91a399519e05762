using System;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using SOLNOREN;

/// <summary>
/// One order template (CDTEMPLATEPEDIDO): whether its orders move stock and post to the finance. The order screen
/// keeps a list of these rows, named from the global namespace.
/// </summary>
public class CDTEMPLATEPEDIDO
{
    public int CODTEMPLATE { get; set; }
    public string NOMETEMPLATE { get; set; } = "";
    public bool BAIXAESTOQUE { get; set; }
    public bool LANCAFINANCEIRO { get; set; }
    public bool INATIVO { get; set; }
}

/// <summary>
/// CRUD wrapper for one CDTEMPLATEPEDIDO row, as bsPEDIDOSTATUS is for PEDIDOSTATUS.
/// </summary>
public class bsCDTEMPLATEPEDIDO : mdlCrud
{
    public bsCDTEMPLATEPEDIDO(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

    public CDTEMPLATEPEDIDO Tab { get; set; } = new CDTEMPLATEPEDIDO();

    public override void Open(int ID)
    {
        System.Data.DataSet ds = db.AsDataset("Select * from CDTEMPLATEPEDIDO where CODTEMPLATE = " + ID);
        if ((ds.Tables.Count != 0) && (ds.Tables[0].Rows.Count != 0))
        {
            Tab.CODTEMPLATE = ConvertValue.ToInt("CODTEMPLATE", ds);
            Tab.NOMETEMPLATE = ConvertValue.ToString("NOMETEMPLATE", ds);
            Tab.BAIXAESTOQUE = ConvertValue.ToBool("BAIXAESTOQUE", ds);
            Tab.LANCAFINANCEIRO = ConvertValue.ToBool("LANCAFINANCEIRO", ds);
            Tab.INATIVO = ConvertValue.ToBool("INATIVO", ds);
        }
    }

    /// <summary>An insert keeps the code that the form took from the generator; without one it takes a new one.</summary>
    public override bool Save(enmCrud tp)
    {
        try
        {
            sa.Clear();
            sa.Table = "CDTEMPLATEPEDIDO";
            sa.AddField("NOMETEMPLATE", Tab.NOMETEMPLATE);
            sa.AddField("BAIXAESTOQUE", Tab.BAIXAESTOQUE);
            sa.AddField("LANCAFINANCEIRO", Tab.LANCAFINANCEIRO);
            sa.AddField("INATIVO", Tab.INATIVO);
            if (tp == enmCrud.Insert)
            {
                if (Tab.CODTEMPLATE != 0) sa.AddField("CODTEMPLATE", Tab.CODTEMPLATE);
                bool resp = sa.Insert(out int n, "CODTEMPLATE");
                Tab.CODTEMPLATE = n;
                return resp;
            }
            return sa.Update(" where CODTEMPLATE = " + Tab.CODTEMPLATE);
        }
        catch (Exception erro)
        {
            Global.le.Save("Houve um erro ao tentar escrever no banco de dados", erro);
            return false;
        }
    }
}
