// Stand-in for the framework's remote (kitchen) printers of a product (Draberix.Solus), written from its caller.
using System.Collections.Generic;
using System.Data;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Solus
{
    /// <summary>A remote printer (CDIMP_REMOTA) that prints a product's lines.</summary>
    public class mdImpRemota
    {
        public int CodImpRemota { get; set; }
        public string Descricao { get; set; }
    }

    public class bsImpRemota
    {
        private readonly DatabaseConnection db;

        public bsImpRemota(DatabaseConnection db) { this.db = db; }

        /// <summary>
        /// The active remote printers of a product: its own (CDPRODUTOS.CODIMP_REMOTA) and those of its origin
        /// (CDPRODUTOORIGEM), which the table keeps per product; codImpRemota other than 0 keeps only that printer.
        /// </summary>
        public List<mdImpRemota> getImpRemota(int codProd, int idOrigem, int codImpRemota)
        {
            var p = new List<KeyValuePair<string, object>> {
                new KeyValuePair<string, object>("prod", codProd), new KeyValuePair<string, object>("imp", codImpRemota) };
            DataSet ds = db.AsDataset("SELECT I.CODIMP_REMOTA, I.DESCRICAO FROM CDIMP_REMOTA I WHERE I.INATIVO = 'N'"
                + " AND (@imp = 0 OR I.CODIMP_REMOTA = @imp)"
                + " AND (I.CODIMP_REMOTA IN (SELECT CODIMP_REMOTA FROM CDPRODUTOS WHERE CODPROD = @prod)"
                + " OR I.CODIMP_REMOTA IN (SELECT CODIMP_REMOTA FROM CDPRODUTOORIGEM WHERE CODPROD = @prod))"
                + " ORDER BY I.CODIMP_REMOTA", "CDIMP_REMOTA", 0, p);
            var lista = new List<mdImpRemota>();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                lista.Add(new mdImpRemota { CodImpRemota = ConvertValue.ToInt("CODIMP_REMOTA", i, ds), Descricao = ConvertValue.ToString("DESCRICAO", i, ds) });
            return lista;
        }
    }
}
