// Stand-in for the framework's customer register (Draberix.Solus.CadCliente), written from its callers (the order
// screens add a customer or change the one chosen) through the customer form frmCliente.
namespace Draberix.Solus
{
    public static class CadCliente
    {
        /// <summary>Adds a customer; the new customer's code, or 0 when the form is cancelled.</summary>
        public static void Incluir(out int codCliente)
        {
            codCliente = Editar(0);
        }

        /// <summary>Changes the customer of the code; the code is 0 afterwards when the form is cancelled.</summary>
        public static void Alterar(ref int codCliente)
        {
            codCliente = Editar(codCliente);
        }

        private static int Editar(int codigo)
        {
            using (var f = new frmCliente())
            {
                if (codigo != 0 && !f.Carregar(codigo)) return 0;
                return f.Confirmed() ? f.ID.ToInt() : 0;
            }
        }
    }
}
