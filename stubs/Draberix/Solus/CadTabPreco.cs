// Stand-in for the framework's price table register (Draberix.Solus): the list of CDTABPRECOS and its edit form.
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace Draberix.Solus
{
    public static class CadTabPreco
    {
        /// <summary>Lists the price tables to add and change them; returns when the list is closed.</summary>
        public static void Cadastrar()
        {
            var rg = new Register(Sls.Db) { Text = "Cadastro de Tabelas de Preço", PrimaryKey = "CODTABPRECO" };
            rg.SQL = "SELECT CODTABPRECO, DESCRICAO, PERCDESC, PERCACRES, INATIVO FROM CDTABPRECOS";
            rg.AddColumn("Código", "CODTABPRECO", 70);
            rg.AddColumn("Descrição", "DESCRICAO", 240);
            rg.AddColumn("% Desconto", "PERCDESC", 80, HorizontalAlignment.Right, "N2");
            rg.AddColumn("% Acréscimo", "PERCACRES", 80, HorizontalAlignment.Right, "N2");
            rg.AddColumn("Inativo", "INATIVO", 55, HorizontalAlignment.Center);
            rg.OnInsert += (out int codigo) => codigo = Editar(0);
            rg.OnUpdate += (ref int codigo) => codigo = Editar(codigo);
            using (rg) rg.ShowDialog();
        }

        /// <summary>The edit form of one table (0 adds one); the table's code, 0 when cancelled.</summary>
        private static int Editar(int codigo)
        {
            using (var f = new frmTabPreco())
            {
                if (codigo != 0)
                {
                    var ds = Sls.Db.AsDataset("SELECT * FROM CDTABPRECOS WHERE CODTABPRECO = " + codigo);
                    f.descricao.Text = ConvertValue.ToString("DESCRICAO", ds);
                    f.desconto.AsDecimal = ConvertValue.ToDecimal("PERCDESC", ds);
                    f.acrescimo.AsDecimal = ConvertValue.ToDecimal("PERCACRES", ds);
                    f.inativo.Checked = ConvertValue.ToBool("INATIVO", ds);
                }
                if (!f.Confirmed()) return 0;
                var sa = new SqlAssistant(Sls.Db, "CDTABPRECOS");
                sa.AddField("DESCRICAO", f.descricao.Text);
                sa.AddField("PERCDESC", f.desconto.AsDecimal);
                sa.AddField("PERCACRES", f.acrescimo.AsDecimal);
                sa.AddField("INATIVO", f.inativo.Checked);
                if (codigo != 0) sa.Update("WHERE CODTABPRECO = " + codigo);
                else sa.Insert(out codigo, "CODTABPRECO");
                return codigo;
            }
        }

        private class frmTabPreco : mdlBaseEdit
        {
            public readonly kcmTextBox descricao = new kcmTextBox { Location = new Point(100, 15), Width = 270, MaxLength = 60 };
            public readonly kcmTextBox desconto = new kcmTextBox { Location = new Point(100, 45), Width = 80, AutoTypeValue = enmAutoTypeValue.Decimal, AmountOfDecimals = 2 };
            public readonly kcmTextBox acrescimo = new kcmTextBox { Location = new Point(100, 75), Width = 80, AutoTypeValue = enmAutoTypeValue.Decimal, AmountOfDecimals = 2 };
            public readonly CheckBox inativo = new CheckBox { Text = "Inativo", Location = new Point(100, 105) };

            public frmTabPreco()
            {
                Text = "Tabela de Preço";
                tbGeneral.Controls.AddRange(new Control[] {
                    new Label { Text = "Descrição", Location = new Point(10, 18), AutoSize = true }, descricao,
                    new Label { Text = "% Desconto", Location = new Point(10, 48), AutoSize = true }, desconto,
                    new Label { Text = "% Acréscimo", Location = new Point(10, 78), AutoSize = true }, acrescimo, inativo });
            }
        }
    }
}
