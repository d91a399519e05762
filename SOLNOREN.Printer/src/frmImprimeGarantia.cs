/*
 * Prints a warranty slip for one sales order on the printer configured in the sales parameters.
 * Leaving the order box looks the order up in PEDIDO and, if it is found, loads into a checked
 * list the order items whose product has a nonzero GARANTIA_QTDE; a failed lookup clears the box
 * and the loaded state. PesquisaPedido and PesquisaItens fill CodPedido, CodCliente, dtEmissao and
 * dsPesqItens, and ImprimirGarantia reads them later, so the box must be left before confirming.
 * Confirming disables the controls and, when any item is checked, prints a customer block, the
 * order and seller, one block per checked item and two signature lines.
 */
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Models;

using Draberix.Controls;
using Draberix.Solus.Param;
using IT_OBJNF;
using SOLNOREN.VDA;
using IT_ABS;
using Draberix.Class;
using Draberix.Functions;
using System.Data;
using Draberix.Dialog;
using Draberix.Forms;

namespace SOLNOREN.Printer
{
	/// <summary>
	/// Summary description for frmImprimeGarantia.
	/// </summary>
	public class frmImprimeGarantia : mdlBaseEdit
	{
        /// <summary>
        /// Purchase date printed on the slip; it is set to the server's current date whenever no
        /// order is loaded.
        /// </summary>
        private DateTime dtEmissao;
        private kcmTextBox txtCodPedido;
        private Label label1;
        private GroupBox gbItens;
        private kcmListview lstItensPedido;
        private IContainer components = null;
		
		#region Variáveis
        private DatabaseConnection db = null;
        private dbUtils dbu = null;
        private Parametros par = null;
        /// <summary>
        /// Zero means no order is loaded, and PesquisaPedido uses it as its success test.
        /// </summary>
        private int CodPedido = 0;
        private int CodCliente = 0;
        /// <summary>
        /// Kept after the list is filled because the printed seller line reads VENDEDOR from it
        /// again.
        /// </summary>
        private DataSet dsPesqItens = new DataSet();
        /// <summary>
        /// Stays null until CriaProgresso runs, and only ImprimirGarantia calls it.
        /// </summary>
        private Progress progresso = null;  

		#endregion
 
		#region Construtores
        private frmImprimeGarantia()
		{
			InitializeComponent();
		}

        public frmImprimeGarantia(DatabaseConnection aDatabase, dbUtils aDbUtils, Parametros aParametros)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            db = aDatabase;
            dbu = aDbUtils;
            par = aParametros;

            // Only the sales group is opened here; it supplies the printer model, port and paper
            // advance used when printing.
            par.Vendas.Open();
        }
		#endregion

		#region Metodos
        /// <summary>
        /// Copies the order's number, customer code and issue date into the form's fields. Example:
        /// number 123 with a matching row sets CodPedido to 123 and returns true. With no row, both
        /// codes become 0, the date becomes the server date, and the method returns false.
        /// </summary>
        private bool PesquisaPedido(int codigo)
        {
            DataSet ds = db.AsDataset("SELECT CODCLI, CODPEDIDO, DTEMISSAO FROM PEDIDO WHERE CODPEDIDO = " + codigo.ToString());
            bool veio = (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0);
            CodPedido = veio ?ConvertValue.ToInt("CODPEDIDO", ds) : 0;
            CodCliente = veio ?ConvertValue.ToInt("CODCLI", ds) : 0;
            dtEmissao = veio ?ConvertValue.ToDateTime("DTEMISSAO", ds) : db.DateTimeServer().Date;
            return (CodPedido != 0);
        }

        /// <summary>
        /// Rebuilds the columns on every call, in an order ImprimirGarantia depends on: the item
        /// text holds the bar code, SubItems[2] holds the item note and SubItems[6] holds the item
        /// total. The quantity and price masks come from the digit counts in the general
        /// parameters.
        /// </summary>
        private void PreencheItensPedido(DataSet ds)
        {
            this.lstItensPedido.Clear();
            this.lstItensPedido.AddColumn("Cod. Barra", "CODBARRA", 100, "", HorizontalAlignment.Left);
            this.lstItensPedido.AddColumn("Descricao", "DESCRICAO", 150, "", HorizontalAlignment.Left);
            this.lstItensPedido.AddColumn("Obs", "OBS", 150, "", HorizontalAlignment.Left);
            this.lstItensPedido.AddColumn("Un.", "UNIDADE", 40, "", HorizontalAlignment.Left);
            this.lstItensPedido.AddColumn("Qtde", "QTDE", 70, fnc.RetMascara(par.Geral.DigitsQtde), HorizontalAlignment.Right);
            this.lstItensPedido.AddColumn("Pr. Venda", "PRECOVEND", 70, fnc.RetMascara(par.Geral.DigitsPrecoVenda), HorizontalAlignment.Right);
            this.lstItensPedido.AddColumn("Valor Item", "TOTALITEM", 80, fnc.RetMascara(par.Geral.DigitsPrecoVenda), HorizontalAlignment.Right);
            this.lstItensPedido.AddColumn("Vendedor", "VENDEDOR", 80, "", HorizontalAlignment.Left);
            this.lstItensPedido.AddItems(ds);
            // Every item starts checked, so by default all listed items are printed.
            for (int i = 0; i <= this.lstItensPedido.Items.Count - 1; i++)
            {
                this.lstItensPedido.Items[i].Checked=true;
            }
            return;
        }

        /// <summary>
        /// The inner joins drop any item whose product, seller or collaborator row is missing, and
        /// the GARANTIA_QTDE filter keeps only products that carry a warranty. The result replaces
        /// dsPesqItens.
        /// </summary>
        private void PesquisaItens()
        {
            dsPesqItens = db.AsDataset("SELECT " +
                "PI.CODPEDIDOITEM, PI.CODBARRA, PI.DESCRICAO, PI.OBS, PI.UNIDADE, PI.QTDE, PI.PRECOVEND, PI.TOTALITEM, C.NOME AS VENDEDOR, " +
                "PI.CODPROD, PI.CODGENERO, PI.CODGRUPO, PI.CODSUBGRUPO, PI.PRECOCUST, PI.PERDESC, PI.VLRDESC, PI.PERACRES, PI.VLRACRES, PI.CODVENDEDOR, PI.PRECOVENDORIG, PI.COMISSAO, PI.STATUS, PI.MONTAGEM " +
                "FROM PEDIDOITEM PI " +
                "INNER JOIN PEDIDO P ON (P.CODPEDIDO = PI.CODPEDIDO) " +
                "INNER JOIN CDPRODUTOS PR ON (PI.CODBARRA = PR.CODBARRA) " +
                "INNER JOIN CDVENDEDORES V ON (PI.CODVENDEDOR = V.CODVENDEDOR) " +
                "INNER JOIN CDCOLABORADORES C ON (C.IDCDCOLABORADORES = V.IDCDCOLABORADORES) " +
                "WHERE PR.GARANTIA_QTDE <> 0 " +
                "AND P.CODPEDIDO = " + CodPedido.ToString());

            if (dsPesqItens != null && dsPesqItens.Tables.Count > 0 && dsPesqItens.Tables[0].Rows.Count > 0)
                PreencheItensPedido(dsPesqItens);
            else
            {
                // With no warranty item, the loaded order is discarded and focus returns to the
                // box, so nothing stays checked for confirm.
                Msg.Warning("O pedido selecionado não tem itens com garantia!");
                this.lstItensPedido.Clear();
                CodPedido = 0;
                CodCliente = 0;
                dtEmissao = db.DateTimeServer().Date;
                this.txtCodPedido.Text = "";
                this.txtCodPedido.Select();
            }
        }

        /// <summary>
        /// Items are searched only when PesquisaPedido found the order; otherwise the box is
        /// cleared for a new number.
        /// </summary>
        private void CarregaPedido()
        {
            if (PesquisaPedido(txtCodPedido.AsInt))
                PesquisaItens();
            else
            {
                Msg.Warning("Pedido inexistente!");
                this.txtCodPedido.Text = "";
                this.txtCodPedido.Select();
            }
        }
		#endregion

        private void txtCodPedido_Leave(object sender, EventArgs e)
        {
            // Runs on every leave, so leaving the box again reloads the order and re-checks all
            // items. An empty box clears the list and the loaded state without a message.
            if (!String.IsNullOrEmpty(this.txtCodPedido.Text))
                CarregaPedido();
            else
            {
                this.lstItensPedido.Clear();
                CodPedido = 0;
                CodCliente = 0;
                dtEmissao = db.DateTimeServer().Date;
            }
        }

        private void frmImprimeGarantia_Load(object sender, EventArgs e)
        {
            this.txtCodPedido.Select();
        }

        /// <summary>
        /// Called before printing so the order cannot be changed and printing cannot be started
        /// twice; nothing in this form enables these controls again.
        /// </summary>
        private void DesabilitaControles()
        {
            this.txtCodPedido.Enabled = false;
            this.btnCancelar.Enabled = false;
            this.btnConfirmar.Enabled = false;
        }

        private void CriaProgresso(int Maximo)
        {
            progresso = new Progress(Maximo);
            progresso.Show();
        }

        /// <summary>
        /// Only calls Show again on the window made by CriaProgresso, and does nothing before that
        /// window exists.
        /// </summary>
        private void IncrementaProgresso()
        {
            if (progresso != null)
                progresso.Show();
        }

        private void ImprimirGarantia()
        {
            // The path is relative, so the file is looked for relative to the process's current
            // directory; if it is missing, only a warning is shown and nothing is printed.
            if (File.Exists("KCMSW32.dll"))
            {
                // The progress window is created with a maximum of 10 and is closed after the port
                // is closed at the end.
                CriaProgresso(10);
                IncrementaProgresso();
                Application.DoEvents();

                IT_OBJNF.IT_OBJNF nf = new IT_OBJNF.IT_OBJNF();
                nf.CarregarImpressoraNF(par.Vendas.PedidoInterImprNF);
                IncrementaProgresso();

                nf.IT_NF.AbrirPorta(par.Vendas.PedidoItPorta);
                IT_ABS.DLL_NF.DualTimer = 100;
                IncrementaProgresso();
                
                nf.IT_NF.LinhaCentralizada("Dados para Garantia");
                nf.IT_NF.LinhaAberta(" ");
                IncrementaProgresso();

                nf.IT_NF.Traco();
                nf.IT_NF.LinhaCentralizada("Cliente");
                nf.IT_NF.Traco();
                nf.IT_NF.LinhaAberta(" ");
                // Only the customer's data lines and purchase date depend on this row; the header
                // above is printed even when no customer is found.
                DataSet ds = db.AsDataset("SELECT * FROM CDCLIENTES WHERE CODCLI = " + CodCliente.ToString(), "CDCLIENTES");
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    IncrementaProgresso();
                    nf.IT_NF.LinhaAberta("Codigo........: " + ConvertValue.ToString("CODCLI", ds));
                    nf.IT_NF.LinhaAberta("Razao Social..: " + ConvertValue.ToString("RAZAOSOCIAL", ds));
                    nf.IT_NF.LinhaAberta("Fantasia......: " + ConvertValue.ToString("FANTASIA", ds));
                    nf.IT_NF.LinhaAberta("Endereco......: " + ConvertValue.ToString("ENDERECO", ds));
                    nf.IT_NF.LinhaAberta("Cep...........: " + ConvertValue.ToString("CEP",ds));
                    nf.IT_NF.LinhaAberta("Bairro........: " + ConvertValue.ToString("BAIRRO", ds));
                    nf.IT_NF.LinhaAberta("Cidade........: " + ConvertValue.ToString("CIDADE", ds));
                    nf.IT_NF.LinhaAberta("Estado........: " + ConvertValue.ToString("ESTADO", ds));
                    nf.IT_NF.LinhaAberta("Fone..........: " + ConvertValue.ToString("FONE", ds));
                    nf.IT_NF.LinhaAberta("RG............: " + ConvertValue.ToString("RG", ds));
                    nf.IT_NF.LinhaAberta("CPF...........: " + ConvertValue.ToString("CPF", ds));
                    // dtEmissao is turned into text and parsed back before it is formatted as
                    // day/month/year.
                    nf.IT_NF.LinhaAberta("Data da Compra: " + ConvertValue.ToDateTime(dtEmissao.ToString()).ToString("dd/MM/yyyy"));  
                    nf.IT_NF.LinhaAberta(" ");
                }

                IncrementaProgresso();
                nf.IT_NF.Traco();

                nf.IT_NF.LinhaAberta("Pedido.......: " + CodPedido.ToString());
                // Read from the item query kept in dsPesqItens, not from the list.
                nf.IT_NF.LinhaAberta("Vendedor.....: " + ConvertValue.ToString("VENDEDOR", dsPesqItens));
                nf.IT_NF.Traco();
                nf.IT_NF.LinhaAberta(" ");
                IncrementaProgresso();

                // Only checked items are printed, in the list's current order.
                for (int i = 0; i <= this.lstItensPedido.CheckedItems.Count - 1; i++)
                {
                    String txt = this.lstItensPedido.CheckedItems[i].Text;
                    if (!String.IsNullOrEmpty(txt))
                    {
                        // The item text is the bar code, quoted through dbu.QuotedStr; the first
                        // row of the result supplies the printed warranty data.
                        DataSet ds2 = db.AsDataset("SELECT CODBARRA, DESCRNF, GARANTIA_QTDE, GARANTIA_PERIODO FROM CDPRODUTOS WHERE CODBARRA = " + dbu.QuotedStr(txt));
                        nf.IT_NF.LinhaAberta("Cod. Barra...: " + ConvertValue.ToString("CODBARRA", 0, ds2));
                        nf.IT_NF.LinhaAberta("Descricao....: " + ConvertValue.ToString("DESCRNF", 0, ds2));
                        // Quantity and period are joined with one space, so a quantity of 12
                        // prints as 12, then a space, then the period text.
                        nf.IT_NF.LinhaAberta("Garantia.....: " + ConvertValue.ToString("GARANTIA_QTDE", 0, ds2) + " " + ConvertValue.ToString("GARANTIA_PERIODO", 0, ds2));
                        // These column positions come from PreencheItensPedido: 6 is Valor Item
                        // and 2 is Obs.
                        nf.IT_NF.LinhaAberta("Valor........: " + this.lstItensPedido.CheckedItems[i].SubItems[6].Text);
                        nf.IT_NF.LinhaAberta("Obs. Item....: " + this.lstItensPedido.CheckedItems[i].SubItems[2].Text);
                        nf.IT_NF.LinhaAberta(" ");
                    }
                }
                IncrementaProgresso();

                nf.IT_NF.LinhaAberta("Ass. Cliente");
                nf.IT_NF.LinhaAberta(" ");
                nf.IT_NF.Traco();
                nf.IT_NF.LinhaAberta(" ");
                nf.IT_NF.LinhaAberta(" ");
                nf.IT_NF.LinhaAberta("Ass. Vendedor");
                nf.IT_NF.LinhaAberta(" ");
                nf.IT_NF.Traco();
                // Passes the advance count from the sales parameters before the port is closed.
                nf.IT_NF.Avanca(par.Vendas.DualQtdeAvanco);
                IncrementaProgresso();
                
                nf.IT_NF.FecharPorta();
                progresso.Close();

            }
            else
                Msg.Warning("Não foi encontrado o arquivo KCMSW32.dll. Este arquivo é necessário para realizar a impressão. Favor verificar!");

        }

		/// <summary>
		/// On Confirm
		/// </summary>
		public override void ToConfirm()
		{
            // Controls are disabled first, and base.ToConfirm runs whether or not anything was
            // checked or printed.
            DesabilitaControles();
            if (this.lstItensPedido.CheckedItems.Count > 0)
                ImprimirGarantia();
   			base.ToConfirm();
		}

        private void lstItensPedido_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the list moves focus to the confirm button.
            if (e.KeyCode == Keys.Enter)
                this.btnConfirmar.Select();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodPedido = new Draberix.Controls.kcmTextBox(this.components);
            this.gbItens = new System.Windows.Forms.GroupBox();
            this.lstItensPedido = new Draberix.Controls.kcmListview();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbItens.SuspendLayout();
            this.SuspendLayout();
            this.tbGeneral.Controls.Add(this.gbItens);
            this.tbGeneral.Controls.Add(this.txtCodPedido);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(721, 208);
            this.tcEdit.Size = new System.Drawing.Size(729, 240);
            this.btnCancelar.Location = new System.Drawing.Point(647, 255);
            this.btnConfirmar.Location = new System.Drawing.Point(553, 255);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nr. Pedido";
            this.txtCodPedido.AsDateTime = new System.DateTime(2007, 6, 26, 13, 38, 48, 468);
            this.txtCodPedido.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodPedido.AsInt = 0;
            this.txtCodPedido.AutoFormat = false;
            this.txtCodPedido.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.ftInteger;
            this.txtCodPedido.Location = new System.Drawing.Point(69, 11);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodPedido.Size = new System.Drawing.Size(29, 20);
            this.txtCodPedido.TabIndex = 1;
            this.txtCodPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodPedido.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodPedido.Leave += new System.EventHandler(this.txtCodPedido_Leave);
            this.gbItens.Controls.Add(this.lstItensPedido);
            this.gbItens.Location = new System.Drawing.Point(9, 37);
            this.gbItens.Name = "gbItens";
            this.gbItens.Size = new System.Drawing.Size(706, 162);
            this.gbItens.TabIndex = 2;
            this.gbItens.TabStop = false;
            this.gbItens.Text = "Itens do pedido";
            this.lstItensPedido.CheckBoxes = true;
            this.lstItensPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItensPedido.FullRowSelect = true;
            this.lstItensPedido.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItensPedido.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItensPedido.Location = new System.Drawing.Point(3, 16);
            this.lstItensPedido.Name = "lstItensPedido";
            this.lstItensPedido.OwnerDraw = true;
            this.lstItensPedido.Size = new System.Drawing.Size(700, 143);
            this.lstItensPedido.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstItensPedido.TabIndex = 2;
            this.lstItensPedido.UseCompatibleStateImageBehavior = false;
            this.lstItensPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItensPedido_KeyDown);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(742, 286);
            this.Name = "frmImprimeGarantia";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Emissão de Garantia";
            this.Load += new System.EventHandler(this.frmImprimeGarantia_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.gbItens.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
	}
}
