// Stand-in for the framework's price table record (Draberix.Solus.Structs): a row of CDTABPRECOS, a struct (the
// callers fill arrays of it field by field, and an unset one is an empty table).
namespace Draberix.Solus.Structs
{
    public struct stcTabPreco
    {
        public int codigo { get; set; }
        public string descricao { get; set; }
        public decimal percDesc { get; set; }
        public decimal percAcres { get; set; }

        public stcTabPreco(int codigo, string descricao, decimal percDesc, decimal percAcres)
        {
            this.codigo = codigo;
            this.descricao = descricao;
            this.percDesc = percDesc;
            this.percAcres = percAcres;
        }
    }
}
