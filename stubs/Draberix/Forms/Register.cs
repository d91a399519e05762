// Stand-in for the framework's register list (Draberix.Forms): a window listing a table's records, whose buttons hand
// the selected record's key to the program's handlers (insert, update, consult, print) and then list them again.
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Database;

namespace Draberix.Forms
{
    /// <summary>Inserts a record; Code is the new record's key, 0 when none was made.</summary>
    public delegate void InsertEventHandler(out int Code);
    /// <summary>Acts on the record whose key is Code (0 when none is selected); the handler may set Code to 0.</summary>
    public delegate void UpdateConsultEventHandler(ref int Code);

    public class Register : ConsultaBase
    {
        private readonly Button btnIncluir = Botao("btnIncluir", "&Incluir", 10);
        private readonly Button btnAlterar = Botao("btnAlterar", "&Alterar", 100);
        private readonly Button btnConsultar = Botao("btnConsultar", "C&onsultar", 190);
        private readonly Button btnImprimir = Botao("btnImprimir", "Im&primir", 280);
        private readonly Button btnFechar = Botao("btnFechar", "&Fechar", 602);

        /// <summary>The query that lists the records.</summary>
        public string SQL { get; set; }
        /// <summary>The field of the records' key ("P.CODPEDIDO").</summary>
        public string PrimaryKey { get; set; }

        public event InsertEventHandler OnInsert;
        public event UpdateConsultEventHandler OnUpdate;
        public event UpdateConsultEventHandler OnToConsult;
        public event UpdateConsultEventHandler OnToPrint;

        public Register(DatabaseConnection db) : base(db)
        {
            btnFechar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.AddRange(new Control[] { btnIncluir, btnAlterar, btnConsultar, btnImprimir, btnFechar });
            btnIncluir.Click += (s, e) => Incluir();
            btnAlterar.Click += (s, e) => Executar(OnUpdate);
            btnConsultar.Click += (s, e) => Executar(OnToConsult);
            btnImprimir.Click += (s, e) => Executar(OnToPrint);
            btnFechar.Click += (s, e) => Close();
            lista.DoubleClick += (s, e) => Executar(OnUpdate ?? OnToConsult);
        }

        private static Button Botao(string nome, string texto, int x)
        {
            return new Button { Name = nome, Text = texto, Size = new Size(88, 25), Location = new Point(x, 385), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
        }

        protected override string Comando() { return SQL; }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // A button whose event has no handler is of no use here.
            btnIncluir.Enabled = OnInsert != null;
            btnAlterar.Enabled = OnUpdate != null;
            btnConsultar.Enabled = OnToConsult != null;
            btnImprimir.Enabled = OnToPrint != null;
            Carregar();
        }

        /// <summary>The key of the selected record, 0 when none is.</summary>
        private int Chave()
        {
            DataRow r = Selecionada;
            if (r == null) return 0;
            string campo = Draberix.Controls.kcmListview.NomeCampo(PrimaryKey);
            return Draberix.Class.ConvertValue.ToInt(r.Table.Columns.Contains(campo) ? r[campo] : r[0]);
        }

        private void Incluir()
        {
            if (OnInsert == null) return;
            OnInsert(out int codigo);
            Recarregar(codigo);
        }

        private void Executar(UpdateConsultEventHandler evento)
        {
            if (evento == null) return;
            int selecionado = Chave(), codigo = selecionado;
            evento(ref codigo);
            Recarregar(codigo != 0 ? codigo : selecionado);
        }

        /// <summary>Lists the records again and selects the one with the key given.</summary>
        private void Recarregar(int codigo)
        {
            Carregar();
            foreach (ListViewItem item in lista.Items)
            {
                item.Selected = false;
                if (codigo != 0 && item.Tag is DataRow r)
                {
                    string campo = Draberix.Controls.kcmListview.NomeCampo(PrimaryKey);
                    if (r.Table.Columns.Contains(campo) && Draberix.Class.ConvertValue.ToInt(r[campo]) == codigo)
                    {
                        item.Selected = item.Focused = true;
                        item.EnsureVisible();
                    }
                }
            }
        }
    }
}
