// Stand-in for the framework's payment condition record (Draberix.Solus.Financeiro.ML): a row of CDCONDPGTO.
namespace Draberix.Solus.Financeiro.ML
{
    /// <summary>A payment condition: how many instalments, and the days from the issue to each due date.</summary>
    public class stcCondicao
    {
        public int CodCond;
        public string Descricao = "";
        public int QtdParc;
        public int Venc1, Venc2, Venc3, Venc4, Venc5, Venc6, Venc7, Venc8, Venc9, Venc10, Venc11, Venc12;
        public decimal PerAcresc;
    }
}
