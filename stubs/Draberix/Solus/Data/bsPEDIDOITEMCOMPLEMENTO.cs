// Stand-in for the framework's order item add-on (Draberix.Solus.Data.bsPEDIDOITEMCOMPLEMENTO), written from its
// callers: one row of PEDIDOITEMCOMPLEMENTO, an add-on (extra product) sold with an order item.
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Solus.Data
{
    public class PEDIDOITEMCOMPLEMENTO
    {
        public int CODPEDIDOITEMCOMPLEMENTO { get; set; }
        public int CODPEDIDOITEM { get; set; }
        public string CODBARRA { get; set; } = "";
        public string DESCRICAO { get; set; } = "";
        public decimal QUANTIDADE { get; set; }
        public decimal PRECO { get; set; }
        public decimal PRECOTOTAL { get; set; }
    }

    public class bsPEDIDOITEMCOMPLEMENTO : mdlCrud
    {
        public PEDIDOITEMCOMPLEMENTO Tab { get; set; } = new PEDIDOITEMCOMPLEMENTO();

        public bsPEDIDOITEMCOMPLEMENTO(DatabaseConnection db, SqlAssistant sa) : base(db, sa) { }

        /// <summary>The add-on's total: its quantity (the item's) times its price.</summary>
        public void CalculaTotal()
        {
            Tab.PRECOTOTAL = Tab.QUANTIDADE * Tab.PRECO;
        }

        public override void Open(int id)
        {
            DataSet ds = db.AsDataset("SELECT * FROM PEDIDOITEMCOMPLEMENTO WHERE CODPEDIDOITEMCOMPLEMENTO = " + id);
            if (ds.Tables[0].Rows.Count == 0) return;
            Tab.CODPEDIDOITEMCOMPLEMENTO = ConvertValue.ToInt("CODPEDIDOITEMCOMPLEMENTO", ds);
            Tab.CODPEDIDOITEM = ConvertValue.ToInt("CODPEDIDOITEM", ds);
            Tab.CODBARRA = ConvertValue.ToString("CODBARRA", ds);
            Tab.DESCRICAO = ConvertValue.ToString("DESCRICAO", ds);
            Tab.QUANTIDADE = ConvertValue.ToDecimal("QUANTIDADE", ds);
            Tab.PRECO = ConvertValue.ToDecimal("PRECO", ds);
            Tab.PRECOTOTAL = ConvertValue.ToDecimal("PRECOTOTAL", ds);
        }

        /// <summary>Writes the add-on; an insert takes a new key when it has none.</summary>
        public override bool Save(enmCrud tp)
        {
            sa.Clear();
            sa.Table = "PEDIDOITEMCOMPLEMENTO";
            sa.AddField("CODPEDIDOITEM", Tab.CODPEDIDOITEM);
            sa.AddField("CODBARRA", Tab.CODBARRA);
            sa.AddField("DESCRICAO", Tab.DESCRICAO);
            sa.AddField("QUANTIDADE", Tab.QUANTIDADE);
            sa.AddField("PRECO", Tab.PRECO);
            sa.AddField("PRECOTOTAL", Tab.PRECOTOTAL);
            if (tp == enmCrud.Update)
                return sa.Update("WHERE CODPEDIDOITEMCOMPLEMENTO = " + Tab.CODPEDIDOITEMCOMPLEMENTO);
            if (Tab.CODPEDIDOITEMCOMPLEMENTO > 0) sa.AddField("CODPEDIDOITEMCOMPLEMENTO", Tab.CODPEDIDOITEMCOMPLEMENTO);
            bool ok = sa.Insert(out int id, "CODPEDIDOITEMCOMPLEMENTO");
            Tab.CODPEDIDOITEMCOMPLEMENTO = id;
            return ok;
        }
    }
}
