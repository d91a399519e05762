// Stand-in for the framework's search result record (Draberix.Solus.Structs): the code and description found.
namespace Draberix.Solus.Structs
{
    /// <summary>The row found by a search; an empty description means that none was found.</summary>
    public class stcResultadoPesquisa
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; } = "";
    }
}
