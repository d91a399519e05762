/*
 * Builds a return credit in a Windows Forms edit dialog, taking the user through a fixed sequence
 * of steps. The user first picks a sale origin (point-of-sale coupon, order or invoiced note) and
 * identifies the sale, then adds products from it by barcode with a quantity, then names a
 * customer and confirms. Changing the origin combo resets the origin-specific fields through the
 * AtualizaInfo methods, and the search buttons or Enter keys fill those fields. AdicionarProduto
 * hands the origin data and a BarCodeInfo to a clsCredito instance, whose OnFillList, OnMaxCount
 * and OnErrorAddProd events are handled here to refresh the list, the total, the locks and the
 * product entry. The credit's item list is the shared state: it decides which fields are required,
 * locks the origin once it holds items, and is processed and printed by ToConfirm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Draberix.Database;
using Draberix.Controls;
using Draberix.Models;

using SOLNOREN.Research;
using SOLNOREN.Impressao;
using SOLNOREN.EnmUtils;
using Draberix.Solus.Param;

namespace SOLNOREN.Credito
{
	/// <summary>
	/// Edit dialog built on mdlBaseEdit, whose ToConfirm and ToCancel overrides below finish or
	/// abandon the credit.
	/// </summary>
	public class frmCreditoDevolucao : mdlBaseEdit
	{
        /// <summary>
        /// Its selected index is mapped back to enmOrigemVenda by position in getOrigem, so its
        /// items must stay in enum order.
        /// </summary>
        private Draberix.Controls.kcmCombobox cbOrigem;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the coupon COO, the order code or the note number, depending on the origin
        /// selected.
        /// </summary>
        private Draberix.Controls.kcmTextBox txtCodigo;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Sale date, required and editable only for the PDV origin.
        /// </summary>
        private Draberix.Controls.kcmTextBox txtData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPesqBarra;
        private Draberix.Controls.kcmTextBox txtCodBarra;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Starts disabled in the designer and is enabled by lstProdutos_OnAfterAddItem, so a
        /// customer can be chosen only after a product is listed.
        /// </summary>
        private Draberix.Controls.kcmTextBox txtCodCli;
        private System.Windows.Forms.Label label4;
        private Draberix.Controls.kcmListview lstProdutos;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnPesqCliente;
        private System.Windows.Forms.Button btnPesqData;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCredito;
        /// <summary>
        /// Receives the quantity messages from cred_OnMaxCount and is cleared on each add or
        /// removal.
        /// </summary>
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Label lblNrPDV;
        /// <summary>
        /// For the PDV origin it holds PDV numbers as strings; for the invoiced note origin it
        /// holds clsFatModeloFormulario items, and the code casts to that type accordingly.
        /// </summary>
        private Draberix.Controls.kcmCombobox cbPDVInfo;
        private System.Windows.Forms.Button btnPesqCodigo;
        private System.Windows.Forms.Button btnAdicionarProduto;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label label7;
        private Draberix.Controls.kcmTextBox txtQtde;

        /// <summary>
        /// Opens the dialog through Confirmed; the using block disposes the form once Confirmed
        /// returns.
        /// </summary>
        public static void Run(DatabaseConnection aDatabase, dbUtils aDbUtils, Parametros aParametros)
        {
            using (frmCreditoDevolucao frm = new frmCreditoDevolucao(aDatabase, aDbUtils, aParametros))
            {
                frm.Confirmed();
            }
        }

        DatabaseConnection db = null;
        dbUtils dbu = null;
        Parametros par = null;
        /// <summary>
        /// The credit being built; its Itens list drives validation, the list view, the total and
        /// the locking of origin fields.
        /// </summary>
        clsCredito cred = null;

        private System.ComponentModel.IContainer components = null;
		
        /// <summary>
        /// Leaves the connection, parameters and credit null, so any handler that reads them would
        /// fail; working instances come from the public constructor.
        /// </summary>
        private frmCreditoDevolucao()
		{
			InitializeComponent();
		}
		
        public frmCreditoDevolucao(DatabaseConnection aDatabase, dbUtils aDbUtils, Parametros aParametros)
        {
            InitializeComponent();
            
            this.db = aDatabase;
            this.dbu = aDbUtils;

            this.cred = new clsCredito(aDatabase, aDbUtils);
            // The handlers are attached before any product can be added, so every list refresh,
            // quantity error and add failure reaches the form.
            cred.OnFillList += new EventHandler(cred_OnFillList);
            cred.OnMaxCount += new SOLNOREN.Credito.MaxCounEventHandler(cred_OnMaxCount);
            cred.OnErrorAddProd += new EventHandler(cred_OnErrorAddProd);

            this.par = aParametros;
            // Both parameter groups are opened here because Load, RetMascara callers and
            // AtualizaValorCredito read Geral.DigitsQtde and Geral.DigitsValor.
            this.par.Vendas.Open();
            this.par.Geral.Open();
        }

        /// <summary>
        /// Pesquisa o produto através do código de barra
        /// </summary>
        /// <param name="aCodBarra"></param>
        private void PesquisaProduto(String aCodBarra)
        {
            // An empty barcode does nothing at all: no warning and no clearing of the product
            // fields.
            if (!String.IsNullOrEmpty(aCodBarra))
            {
                // Only active products (INATIVO other than 'S') are matched; an empty description
                // is treated as not found.
                String des =            
                    this.db.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = " + 
                        this.dbu.QuotedStr(aCodBarra) + " AND INATIVO <> 'S' ").ToString();

                if (String.IsNullOrEmpty(des))
                {
                    LimpaProdutoAdicionado();
                    Draberix.Dialog.Msg.Warning("Produto não encontrado!");
                }
                else
                {
                    // The code is written before the label on purpose: txtCodBarra_TextChanged
                    // clears the product fields whenever lblProduto is non-empty, so setting the
                    // label first would let that handler erase it.
                    this.txtCodBarra.Text = aCodBarra;
                    this.lblProduto.Text = des;

                    // Moves the user straight to the quantity once the product is known.
                    this.txtQtde.Select();
                }
            }
        }

        /// <summary>
        /// Pesquisa o produto através de um assitente
        /// </summary>
        /// <returns>Retorna vazio se nada selecionado</returns>
        private String PesquisaProdutoComAssistente()
        {
            // The origin chosen here selects which sale-item table the wizard joins, so the list
            // shows only products of the identified sale.
            enmOrigemVenda origem = this.getOrigem();

            // The form name and the "PesquisaProduto" key identify this query to AdvancedQuery.
            Draberix.Forms.AdvancedQuery adv = new Draberix.Forms.AdvancedQuery(this.db, this.Name, "PesquisaProduto");
            adv.AddColumn("Cód. Barra", "P.CODBARRA", 120, HorizontalAlignment.Left);
            adv.AddColumn("Descrição", "P.DESCRICAO", 320, HorizontalAlignment.Left);
            // Quantities use the configured decimals, e.g. DigitsQtde 3 gives the mask
            // "#,##0.000".
            adv.AddColumn("Qtde Comprada", "Q.QTDE", 120, HorizontalAlignment.Right, this.RetMascara(par.Geral.DigitsQtde));
            adv.AddColumn("Qtde Devolvida", "Q.QTD_DEVOLVIDA", 120, HorizontalAlignment.Right, this.RetMascara(par.Geral.DigitsQtde));
            adv.Table = "CDPRODUTOS P";
            

            switch (origem)
            {
                case enmOrigemVenda.PDV:
                    // The sale date is converted to the database's date literal and then quoted
                    // before it goes into the filter.
                    String d = dbu.QuotedStr(db.getDbDateValue(Draberix.Database.enmTypeDateField.dtNewDate, this.txtData.AsDateTime));

                    adv.Sql = "SELECT P.CODBARRA, P.DESCRICAO, Q.QTDE, Q.QTD_DEVOLVIDA FROM CDPRODUTOS P " +
                        "INNER JOIN VDAPDVITEM Q ON (Q.CODBARRA = P.CODBARRA) " +
                        "INNER JOIN VDAPDV PDV ON (PDV.IDVDAPDV = Q.IDVDAPDV)";
                    // A coupon is identified by PDV number, COO and emission date together, all
                    // taken from the header fields.
                    adv.AditionalFilter = "PDV.CODPDV = " + Draberix.Class.ConvertValue.ToInt(this.cbPDVInfo.Text).ToString() + " AND " +
                        "PDV.COO = " + this.txtCodigo.AsInt.ToString() + " AND " +
                        "PDV.DTEMISSAO = " + d;                        
                    break;
                case enmOrigemVenda.Pedido:
                    adv.Sql = "SELECT P.CODBARRA, P.DESCRICAO, Q.QTDE, Q.QTD_DEVOLVIDA FROM CDPRODUTOS P " +
                        "INNER JOIN PEDIDOITEM Q ON (Q.CODBARRA = P.CODBARRA) ";
                    // Orders are identified by their code alone.
                    adv.AditionalFilter = "Q.CODPEDIDO = " + this.txtCodigo.AsInt.ToString();
                    break;
                case enmOrigemVenda.NotaFaturada:
                    adv.Sql = "SELECT P.CODBARRA, P.DESCRICAO, Q.QTDE, Q.QTD_DEVOLVIDA FROM CDPRODUTOS P " +
                        "INNER JOIN NFFATITEM Q ON (Q.CODBARRA = P.CODBARRA) " +
                        "INNER JOIN NFFAT F ON (F.IDNFFAT = Q.IDNFFAT) ";
                    // In the invoice origin the combo holds clsFatModeloFormulario items, so the
                    // selected item's Codigo is the form code paired with the note number.
                    adv.AditionalFilter = " F.CODFORM = " + ((clsFatModeloFormulario)this.cbPDVInfo.SelectedItem).Codigo.ToString() + " " +
                        "AND F.CODNOTA = " + this.txtCodigo.AsInt.ToString();
                    break;
            }

            // A cancelled wizard yields "", which btnPesqBarra_Click treats as nothing chosen;
            // otherwise the ID is passed on to PesquisaProduto as a barcode.
            return adv.Confirmed() ? adv.ID.ToString() : "";
        }
        
        /// <summary>
        /// De acordo com a origem selecionada, pesquisa dados da origem
        /// </summary>
        private void PesquisaCodigo(int id)
        {
            // Zero means nothing was chosen, and the header is left untouched.
            if (id != 0)
            {
                enmOrigemVenda origem = this.getOrigem();
                DataSet ds = null;

                switch (origem)
                {
                    case enmOrigemVenda.PDV:
                        // For PDV the id is the IDVDAPDV row key, from which PDV, COO and date are
                        // read back into the header.
                        ds = db.AsDataset("SELECT CODPDV, COO, DTEMISSAO FROM VDAPDV WHERE IDVDAPDV = " + id.ToString());
                        if (ds != null && (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0))
                        {
                            this.txtCodigo.AsInt = Draberix.Class.ConvertValue.ToInt("COO", ds);
                            // The PDV is matched by its string form; IndexOf returns -1 when it is
                            // not among the loaded items, which leaves the combo with no
                            // selection.
                            this.cbPDVInfo.SelectedIndex = this.cbPDVInfo.Items.IndexOf(Draberix.Class.ConvertValue.ToString("CODPDV", ds));
                            this.txtData.AsDateTime = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", ds);
                            this.txtCodBarra.Select();
                        }
                        break;
                    case enmOrigemVenda.Pedido:
                        // For orders the id is the order code itself and is written back without
                        // any database lookup.
                        this.txtCodigo.AsInt = id;
                        this.txtCodBarra.Select();
                        break;
                    case enmOrigemVenda.NotaFaturada:
                        // For notes the id is the IDNFFAT row key, resolved to the form code and
                        // note number.
                        ds = db.AsDataset("SELECT CODFORM, CODNOTA FROM NFFAT WHERE IDNFFAT = " + id.ToString());
                        if (ds != null && (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0))
                        {
                            this.txtCodigo.AsInt = Draberix.Class.ConvertValue.ToInt("CODNOTA", ds);
                            // Searches the combo for the form with the same code; focus moves to
                            // the barcode only when a match is found.
                            for (int x = 0; x <= this.cbPDVInfo.Items.Count - 1; x++)
                            {
                                if (((clsFatModeloFormulario)this.cbPDVInfo.Items[x]).Codigo == Draberix.Class.ConvertValue.ToInt("CODFORM", ds))
                                {
                                    this.cbPDVInfo.SelectedIndex = x;
                                    this.txtCodBarra.Select();
                                    break;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private enmOrigemVenda getOrigem()
        {
            try
            {
                // Converts the combo index to the enum name at that position. For example, index 1
                // returns the second name of Enum.GetNames, which matches because PreencheOrigem
                // adds items in Enum.GetValues order. Any failure, such as index -1 before the
                // combo is filled, falls back to PDV.
                return (enmOrigemVenda)Enum.Parse(typeof(enmOrigemVenda), Enum.GetNames(typeof(enmOrigemVenda))[this.cbOrigem.SelectedIndex]);
            }
            catch
            {
                return enmOrigemVenda.PDV;
            }
        }

        /// <summary>
        /// Adiciona produto ao crédito
        /// </summary>
        private void AdicionarProduto()
        {
            // Required fields are checked before anything is sent to the credit.
            if (!this.FaltaPreencher())
            {
                this.lblError.Text = "";

                // The barcode and typed quantity travel to the credit as one BarCodeInfo.
                SOLNOREN.InfoBarCode.BarCodeInfo b = new SOLNOREN.InfoBarCode.BarCodeInfo(this.db, this.txtCodBarra.Text);
                b.Count = this.txtQtde.AsDecimal;

                enmOrigemVenda origem = getOrigem();

                // The origin and its identifying data are set on the credit before AddProduto, so
                // the product is checked against that sale; success or failure comes back through
                // the cred events.
                this.cred.AddDadosOrigem(origem);

                switch (origem)
                {
                    case enmOrigemVenda.PDV:
                        this.cred.AddDadosAdicionaisPDV(Draberix.Class.ConvertValue.ToInt(this.cbPDVInfo.Text),
                            this.txtCodigo.AsInt, this.txtData.AsDateTime);
                        break;
                    case enmOrigemVenda.Pedido:
                        this.cred.AddDadosAdicionaisPedido(this.txtCodigo.AsInt);
                        break;
                    case enmOrigemVenda.NotaFaturada:
                        this.cred.AddDadosAdicionaisFaturamento(((clsFatModeloFormulario)this.cbPDVInfo.SelectedItem).Codigo,
                            this.txtCodigo.AsInt);
                        break;
                    default:
                        break;
                }

                this.cred.AddProduto(b);
            }
        }

        /// <summary>
        /// Cria uma máscara de acordo com 'value'
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private String RetMascara(int value)
        {
            // Builds a .NET numeric format, with group separators and exactly value decimal
            // places. For example, 2 gives "#,##0.00"; 0 or a negative value gives "#,##0."
            // because the loop does not run.
            String s = "#,##0.";

            for (int x = 0; x <= value - 1; x++)
            {
                s += "0";
            }

            return s;
        }

        /// <summary>
        /// Faz a validação de campos obrigatórios
        /// </summary>
        /// <returns></returns>
        private bool FaltaPreencher()
        {
            // Collects pairs of control and message, each flagged as missing or not, and reports
            // them together.
            ValidadeField vf = new ValidadeField();
            enmOrigemVenda origem = this.getOrigem();

            // The origin code is required for every origin.
            vf.Add(this.txtCodigo, " - O código da origem selecionada", this.txtCodigo.Text == "");

            if (origem == enmOrigemVenda.PDV)
            {
                // Only a PDV coupon also needs its date.
                vf.Add(this.txtData, " - A data da venda", this.txtData.Text == "");
            }

            // Barcode and quantity are demanded only while the credit is empty, so confirming
            // later does not require a product to be in the entry fields. The same applies when
            // AdicionarProduto calls this method after the first item.
            if (this.cred.Itens.Count == 0)
            {
                vf.Add(this.txtCodBarra, " - O código do produto", this.txtCodBarra.Text == "");
                // A quantity of zero counts as missing just like an empty box.
                vf.Add(this.txtQtde, " - A quantidade que se deseja devolver", this.txtQtde.Text == "" || this.txtQtde.AsDecimal == Decimal.Zero);
            }

            // Returns true when something is missing, which is why callers proceed only on false.
            return vf.Exec("Falta Preencher:");
        }

        /// <summary>
        /// Preeenche o combo de origens
        /// </summary>
        private void PreencheOrigem()
        {
            // The display text comes from EnumUtils, but the order of insertion is what getOrigem
            // relies on.
            foreach (enmOrigemVenda o in Enum.GetValues(typeof(enmOrigemVenda)))
            {
                this.cbOrigem.Items.Add(EnumUtils.stringValueOf(o));
            }
        }

        /// <summary>
        /// Limpa produto antes adicionado
        /// </summary>
        private void LimpaProdutoAdicionado()
        {
            // Clears the product entry and puts focus back on the barcode.
            this.LimpaProdutoAdicionado(true);
        }

        /// <summary>
        /// Limpa produto antes adicionado
        /// </summary>
        private void LimpaProdutoAdicionado(bool aSetFocus)
        {
            // Clearing the code while lblProduto still holds text fires txtCodBarra_TextChanged,
            // which re-enters the focusing overload. The nested call does not recurse further,
            // because the code is already empty, but it means the barcode box can receive focus
            // even when aSetFocus is false.
            this.txtCodBarra.Text = "";
            this.lblProduto.Text = "";
            this.txtQtde.AsDecimal = Decimal.Zero;

            if (aSetFocus)
            {
                this.txtCodBarra.Select();
            }
        }

        /// <summary>
        /// Atualiza dados do cliente
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="blnExibirMensagem"></param>
        private void AtualizaDadosCliente(int codigo, bool blnExibirMensagem)
        {
            // Zero means no code was typed, so the parameterless PesquisaCodigo of
            // clsPesquisaCliente is used instead of a lookup by code.
            clsPesquisaCliente pesqCliente = new clsPesquisaCliente(this.db, this.dbu, false);
            bool achouCliente = false;

            if (codigo != 0)
                achouCliente = pesqCliente.PesquisaCodigo(codigo);
            else
                achouCliente = pesqCliente.PesquisaCodigo();

            if (achouCliente)
            {
                // Writing the code fires txtCodCli_TextChanged, which clears lblCliente; the name
                // is therefore set afterwards.
                this.txtCodCli.AsInt = pesqCliente.CodigoCliente;
                // Resetting Modified keeps txtCodCli_Leave from running the same lookup again.
                this.txtCodCli.Modified = false;
                this.lblCliente.Text = pesqCliente.RazaoSocial;
            }
            else
            {
                this.txtCodCli.Clear();
                this.lblCliente.Text = "";
                this.txtCodCli.Select();

                if (blnExibirMensagem)
                    Draberix.Dialog.Msg.Warning("Cliente não encontrado!");
            }

            if (!String.IsNullOrEmpty(this.txtCodCli.Text))
            {
                // Once a customer code is present, focus moves to the confirm button inherited
                // from mdlBaseEdit.
                this.btnConfirmar.Select();
            }

            // The search object is disposed here explicitly; this is skipped if an earlier call
            // throws.
            pesqCliente.Dispose();
        }

        /// <summary>
        /// Atualiza informações listview
        /// </summary>
        private void AtualizaListview()
        {
            // The list is rebuilt in full from the credit's items on each refresh, not updated
            // item by item.
            this.lstProdutos.Clear();

            this.lstProdutos.AddColumn("Cód. Barra", 120, HorizontalAlignment.Left);
            this.lstProdutos.AddColumn("Descrição", 300, HorizontalAlignment.Left);
            this.lstProdutos.AddColumn("Qtde Compr.", 90, this.RetMascara(par.Geral.DigitsQtde), HorizontalAlignment.Right);
            this.lstProdutos.AddColumn("Qtde Devol.", 90, this.RetMascara(par.Geral.DigitsQtde), HorizontalAlignment.Right);
            this.lstProdutos.AddColumn("Qtde", 90, this.RetMascara(par.Geral.DigitsQtde), HorizontalAlignment.Right);

            for (int x = 0; x <= this.cred.Itens.Count - 1; x++)
            {
                // The barcode is the first column, which btnExcluir_Click reads back as the item's
                // Text to remove it.
                String[] r = new string[]{this.cred.Itens[x].CodBarra,
                    this.cred.Itens[x].Descricao,
                    this.cred.Itens[x].Qtde_Comprada.ToString(this.RetMascara(par.Geral.DigitsQtde)),
                    this.cred.Itens[x].Qtde_Devolvida.ToString(this.RetMascara(par.Geral.DigitsQtde)),
                    this.cred.Itens[x].Qtde.ToString(this.RetMascara(par.Geral.DigitsQtde))};

                this.lstProdutos.AddItems(r);
            }
        }

        /// <summary>
        /// Atualiza controles na tela
        /// </summary>
        private void AtualizaControles()
        {
            // Once at least one item exists, every field that identifies the sale is disabled, so
            // all items belong to the same origin.
            if (this.cred.Itens.Count > 0)
            {
                //Após clicar em adicionar, não é mais possível alterar dados que definem origem da venda
                this.cbOrigem.Enabled = false;
                this.cbPDVInfo.Enabled = false;
                this.txtCodigo.Enabled = false;
                this.btnPesqCodigo.Enabled = false;
                this.txtData.Enabled = false;
                this.btnPesqData.Enabled = false;
            }
            else
            {
                this.cbOrigem.Enabled = true;
                // When the list is emptied again, the origin is unlocked and the change handler is
                // re-run. This resets the code, the date and the combos, so a previously chosen
                // sale must be identified again.
                this.cbOrigem_SelectedIndexChanged(this.cbOrigem, new EventArgs());
            }
        }

        /// <summary>
        /// Atualiza valor do crédito
        /// </summary>
        private void AtualizaValorCredito()
        {
            // Sums VlrCredito over all items; with no items the total shows as zero in the
            // DigitsValor mask.
            decimal s;
            s = 0;

            for (int x = 0; x <= this.cred.Itens.Count - 1; x++)
            {
                s += this.cred.Itens[x].VlrCredito;
            }

            // For example, with DigitsValor 2 a sum of 12.5 is shown as 12.50, using the current
            // culture's separators.
            this.lblCredito.Text = s.ToString(this.RetMascara(par.Geral.DigitsValor));
        }

        /// <summary>
        /// Atualiza informações na tela
        /// </summary>
        private void AtualizaInfoPDV()
        {
            this.lblCodigo.Text = "Cupom";

            this.lblNrPDV.Text = "PDV";
            this.cbPDVInfo.Enabled = true;

            this.cbPDVInfo.Items.Clear();
            this.cbPDVInfo.Text = "";

            // For PDV the coupon cannot be typed and must come from the search button through
            // PesquisaCodigo, which also fills PDV and date.
            this.txtCodigo.Enabled = false;
            this.btnPesqCodigo.Enabled = true;
            this.txtCodigo.Clear();

            this.btnPesqData.Enabled = true;
            this.txtData.Enabled = true;
            this.txtData.Clear();

            // Refills the combo with PDV numbers after it has been cleared above.
            this.CarregaPDVs();
        }

        /// <summary>
        /// Atualiza informações na tela
        /// </summary>
        private void AtualizaInfoPedido()
        {
            this.lblCodigo.Text = "Cod. Ped.";

            // The second combo has no role for orders and is emptied and disabled.
            this.lblNrPDV.Text = "Não utilizado";
            this.cbPDVInfo.Items.Clear();
            this.cbPDVInfo.Text = "";
            this.cbPDVInfo.Enabled = false;

            // For orders the code is typed directly, and Enter is handled by txtCodigo_KeyDown.
            this.txtCodigo.Enabled = true;
            this.txtCodigo.Clear();
            this.btnPesqCodigo.Enabled = true;

            this.btnPesqData.Enabled = false;
            this.txtData.Enabled = false;
            this.txtData.Clear();
        }

        /// <summary>
        /// Atualiza informações na tela
        /// </summary>
        private void AtualizaInfoNF()
        {
            this.lblCodigo.Text = "Nr. Nota";

            this.lblNrPDV.Text = "Cod. Formulário";
            this.cbPDVInfo.Enabled = true;

            this.cbPDVInfo.Items.Clear();
            this.cbPDVInfo.Text = "";

            // As with PDV, the note number comes only from the search button.
            this.txtCodigo.Enabled = false;
            this.btnPesqCodigo.Enabled = true;
            this.txtCodigo.Clear();

            this.btnPesqData.Enabled = false;
            this.txtData.Enabled = false;
            this.txtData.Clear();

            // Loads form models into the combo as clsFatModeloFormulario items.
            this.CarregaModelos();
        }

        /// <summary>
        /// Carrega PDVS da tabela PARAM_PDV ('Terminais')
        /// </summary>
        private void CarregaPDVs()
        {
            // PDV numbers come from two columns of PARAM_PDV, which are merged into one list.
            DataSet ds1 = this.db.AsDataset("SELECT DISTINCT PDV FROM PARAM_PDV");
            DataSet ds2 = this.db.AsDataset("SELECT DISTINCT PDVNF FROM PARAM_PDV");

            // The combo is refilled when either query returns rows; otherwise the cleared combo
            // stays empty.
            if ((ds1 != null && (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)) ||
                (ds2 != null && (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)))
            {
                this.cbPDVInfo.Items.Clear();

                for (int x = 0; x <= ds1.Tables[0].Rows.Count - 1; x++)
                {
                    this.cbPDVInfo.Items.Add(Draberix.Class.ConvertValue.ToString("PDV", x, ds1));
                }

                for (int x = 0; x <= ds2.Tables[0].Rows.Count - 1; x++)
                {
                    String i = Draberix.Class.ConvertValue.ToString("PDVNF", x, ds2);

                    // Values from PDVNF are added only if not already present, so each number
                    // appears once: first all PDV values, then the new PDVNF ones.
                    if (!this.cbPDVInfo.Items.Contains(i))
                    {
                        this.cbPDVInfo.Items.Add(i);
                    }
                }
            }
        }

        /// <summary>
        /// Carrega modelos da tabela CDFORMULARIOS
        /// </summary>
        private void CarregaModelos()
        {
            // Each form is kept with its code, and the combo shows MODELO through
            // clsFatModeloFormulario.ToString.
            DataSet ds = this.db.AsDataset("SELECT CODFORM, MODELO FROM CDFORMULARIOS");

            if (ds != null && (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0))
            {
                this.cbPDVInfo.Items.Clear();
                this.cbPDVInfo.Text = "";

                for (int x = 0; x <= ds.Tables[0].Rows.Count - 1; x++)
                {
                    this.cbPDVInfo.Items.Add(new clsFatModeloFormulario(
                        Draberix.Class.ConvertValue.ToInt("CODFORM", x, ds),
                        Draberix.Class.ConvertValue.ToString("MODELO", x, ds)));
                }
            }
        }

        /// <summary>
        /// Cancela crédito
        /// </summary>
        public override void ToCancel()
        {
            // The base cancel runs only after the user agrees.
            if (Draberix.Dialog.Msg.Question("Confirma sair do crédito de devolução?"))
            {
                base.ToCancel();
            }
        }

        /// <summary>
        /// Confirma e finaliza crédito
        /// </summary>
        public override void ToConfirm()
        {         
            String csCodBarra = "";

            if (!this.FaltaPreencher())
            {
                // Processar receives the customer code and hands back, through the out parameter,
                // the barcode of the credit that is printed below.
                if (cred.Processar(this.txtCodCli.AsInt, out csCodBarra))
                {
                    ImpressaoCredDevolucao impressao =
                        new ImpressaoCredDevolucao(
                        new stcDadosImpressaoCredDevolucao()
                        {
                            codBarraDevolucao = csCodBarra,
                            db = this.db,
                            nomeCliente = this.db.SQL("SELECT RAZAOSOCIAL FROM CDCLIENTES WHERE CODCLI = " + this.dbu.QuotedStr(this.txtCodCli.Text)).ToString(),
                            codUsuario = Draberix.Solus.Usr.Codigo,
                            par = this.par
                        });

                    // The printout happens before base.ToConfirm, so it is produced while the form
                    // and its values still exist.
                    impressao.run();
                    
                    base.ToConfirm();
                }
                else
                {
                    // When processing fails and no customer was given, focus is sent to the
                    // customer field.
                    if (this.txtCodCli.Text == "")
                    {
                        this.txtCodCli.Select();
                    }
                }
            }
        }

        /// <summary>
        /// Carrega informações ao carregar tela
        /// </summary>
        private void frmCreditoDevolucao_Load(object sender, EventArgs e)
        {
            // The quantity box accepts as many decimals as the general parameters allow.
            this.txtQtde.AmountOfDecimals = this.par.Geral.DigitsQtde;
            // Clears the design-time placeholder text of the error label.
            this.lblError.Text = "";
            this.PreencheOrigem();
            // Selecting index 0 fires cbOrigem_SelectedIndexChanged, which sets up the fields for
            // the first origin.
            this.cbOrigem.SelectedIndex = 0;

            this.cbOrigem.Select();

            this.btnPesqCliente.BringToFront();
        }

        /// <summary>
        /// Alt+C seleciona o código do cliente
        /// </summary>
        private void frmCreditoDevolucao_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+C mirrors the "&Cliente" mnemonic, and it only works once the customer box is
            // enabled.
            if (e.KeyCode == Keys.C && e.Alt == true)
            {
                if (this.txtCodCli.CanFocus)
                {
                    this.txtCodCli.Select();
                }
            }
        }

        /// <summary>
        /// Trata alteração da origem
        /// </summary>
        private void cbOrigem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also called from AtualizaControles to reset the header after the credit becomes
            // empty.
            switch (this.getOrigem())
            {
                case enmOrigemVenda.PDV:
                    this.AtualizaInfoPDV();
                    break;
                case enmOrigemVenda.Pedido:
                    this.AtualizaInfoPedido();
                    break;
                case enmOrigemVenda.NotaFaturada:
                    this.AtualizaInfoNF();
                    break;
                default:
                    break;
            }

            // The product entry is cleared without moving focus away from the origin combo.
            this.LimpaProdutoAdicionado(false);
        }

        /// <summary>
        /// Pesquisa data
        /// </summary>
        private void btnPesqData_Click(object sender, EventArgs e)
        {
            // The chosen date goes into the header, and focus moves on to the customer.
            this.txtData.AsDateTime = Draberix.Class.ConvertValue.ToDateTime(Draberix.Controls.DateWizard.SelectDate());
            this.txtCodCli.Select();
        }

        /// <summary>
        /// Pesquisa cliente
        /// </summary>
        private void btnPesqCliente_Click(object sender, EventArgs e)
        {
            // Passing 0 makes AtualizaDadosCliente use the parameterless search and suppress the
            // not-found warning.
            this.AtualizaDadosCliente(0, false);
        }

        /// <summary>
        /// Pesquisa código de barra produto
        /// </summary>
        private void btnPesqBarra_Click(object sender, EventArgs e)
        {
            String codBarra = PesquisaProdutoComAssistente();

            if (codBarra != "")
            {
                this.PesquisaProduto(codBarra);
            }
            else
            {
                // When the wizard is cancelled, the barcode box is marked unmodified.
                this.txtCodBarra.Modified = false;
            }
        }

        /// <summary>
        /// Exclui produto              
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // A product must be selected in the list before removal is offered.
            if (this.lstProdutos.SelectedItems.Count > 0)
            {
                if (Draberix.Dialog.Msg.Question("Confirma remover o produto?"))
                {
                    this.lblError.Text = "";

                    // Items are removed from the credit by barcode, taken from the first list
                    // column.
                    this.cred.Erase(this.lstProdutos.SelectedItems[0].Text);

                    if (cred.Itens.Count == 0)
                    {
                        // When the credit is empty again, focus returns to the origin code.
                        this.txtCodigo.Select();
                    }
                }
            }
            else
            {
                Draberix.Dialog.Msg.Warning("Selecione primeiro um produto antes de remover!");
            }
        }

        /// <summary>
        /// Adiciona o produto
        /// </summary>
        private void btnAdicionarProduto_Click(object sender, EventArgs e)
        {
            AdicionarProduto();
        }
        
        /// <summary>
        /// Pequisa código de acordo com a origem definida
        /// </summary>
        private void btnPesqCodigo_Click(object sender, EventArgs e)
        {
            // Each origin lists only records that are not cancelled, and its first column is the
            // key that PesquisaCodigo expects.
            Draberix.Forms.AdvancedQuery adv = new Draberix.Forms.AdvancedQuery(this.db, this.Name, "PesquisaCodigo");
            enmOrigemVenda origem = this.getOrigem();

            switch (origem)
            {
                case enmOrigemVenda.PDV:
                    adv.Table = "VDAPDV";
                    adv.Sql = "SELECT IDVDAPDV, CODPDV, COO, DTEMISSAO FROM VDAPDV WHERE CANCELADO <> 'S' ";

                    adv.AddColumn("Código", "IDVDAPDV", 60, HorizontalAlignment.Right);
                    adv.AddColumn("PDV", "CODPDV", 60, HorizontalAlignment.Right);
                    adv.AddColumn("Cupom Fiscal", "COO", 120, HorizontalAlignment.Right);
                    adv.AddColumn("Emissão", "DTEMISSAO", 80, HorizontalAlignment.Center);
                    break;
                case enmOrigemVenda.Pedido:
                    adv.Table = "PEDIDO";
                    adv.Sql = "SELECT P.CODPEDIDO, P.DTEMISSAO, C.RAZAOSOCIAL FROM PEDIDO P " +
                        "INNER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI) " +
                        "WHERE P.STATUS <> 'CA' ";


                    adv.AddColumn("Código", "P.CODPEDIDO", 60, HorizontalAlignment.Right);
                    adv.AddColumn("Emissão", "P.DTEMISSAO", 80, HorizontalAlignment.Center);
                    adv.AddColumn("Cliente", "C.RAZAOSOCIAL", 230, HorizontalAlignment.Left);
                    break;
                case enmOrigemVenda.NotaFaturada:
                    adv.Table = "NFFAT";
                    adv.Sql = "SELECT F.IDNFFAT, F.CODFORM, F.MODELOFORM, F.CODNOTA, C.RAZAOSOCIAL FROM NFFAT F " +
                        "INNER JOIN CDCLIENTES C ON (C.CODCLI = F.CODCLI) " +
                        "WHERE F.STATUS <> 'CA' ";

                    adv.AddColumn("Código", "F.IDNFFAT", 60, HorizontalAlignment.Right);
                    adv.AddColumn("Cod. Form.", "F.CODFORM", 60, HorizontalAlignment.Right);
                    adv.AddColumn("Modelo", "F.MODELOFORM", 100, HorizontalAlignment.Left);
                    adv.AddColumn("Cod. Nota", "F.CODNOTA", 80, HorizontalAlignment.Right);
                    adv.AddColumn("Cliente", "C.RAZAOSOCIAL", 230, HorizontalAlignment.Left);
                    break;
                default :
                    break;
            }

            if (adv.Confirmed())
            {
                // The selected key is IDVDAPDV, CODPEDIDO or IDNFFAT according to the origin,
                // matching the cases in PesquisaCodigo.
                this.PesquisaCodigo(adv.ID.ToInt());
            }
        }
        
        /// <summary>
        /// Enter no código de barra
        /// </summary>
        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key as handled stops the Enter from reaching other handlers.
                e.Handled = true;

                if (!String.IsNullOrEmpty(this.txtCodBarra.Text))
                {
                    // Enter with a code looks it up; Enter on an empty box opens the search wizard
                    // instead.
                    this.PesquisaProduto(this.txtCodBarra.Text);
                }
                else
                {
                    this.btnPesqBarra_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Enter no campo data
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                if (!String.IsNullOrEmpty(this.txtData.Text))
                {
                    // A filled date just moves on; an empty one opens the date picker.
                    this.txtCodCli.Select();
                }
                else
                {
                    this.btnPesqData_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Captura enter no campo código do cliente
        /// </summary>
        private void txtCodCli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                // Moving focus to the barcode makes txtCodCli lose focus, and its Leave handler
                // then performs the lookup if the code was changed.
                if (!String.IsNullOrEmpty(this.txtCodCli.Text))
                {
                    this.txtCodBarra.Select();
                }
                else
                {
                    // An empty code opens the customer search.
                    this.btnPesqCliente_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Captura enter no código da venda
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            //Na origem da venda Pedido, ao pressionar enter, verificar se deve ou não surgir assistente 
            //de pesqusia, pois caso execute o botão de pesquisa sem necessidade, abrindo o assitente, ao
            //fechar a tela, irá trazer informações do último pedido relacionado. Fica inviável.
            if (this.getOrigem() == enmOrigemVenda.Pedido)
            {
                // Only the order origin leaves txtCodigo enabled, so this is the only case where
                // typing reaches here.
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;

                    // A zero code opens the search; any other code is accepted as the order code
                    // by PesquisaCodigo.
                    if (this.txtCodigo.AsInt == 0)
                    {
                        this.btnPesqCodigo_Click(sender, e);
                    }
                    else
                    {
                        this.PesquisaCodigo(this.txtCodigo.AsInt);
                    }
                }
            }
        }

        /// <summary>
        /// Pesquisa cliente caso campo CODCLI sofra alteração no text
        /// </summary>
        private void txtCodCli_Leave(object sender, EventArgs e)
        {
            // The lookup runs only for a non-zero code the user changed, and a not-found code
            // shows a warning.
            if (this.txtCodCli.AsInt != 0 && this.txtCodCli.Modified == true)
            {
                this.AtualizaDadosCliente(this.txtCodCli.AsInt, true);
            }
        }

        #region Eventos listview
        /// <summary>
        /// Enables customer entry once the list receives an item; nothing in this form disables
        /// these controls again.
        /// </summary>
        private void lstProdutos_OnAfterAddItem(ref ListViewItem newItem)
        {
            this.txtCodCli.Enabled = true;
            this.btnPesqCliente.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Limpa informações na tela caso altere conteúdo da variável
        /// </summary>
        private void txtCodCli_TextChanged(object sender, EventArgs e)
        {
            //Limpando esta label garante que usuário informe código correto, 
            //pois pesquisa assistente apenas surge no arquivo de enter, ou seja
            //se sair sem salvar estará pesquisando registro errado na saída
            this.lblCliente.Text = "";
        }

        /// <summary>
        /// Limpa informações na tela caso altere o conteúdo inicial da variável
        /// </summary>
        private void txtCodBarra_TextChanged(object sender, EventArgs e)
        {
            //Se o formulário estiver com informação de produto na tela (descrição do produto)
            //e usuário digitar valor diferente no código, limpar informação de produto na tela.
            if (!String.IsNullOrEmpty(this.lblProduto.Text))
            {
                // A change to the barcode discards the product that was looked up before.
                this.LimpaProdutoAdicionado();
            }
        }

        #region CLASSE crédito.
        /// <summary>
        /// Atualizações caso produto seja adicionado
        /// </summary>
        private void cred_OnFillList(object sender, EventArgs e)
        {
            // Rebuilds the list, applies the lock, updates the total and then clears the product
            // entry for the next item, in that order.
            this.AtualizaListview();
            this.AtualizaControles();
            this.AtualizaValorCredito();
            this.LimpaProdutoAdicionado();
        }

        /// <summary>
        /// Evento disparado caso quantidade para devolução seja maior que disponível ou que compra
        /// </summary>
        private void cred_OnMaxCount(decimal aQtdeComprada, decimal aQtdeDevolvida)
        {
            //Validações na inclusão dos itens na classe de crédito
            if (this.txtQtde.AsDecimal > aQtdeComprada)
            {
                // For example, if 10 were bought and 4 returned, asking for 12 gives this message,
                // while asking for 7 gives the next one, because only 6 remain.
                this.lblError.Text = "A quantidade selecionada para devolução é superior à comprada";
            }
            else if (this.txtQtde.AsDecimal > (aQtdeComprada - aQtdeDevolvida))
            {
                this.lblError.Text = "A quantidade selecionada para devolução é superior ao disponível para devolução";
            }

            // The entry is cleared whichever message, if any, was shown.
            this.LimpaProdutoAdicionado();            
        }

        /// <summary>
        /// Evento disparado no momento que está adicionando produto ao crédito, para evitar
        /// erros de adicionar onde venda não existe por exemplo, verificar informações antes
        /// de prosseguir
        /// </summary>
        private void cred_OnErrorAddProd(object sender, EventArgs e)
        {
            // A failed add only clears the product entry; the origin fields stay as they were.
            this.LimpaProdutoAdicionado();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container disposes the custom controls that were created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are placed on tbGeneral, inherited from mdlBaseEdit; txtCodCli and
        /// btnPesqCliente start disabled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreditoDevolucao));
            this.label1 = new System.Windows.Forms.Label();
            this.cbOrigem = new Draberix.Controls.kcmCombobox(this.components);
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new Draberix.Controls.kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtData = new Draberix.Controls.kcmTextBox(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCodCli = new Draberix.Controls.kcmTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesqBarra = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.lstProdutos = new Draberix.Controls.kcmListview();
            this.btnPesqCliente = new System.Windows.Forms.Button();
            this.btnPesqData = new System.Windows.Forms.Button();
            this.lblCliente = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCredito = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.lblNrPDV = new System.Windows.Forms.Label();
            this.cbPDVInfo = new Draberix.Controls.kcmCombobox(this.components);
            this.btnPesqCodigo = new System.Windows.Forms.Button();
            this.lblProduto = new System.Windows.Forms.Label();
            this.btnAdicionarProduto = new System.Windows.Forms.Button();
            this.txtQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.btnPesqCliente);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.txtQtde);
            this.tbGeneral.Controls.Add(this.btnAdicionarProduto);
            this.tbGeneral.Controls.Add(this.lblProduto);
            this.tbGeneral.Controls.Add(this.btnPesqCodigo);
            this.tbGeneral.Controls.Add(this.cbPDVInfo);
            this.tbGeneral.Controls.Add(this.lblNrPDV);
            this.tbGeneral.Controls.Add(this.lblError);
            this.tbGeneral.Controls.Add(this.lblCliente);
            this.tbGeneral.Controls.Add(this.btnPesqData);
            this.tbGeneral.Controls.Add(this.lstProdutos);
            this.tbGeneral.Controls.Add(this.btnExcluir);
            this.tbGeneral.Controls.Add(this.btnPesqBarra);
            this.tbGeneral.Controls.Add(this.txtCodBarra);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.panel1);
            this.tbGeneral.Controls.Add(this.txtData);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.txtCodigo);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.cbOrigem);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtCodCli);
            this.tbGeneral.Size = new System.Drawing.Size(723, 459);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(731, 485);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(649, 496);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(555, 496);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Origem";
            // 
            // cbOrigem
            // 
            this.cbOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrigem.FormattingEnabled = true;
            this.cbOrigem.Location = new System.Drawing.Point(9, 29);
            this.cbOrigem.Name = "cbOrigem";
            this.cbOrigem.SelectedColor = System.Drawing.SystemColors.Info;
            this.cbOrigem.Size = new System.Drawing.Size(105, 21);
            this.cbOrigem.TabIndex = 1;
            this.cbOrigem.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cbOrigem.SelectedIndexChanged += new System.EventHandler(this.cbOrigem_SelectedIndexChanged);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(348, 13);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 4;
            this.lblCodigo.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AsDateTime = new System.DateTime(2009, 3, 10, 13, 54, 25, 703);
            this.txtCodigo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodigo.AutoFormat = false;
            this.txtCodigo.AutoSelectNextControl = false;
            this.txtCodigo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodigo.Location = new System.Drawing.Point(351, 29);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodigo.Size = new System.Drawing.Size(100, 20);
            this.txtCodigo.TabIndex = 5;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(577, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Data";
            // 
            // txtData
            // 
            this.txtData.AsDateTime = new System.DateTime(2009, 3, 10, 13, 54, 25, 671);
            this.txtData.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtData.AutoSelectNextControl = false;
            this.txtData.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtData.Location = new System.Drawing.Point(580, 29);
            this.txtData.Name = "txtData";
            this.txtData.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtData.Size = new System.Drawing.Size(100, 20);
            this.txtData.TabIndex = 8;
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(9, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(709, 4);
            this.panel1.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 417);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Cod. &Cliente";
            // 
            // txtCodCli
            // 
            this.txtCodCli.AsDateTime = new System.DateTime(2009, 3, 10, 13, 54, 25, 750);
            this.txtCodCli.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodCli.AutoFormat = false;
            this.txtCodCli.AutoSelectNextControl = false;
            this.txtCodCli.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodCli.Enabled = false;
            this.txtCodCli.Location = new System.Drawing.Point(9, 433);
            this.txtCodCli.MaxLength = 9;
            this.txtCodCli.Name = "txtCodCli";
            this.txtCodCli.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodCli.Size = new System.Drawing.Size(80, 20);
            this.txtCodCli.TabIndex = 22;
            this.txtCodCli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodCli.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodCli.TextChanged += new System.EventHandler(this.txtCodCli_TextChanged);
            this.txtCodCli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCli_KeyDown);
            this.txtCodCli.Leave += new System.EventHandler(this.txtCodCli_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Cod. Barra";
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2009, 3, 10, 13, 54, 25, 609);
            this.txtCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBarra.AutoSelectNextControl = false;
            this.txtCodBarra.Location = new System.Drawing.Point(9, 88);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(173, 20);
            this.txtCodBarra.TabIndex = 12;
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarra.TextChanged += new System.EventHandler(this.txtCodBarra_TextChanged);
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
            // 
            // btnPesqBarra
            // 
            this.btnPesqBarra.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqBarra.Image")));
            this.btnPesqBarra.Location = new System.Drawing.Point(182, 87);
            this.btnPesqBarra.Name = "btnPesqBarra";
            this.btnPesqBarra.Size = new System.Drawing.Size(36, 23);
            this.btnPesqBarra.TabIndex = 13;
            this.btnPesqBarra.UseVisualStyleBackColor = true;
            this.btnPesqBarra.Click += new System.EventHandler(this.btnPesqBarra_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Location = new System.Drawing.Point(586, 398);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(131, 23);
            this.btnExcluir.TabIndex = 20;
            this.btnExcluir.Text = "Excluir Produto";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // lstProdutos
            // 
            this.lstProdutos.FullRowSelect = true;
            this.lstProdutos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstProdutos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstProdutos.Location = new System.Drawing.Point(3, 148);
            this.lstProdutos.Name = "lstProdutos";
            this.lstProdutos.OwnerDraw = true;
            this.lstProdutos.Size = new System.Drawing.Size(714, 244);
            this.lstProdutos.TabIndex = 19;
            this.lstProdutos.UseCompatibleStateImageBehavior = false;
            this.lstProdutos.OnAfterAddItem += new Draberix.Controls.AddItemEventHandler(this.lstProdutos_OnAfterAddItem);
            // 
            // btnPesqCliente
            // 
            this.btnPesqCliente.Enabled = false;
            this.btnPesqCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqCliente.Image")));
            this.btnPesqCliente.Location = new System.Drawing.Point(89, 432);
            this.btnPesqCliente.Name = "btnPesqCliente";
            this.btnPesqCliente.Size = new System.Drawing.Size(36, 23);
            this.btnPesqCliente.TabIndex = 23;
            this.btnPesqCliente.UseVisualStyleBackColor = true;
            this.btnPesqCliente.Click += new System.EventHandler(this.btnPesqCliente_Click);
            // 
            // btnPesqData
            // 
            this.btnPesqData.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqData.Image")));
            this.btnPesqData.Location = new System.Drawing.Point(680, 27);
            this.btnPesqData.Name = "btnPesqData";
            this.btnPesqData.Size = new System.Drawing.Size(36, 23);
            this.btnPesqData.TabIndex = 9;
            this.btnPesqData.UseVisualStyleBackColor = true;
            this.btnPesqData.Click += new System.EventHandler(this.btnPesqData_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(130, 436);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(586, 18);
            this.lblCliente.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 501);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Total de Crédito.: R$";
            // 
            // lblCredito
            // 
            this.lblCredito.AutoSize = true;
            this.lblCredito.Location = new System.Drawing.Point(119, 501);
            this.lblCredito.Name = "lblCredito";
            this.lblCredito.Size = new System.Drawing.Size(28, 13);
            this.lblCredito.TabIndex = 4;
            this.lblCredito.Text = "0,00";
            // 
            // lblError
            // 
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(6, 121);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(574, 18);
            this.lblError.TabIndex = 17;
            this.lblError.Text = "label6";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNrPDV
            // 
            this.lblNrPDV.AutoSize = true;
            this.lblNrPDV.Location = new System.Drawing.Point(153, 13);
            this.lblNrPDV.Name = "lblNrPDV";
            this.lblNrPDV.Size = new System.Drawing.Size(29, 13);
            this.lblNrPDV.TabIndex = 2;
            this.lblNrPDV.Text = "PDV";
            // 
            // cbPDVInfo
            // 
            this.cbPDVInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPDVInfo.FormattingEnabled = true;
            this.cbPDVInfo.Location = new System.Drawing.Point(156, 29);
            this.cbPDVInfo.Name = "cbPDVInfo";
            this.cbPDVInfo.SelectedColor = System.Drawing.SystemColors.Info;
            this.cbPDVInfo.Size = new System.Drawing.Size(119, 21);
            this.cbPDVInfo.TabIndex = 3;
            this.cbPDVInfo.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // btnPesqCodigo
            // 
            this.btnPesqCodigo.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqCodigo.Image")));
            this.btnPesqCodigo.Location = new System.Drawing.Point(451, 27);
            this.btnPesqCodigo.Name = "btnPesqCodigo";
            this.btnPesqCodigo.Size = new System.Drawing.Size(36, 23);
            this.btnPesqCodigo.TabIndex = 6;
            this.btnPesqCodigo.UseVisualStyleBackColor = true;
            this.btnPesqCodigo.Click += new System.EventHandler(this.btnPesqCodigo_Click);
            // 
            // lblProduto
            // 
            this.lblProduto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.Location = new System.Drawing.Point(224, 90);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(387, 18);
            this.lblProduto.TabIndex = 14;
            // 
            // btnAdicionarProduto
            // 
            this.btnAdicionarProduto.Location = new System.Drawing.Point(586, 119);
            this.btnAdicionarProduto.Name = "btnAdicionarProduto";
            this.btnAdicionarProduto.Size = new System.Drawing.Size(131, 23);
            this.btnAdicionarProduto.TabIndex = 18;
            this.btnAdicionarProduto.Text = "Adicionar Produto";
            this.btnAdicionarProduto.UseVisualStyleBackColor = true;
            this.btnAdicionarProduto.Click += new System.EventHandler(this.btnAdicionarProduto_Click);
            // 
            // txtQtde
            // 
            this.txtQtde.AsDateTime = new System.DateTime(2009, 3, 10, 13, 54, 25, 156);
            this.txtQtde.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtQtde.Location = new System.Drawing.Point(617, 88);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtde.Size = new System.Drawing.Size(100, 20);
            this.txtQtde.TabIndex = 16;
            this.txtQtde.Text = "0,00";
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(614, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Qtde";
            // 
            // frmCreditoDevolucao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(744, 525);
            this.Controls.Add(this.lblCredito);
            this.Controls.Add(this.label2);
            this.Name = "frmCreditoDevolucao";
            this.Text = "Crédito de devolução";
            this.Load += new System.EventHandler(this.frmCreditoDevolucao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCreditoDevolucao_KeyDown);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.lblCredito, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Classe auxiliar para combobox de origem pedido de vendas
        /// <summary>
        /// Combo item that pairs a form code with the model name shown in the list.
        /// </summary>
        private class clsFatModeloFormulario
        {
            public int Codigo = 0;
            public String Descricao = "";

            public clsFatModeloFormulario(int aCodigo, string aDescricao)
            {
                this.Codigo = aCodigo;
                this.Descricao = aDescricao;
            }

            /// <summary>
            /// The combo displays items through ToString, so only the model name is visible while
            /// Codigo is kept for filters and matching.
            /// </summary>
            public override string ToString()
            {
                return this.Descricao;
            }
        }
        #endregion
    }
}
