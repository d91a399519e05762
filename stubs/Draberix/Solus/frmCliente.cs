// Stand-in for the framework's customer form (Draberix.Solus.frmCliente), written from its callers (CadCliente, and
// the delivery screen that adds the customer of a phone number): an edit form over one row of CDCLIENTES.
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
    /// <summary>Confirming saves the customer: a new one when ID is 0, else the customer of ID; ID is then its code.</summary>
    public class frmCliente : mdlBaseEdit
    {
        private static readonly string[] campos = { "RAZAOSOCIAL", "FANTASIA", "CPF", "CNPJ", "RG", "IE", "FONE", "CELULAR",
                                                    "ENDERECO", "NRCASA", "BAIRRO", "CIDADE", "ESTADO", "CEP", "COMPLEMENTO", "FONE2",
                                                    "EMAIL", "CONTATO", "ENDENTRG", "NRCASAENTR", "COMPLENTRG", "BAIRROENTRG",
                                                    "CIDADEENTRG", "ESTADOENTRG", "CEPENTRG", "REFERENCIAENDERECO" };
        private static readonly string[] rotulos = { "Razão Social", "Fantasia", "CPF", "CNPJ", "RG", "IE", "Fone", "Celular",
                                                     "Endereço", "Número", "Bairro", "Cidade", "UF", "CEP", "Complemento", "Fone 2",
                                                     "E-mail", "Contato", "End. entrega", "Nº entrega", "Compl. entrega",
                                                     "Bairro entrega", "Cidade entrega", "UF entrega", "CEP entrega", "Referência" };
        /// <summary>The fields from ENDENTRG on (the delivery address) stand in a second column.</summary>
        private const int linhas = 18;

        private readonly List<kcmTextBox> textos = new List<kcmTextBox>();
        private readonly CheckBox juridica = new CheckBox { Text = "Pessoa jurídica", AutoSize = true };
        private readonly CheckBox produtorRural = new CheckBox { Text = "Produtor rural", AutoSize = true };
        private readonly CheckBox bloqueado = new CheckBox { Text = "Bloqueado", AutoSize = true };
        private readonly CheckBox inativo = new CheckBox { Text = "Inativo", AutoSize = true };

        /// <summary>The customer's first phone (FONE).</summary>
        public kcmTextBox txtTelefone1 { get { return textos[6]; } }

        public frmCliente()
        {
            Text = "Incluir Cliente";
            for (int i = 0; i < campos.Length; i++)
            {
                int x = 410 * (i / linhas), linha = i % linhas;
                var t = new kcmTextBox { Name = "txt" + campos[i], Location = new Point(x + 100, 10 + 26 * linha), Width = 300, MaxLength = 60 };
                textos.Add(t);
                tbGeneral.Controls.Add(new Label { Text = rotulos[i], Location = new Point(x + 10, 13 + 26 * linha), AutoSize = true });
                tbGeneral.Controls.Add(t);
            }
            int y = 10 + 26 * linhas;
            juridica.Location = new Point(100, y);
            produtorRural.Location = new Point(230, y);
            bloqueado.Location = new Point(350, y);
            inativo.Location = new Point(450, y);
            tbGeneral.Controls.AddRange(new Control[] { juridica, produtorRural, bloqueado, inativo });
            tcEdit.Size = new Size(840, y + 60);
            ClientSize = new Size(854, y + 100);
            btnConfirmar.Location = new Point(660, y + 68);
            btnCancelar.Location = new Point(756, y + 68);
        }

        /// <summary>Shows the customer of the code for changing; false when there is none.</summary>
        public bool Carregar(int codigo)
        {
            var ds = Sls.Db.AsDataset("SELECT * FROM CDCLIENTES WHERE CODCLI = " + codigo);
            if (ds.Tables[0].Rows.Count == 0) return false;
            for (int i = 0; i < campos.Length; i++) textos[i].Text = ConvertValue.ToString(campos[i], ds);
            juridica.Checked = ConvertValue.ToString("TIPOJURFIS", ds) == "J";
            produtorRural.Checked = ConvertValue.ToBool("PRODUTOR_RURAL", ds);
            bloqueado.Checked = ConvertValue.ToBool("BLOQCLI", ds);
            inativo.Checked = ConvertValue.ToBool("INATIVO", ds);
            Text = "Alterar Cliente: " + codigo;
            ID.CentralObject = codigo;
            return true;
        }

        public override void ToConfirm()
        {
            if (textos[0].Text.Trim() == "")
            {
                Msg.Warning("Falta preencher:\nA razão social do cliente!");
                textos[0].Select();
                return;
            }
            var sa = new SqlAssistant(Sls.Db, "CDCLIENTES");
            for (int i = 0; i < campos.Length; i++) sa.AddField(campos[i], textos[i].Text.Trim());
            sa.AddField("TIPOJURFIS", juridica.Checked ? "J" : "F");
            sa.AddField("PRODUTOR_RURAL", produtorRural.Checked);
            sa.AddField("BLOQCLI", bloqueado.Checked);
            sa.AddField("INATIVO", inativo.Checked);
            int codigo = ID.ToInt();
            if (codigo != 0) sa.Update("WHERE CODCLI = " + codigo);
            else sa.Insert(out codigo, "CODCLI");
            ID.CentralObject = codigo;
            base.ToConfirm();
        }
    }
}
