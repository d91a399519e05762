// Stand-in for the framework's customer register (Draberix.Solus.CadCliente), written from its callers (the order
// screens add a customer or change the one chosen): an edit form over one row of CDCLIENTES.
using System.Collections.Generic;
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

        private static readonly string[] campos = { "RAZAOSOCIAL", "FANTASIA", "CPF", "CNPJ", "RG", "IE", "FONE", "CELULAR",
                                                    "ENDERECO", "NRCASA", "BAIRRO", "CIDADE", "ESTADO", "CEP" };
        private static readonly string[] rotulos = { "Razão Social", "Fantasia", "CPF", "CNPJ", "RG", "IE", "Fone", "Celular",
                                                     "Endereço", "Número", "Bairro", "Cidade", "UF", "CEP" };

        private static int Editar(int codigo)
        {
            using (var f = new frmCliente())
            {
                if (codigo != 0)
                {
                    var ds = Sls.Db.AsDataset("SELECT * FROM CDCLIENTES WHERE CODCLI = " + codigo);
                    if (ds.Tables[0].Rows.Count == 0) return 0;
                    for (int i = 0; i < campos.Length; i++) f.textos[i].Text = ConvertValue.ToString(campos[i], ds);
                    f.produtorRural.Checked = ConvertValue.ToBool("PRODUTOR_RURAL", ds);
                    f.bloqueado.Checked = ConvertValue.ToBool("BLOQCLI", ds);
                    f.inativo.Checked = ConvertValue.ToBool("INATIVO", ds);
                    f.Text = "Alterar Cliente: " + codigo;
                }
                if (!f.Confirmed()) return 0;
                var sa = new SqlAssistant(Sls.Db, "CDCLIENTES");
                for (int i = 0; i < campos.Length; i++) sa.AddField(campos[i], f.textos[i].Text.Trim());
                sa.AddField("PRODUTOR_RURAL", f.produtorRural.Checked);
                sa.AddField("BLOQCLI", f.bloqueado.Checked);
                sa.AddField("INATIVO", f.inativo.Checked);
                if (codigo != 0) sa.Update("WHERE CODCLI = " + codigo);
                else sa.Insert(out codigo, "CODCLI");
                return codigo;
            }
        }

        private class frmCliente : mdlBaseEdit
        {
            public readonly List<kcmTextBox> textos = new List<kcmTextBox>();
            public readonly CheckBox produtorRural = new CheckBox { Text = "Produtor rural", AutoSize = true };
            public readonly CheckBox bloqueado = new CheckBox { Text = "Bloqueado", AutoSize = true };
            public readonly CheckBox inativo = new CheckBox { Text = "Inativo", AutoSize = true };

            public frmCliente()
            {
                Text = "Incluir Cliente";
                for (int i = 0; i < campos.Length; i++)
                {
                    var t = new kcmTextBox { Name = "txt" + campos[i], Location = new Point(100, 10 + 26 * i), Width = 300, MaxLength = 60 };
                    textos.Add(t);
                    tbGeneral.Controls.Add(new Label { Text = rotulos[i], Location = new Point(10, 13 + 26 * i), AutoSize = true });
                    tbGeneral.Controls.Add(t);
                }
                int y = 10 + 26 * campos.Length;
                produtorRural.Location = new Point(100, y);
                bloqueado.Location = new Point(220, y);
                inativo.Location = new Point(320, y);
                tbGeneral.Controls.AddRange(new Control[] { produtorRural, bloqueado, inativo });
                tcEdit.Size = new Size(430, y + 60);
                ClientSize = new Size(444, y + 100);
                btnConfirmar.Location = new Point(250, y + 68);
                btnCancelar.Location = new Point(346, y + 68);
            }

            public override void ToConfirm()
            {
                if (textos[0].Text.Trim() == "")
                {
                    Msg.Warning("Falta preencher:\nA razão social do cliente!");
                    textos[0].Select();
                    return;
                }
                base.ToConfirm();
            }
        }
    }
}
