namespace SOLNOREN
{
    /// <summary>One entry of a screen's autocomplete list: the code of a product or customer and its name.</summary>
    public class objPesquisaAutoComplete
    {
        public string codigo;
        public string descricao;

        public objPesquisaAutoComplete(string codigo, string descricao)
        {
            this.codigo = codigo;
            this.descricao = descricao;
        }
    }
}
