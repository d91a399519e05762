// Stand-in for the framework's customer register (Draberix.Solus): the edit form of one CDCLIENTES row.
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace Draberix.Solus
{
    public static class CadCliente
    {
        /// <summary>Adds a customer; its code, 0 when cancelled.</summary>
        public static void Incluir(out int codigo)
        {
            codigo = Editar(0);
        }

        /// <summary>Changes the customer of the code; 0 when cancelled.</summary>
        public static void Alterar(ref int codigo)
        {
            codigo = codigo == 0 ? 0 : Editar(codigo);
        }

        private static readonly string[] Campos = { "RAZAOSOCIAL", "FANTASIA", "CPF", "CNPJ", "ENDERECO", "NRCASA", "BAIRRO", "CIDADE", "ESTADO", "FONE", "CELULAR" };
        private static readonly string[] Rotulos = { "Razão social", "Fantasia", "CPF", "CNPJ", "Endereço", "Número", "Bairro", "Cidade", "UF", "Telefone", "Celular" };

        private static int Editar(int codigo)
        {
            using (var f = new frmCliente())
            {
                if (codigo != 0)
                {
                    var ds = Sls.Db.AsDataset("SELECT * FROM CDCLIENTES WHERE CODCLI = " + codigo);
                    for (int i = 0; i < Campos.Length; i++) f.caixas[i].Text = ConvertValue.ToString(Campos[i], ds);
                }
                while (f.Confirmed())
                {
                    if (f.caixas[0].Text.Trim() == "") { Msg.Warning("Informe a razão social do cliente!"); continue; }
                    var sa = new SqlAssistant(Sls.Db, "CDCLIENTES");
                    for (int i = 0; i < Campos.Length; i++) sa.AddField(Campos[i], f.caixas[i].Text.Trim());
                    if (codigo != 0) sa.Update("WHERE CODCLI = " + codigo);
                    else
                    {
                        sa.AddField("INATIVO", "N");
                        sa.Insert(out codigo, "CODCLI");
                    }
                    return codigo;
                }
                return 0;
            }
        }

        private class frmCliente : mdlBaseEdit
        {
            public readonly kcmTextBox[] caixas = new kcmTextBox[Campos.Length];

            public frmCliente()
            {
                Text = "Cadastro de Clientes";
                ClientSize = new Size(400, 400);
                tcEdit.Size = new Size(388, 355);
                btnConfirmar.Location = new Point(210, 368);
                btnCancelar.Location = new Point(304, 368);
                for (int i = 0; i < Campos.Length; i++)
                {
                    caixas[i] = new kcmTextBox { Name = "txt" + Campos[i], Location = new Point(100, 12 + 28 * i), Width = 270, CharacterCasing = CharacterCasing.Upper };
                    tbGeneral.Controls.Add(new Label { Text = Rotulos[i], Location = new Point(10, 15 + 28 * i), AutoSize = true });
                    tbGeneral.Controls.Add(caixas[i]);
                }
            }
        }
    }
}
