/*
 * Shows a picker listing the customers whose codes arrive in DsCli's first table and exposes the
 * code the user picks through CodCliTel. On load, CarregaLst sets the columns, then PesquisaTelCli
 * collects the codes, reads each customer's name and address from CDCLIENTES into ListaCliTel, and
 * PreencheEscTelCli adds the list rows in that same order. Because list row i and ListaCliTel[i]
 * line up, EscolheNumero can map a selected row straight to a code whenever the selection changes.
 * DsCli must be assigned before the form loads, since loading reads it at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Draberix.Models;
using SOLNOREN.VDA;
using SOLNOREN.Desconto;


namespace SOLNOREN.PedidoDelivery
{
    public partial class frmEscolherNumeroCli : mdlBaseEdit
    {
        /// <summary>
        /// Supplied by the caller; only column CODCLI of table 0 is read, and a null value makes
        /// loading throw.
        /// </summary>
        private DataSet dsCli;
        /// <summary>
        /// Stays at its default of 0 until a row is selected.
        /// </summary>
        private int _CodCliTel;

        public int CodCliTel
        {
            get { return _CodCliTel; }
            set { _CodCliTel = value; }
        }

        public DataSet DsCli
        {
            get { return dsCli; }
            set { dsCli = value; }
        }

        /// <summary>
        /// Holds one customer row; the constructor takes Uf before Cidade, unlike the column order.
        /// </summary>
        class cls_escTel
        {
            private string _Nome;
            private string _Bairro;
            private string _Cidade;
            private string _Uf;
            private string _Endereco;
            private int _Cod;

            public string Nome
            {
                get { return _Nome; }
                set { _Nome = value; }
            }

            public string Bairro
            {
                get { return _Bairro; }
                set { _Bairro = value; }
            }

            public string Uf
            {
                get { return _Uf; }
                set { _Uf = value; }
            }

            public string Cidade
            {
                get { return _Cidade; }
                set { _Cidade = value; }
            }

            public string Endereco
            {
                get { return _Endereco; }
                set { _Endereco = value; }
            }

            public int Cod
            {
                get { return _Cod; }
                set { _Cod = value; }
            }

            public cls_escTel()
            { }
            public cls_escTel(string Nome, string Bairro, string Uf, string Cidade, string Endereco, int Cod)
            {
                this.Nome = Nome;
                this.Bairro = Bairro;
                this.Uf = Uf;
                this.Cidade = Cidade;
                this.Endereco = Endereco;
                this.Cod = Cod;
            }
            
        }
 
        /// <summary>
        /// Index i here matches row i of lstEscolhaCli, which EscolheNumero relies on.
        /// </summary>
        List<cls_escTel> ListaCliTel = new List<cls_escTel>();

        public frmEscolherNumeroCli()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With no selected row the form stays open and only a warning is shown.
        /// </summary>
        public override void ToConfirm()
        {
            if (lstEscolhaCli.SelectedIndices.Count > 0)
            {
                base.ToConfirm();
            }
            else
            {
                Draberix.Dialog.Msg.Warning("Escolha um cliente!");
            }
        }

        public override void ToCancel()
        {
            base.ToCancel();
        }

        /// <summary>
        /// Column order must match the SubItems indices written in PreencheEscTelCli.
        /// </summary>
        void CarregaLst()
        {
            lstEscolhaCli.Clear();

            lstEscolhaCli.AddColumn( "Nome Cliente", 220 );
            lstEscolhaCli.AddColumn( "Endereço"    , 230 );
            lstEscolhaCli.AddColumn( "Bairro"      , 180 );
            lstEscolhaCli.AddColumn( "Cidade"      , 120 );
            lstEscolhaCli.AddColumn( "UF"          , 40  );
        }

        /// <summary>
        /// Joins the codes into an IN list, e.g. codes 12, 40 and 7 give "IN (12,40,7)"; the result
        /// rows follow the database's order, not DsCli's.
        /// </summary>
        private void PesquisaTelCli()
        {
            ListaCliTel.Clear();

            if (dsCli.Tables.Count != 0)
            {
                List<int> codigos = new List<int>();
                for (int i = 0; i < dsCli.Tables[0].Rows.Count; i++)
                {
                    codigos.Add(Draberix.Class.ConvertValue.ToInt("CODCLI", i, dsCli));
                }

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < codigos.Count; i++)
                {
                    sb.Append(codigos[i]);
                    // Adds a comma only between entries, so none follows the last code.
                    if ((i + 1) < codigos.Count)
                    {
                        sb.Append(",");
                    }                   
                    
                }

                string codCli = sb.ToString();

                DataSet dsClientes = Global.db.AsDataset("SELECT CODCLI, RAZAOSOCIAL, ENDERECO,BAIRRO, CIDADE, ESTADO FROM CDCLIENTES WHERE CODCLI in (" + codCli + ")");

                for (int i = 0; i < dsClientes.Tables[0].Rows.Count; i++)
                {
                    ListaCliTel.Add(new cls_escTel(
                           Draberix.Class.ConvertValue.ToString("RAZAOSOCIAL",i, dsClientes),
                           Draberix.Class.ConvertValue.ToString("BAIRRO",i, dsClientes),
                           Draberix.Class.ConvertValue.ToString("ESTADO",i, dsClientes),
                           Draberix.Class.ConvertValue.ToString("CIDADE",i, dsClientes),
                           Draberix.Class.ConvertValue.ToString("ENDERECO",i, dsClientes),
                           Draberix.Class.ConvertValue.ToInt("CODCLI",i, dsClientes)));
                }
            }
            // Runs even when DsCli has no tables, leaving the list empty.
            PreencheEscTelCli();
        }

        private void PreencheEscTelCli()
        {
            this.lstEscolhaCli.Items.Clear();
            this.lstEscolhaCli.SuspendLayout();
            // Adds a placeholder row only to obtain a template item with five subitems, then
            // removes it.
            this.lstEscolhaCli.AddItems(new string[] { "Nome", "Endereco", "Bairro", "Cidade", "Uf" });
            ListViewItem clone = lstEscolhaCli.Items[0].Clone() as ListViewItem;
            this.lstEscolhaCli.Items.Clear();

            for (int i = 0; i < ListaCliTel.Count; i++)
            {
                // Cloning the template guarantees SubItems[0] to SubItems[4] exist before they are
                // written.
                ListViewItem item = clone.Clone() as ListViewItem;

                item.SubItems[0].Text = ListaCliTel[i].Nome;
                item.SubItems[1].Text = ListaCliTel[i].Endereco;
                item.SubItems[2].Text = ListaCliTel[i].Bairro;
                item.SubItems[3].Text = ListaCliTel[i].Cidade;
                item.SubItems[4].Text = ListaCliTel[i].Uf;
                this.lstEscolhaCli.Items.Add(item);
            }
            this.lstEscolhaCli.ResumeLayout();
        }

        private void EscolheNumero()
        {
            if (this.lstEscolhaCli.SelectedIndices.Count != 0)
            {
                // Only the first selected index is used; when the selection is cleared, CodCliTel
                // keeps its previous value.
                int i = this.lstEscolhaCli.SelectedIndices[0];

                CodCliTel = ListaCliTel[i].Cod;
            }
        }

        private void frmEscolherNumeroCli_Load(object sender, EventArgs e)
        {
            // Columns must exist before rows are added, and focus goes to the list last so Enter
            // works right away.
            CarregaLst();
            PesquisaTelCli();
            lstEscolhaCli.Select();
        }

        private void lstEscolhaCli_SelectedIndexChanged(object sender, EventArgs e)
        {
            EscolheNumero();
        }

        private void lstEscolhaCli_DoubleClick(object sender, EventArgs e)
        {
            base.ToConfirm();
        }

        private void lstEscolhaCli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Unlike the double-click, this goes through ToConfirm and its selection check.
                ToConfirm();
            }
        } 
    }
}
