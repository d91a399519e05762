/*
 * Lets the user pick one active price table from a checked list and returns that choice through
 * getTabelaPreco. On Load, preencheVetorTabPreco reads the active rows of CDTABPRECOS into the
 * tabelasPreco array and passes the same DataSet to preencheGridTabPreco, so each array index
 * matches a grid row index. When a barcode was given, each row also shows that product's sale
 * price adjusted by the table's discount and markup. The ItemChecked handler keeps at most one row
 * checked, and ToConfirm, also reached with Enter, accepts only when a row is checked.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using Draberix.Forms;
using Draberix.Models;
using Draberix.Dialog;
using Draberix.Class;
using Draberix.Solus;
using Draberix.Solus.Structs;
using Draberix.Controls;


namespace SOLNOREN
{
    public class frmTabelaDePreco : mdlBaseEdit
    {
        private kcmListview lstTabPreco;
        private Label label18;

        /// <summary>
        /// Filled in the same row order as the grid, so a checked item's Index addresses its entry
        /// here.
        /// </summary>
        private stcTabPreco[] tabelasPreco;
        /// <summary>
        /// Product barcode from the second constructor; when it is empty, no price column is shown
        /// and no product price is queried.
        /// </summary>
        private string codBarra;

        /// <summary>
        /// Lets the empty-table prompt appear only once, so the reload after registering a table
        /// does not ask again.
        /// </summary>
        bool verificaBanco = true;

        private System.ComponentModel.IContainer components = null;

        public frmTabelaDePreco()
        {
            InitializeComponent();
        }

        public frmTabelaDePreco(string codigoBarra)
        {
            this.InitializeComponent();
            this.codBarra = codigoBarra;
        }

        /// <summary>
        /// Returns the table at the index of the first checked item. If no tables were loaded it
        /// returns a default, empty entry instead, also when a form that never loaded left the
        /// array null.
        /// </summary>
        public stcTabPreco getTabelaPreco()
        {
            if (this.tabelasPreco != null && this.tabelasPreco.Length > 0)
            {
                // Needs a checked item, which ToConfirm requires before it sets OK. The row index
                // is valid here because the array and the grid were built from the same DataSet
                // rows.
                return tabelasPreco[this.lstTabPreco.CheckedItems[0].Index];
            }
            else
            {
                this.tabelasPreco = new stcTabPreco[1];
                return this.tabelasPreco[0];
            }
        }

        /// <summary>
        /// Loads the active tables. With none, it disables confirmation, offers to register a table
        /// and then calls itself once more to reload. Exceptions are logged through Global.le.
        /// </summary>
        private void preencheVetorTabPreco()
        {
            try
            {               
                DataSet ds = Global.db.AsDataset("SELECT * FROM CDTABPRECOS  WHERE INATIVO = 'N'");
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    tabelasPreco = new stcTabPreco[ds.Tables[0].Rows.Count];
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        tabelasPreco[i].codigo = ConvertValue.ToInt("CODTABPRECO", i, ds);
                        tabelasPreco[i].descricao = ConvertValue.ToString("DESCRICAO", i, ds);
                        tabelasPreco[i].percDesc = ConvertValue.ToDecimal("PERCDESC", i, ds);
                        tabelasPreco[i].percAcres = ConvertValue.ToDecimal("PERCACRES", i, ds);
                    }
                    this.preencheGridTabPreco(ds);
                }
                else
                {
                    if (verificaBanco)
                    {
                        verificaBanco = false;
                        btnConfirmar.Enabled = false;

                        if (Msg.Question("O sistema está configurado para trabalhar com tabelas de preço\n porém não existe nenhuma tabela de preço cadastrada no momento!\n Deseja cadastrar uma agora?\n\nCaso não cadastre agora, o pedido não irá alterar os preços de venda dos produtos!") == true)
                        {
                            // DialogResult is set to OK before the registration dialog opens; on
                            // refusal it is set to Cancel instead.
                            this.DialogResult = DialogResult.OK;
                            CadTabPreco.Cadastrar();
                            preencheVetorTabPreco();
                        }
                        else
                        {
                            this.DialogResult = DialogResult.Cancel;                                                        
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Global.le.Save("Falha ao preencher a lista de tabelas de preço!", e);
            }
        }

        /// <summary>
        /// Rebuilds the columns on every call and adds the calculated price column only when a
        /// barcode is present. It then adds one row per DataSet row, in array order. It is only
        /// called with at least one row, so Items[0] exists below.
        /// </summary>
        private void preencheGridTabPreco(DataSet ds)
        {
            try
            {
                lstTabPreco.Clear();
                lstTabPreco.AddColumn("Cód.", 50);
                lstTabPreco.AddColumn("Descrição", 200);
                lstTabPreco.AddColumn("Desconto (%)", 90, FNC.formataMascara(Global.par.Geral.DigitsPercentual), HorizontalAlignment.Center);
                lstTabPreco.AddColumn("Acréscimo (%)", 90, FNC.formataMascara(Global.par.Geral.DigitsPercentual), HorizontalAlignment.Center);
                if (!string.IsNullOrEmpty(codBarra))
                {
                    lstTabPreco.AddColumn("Valor Calculado (R$)", 120, FNC.formataMascara(Global.par.Geral.DigitsPrecoVenda), HorizontalAlignment.Center);
                }
               
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    int codigo = ConvertValue.ToInt("CODTABPRECO", i, ds);
                    string descricao = ConvertValue.ToString("DESCRICAO", i, ds);
                    decimal percDesconto = ConvertValue.ToDecimal("PERCDESC", i, ds);
                    decimal percAcresc = ConvertValue.ToDecimal("PERCACRES", i, ds);
                    decimal precoVenda = 0;
                    
                    if (string.IsNullOrEmpty(codBarra))
                    {
                        lstTabPreco.AddItems(new string[] { codigo.ToString(), descricao, percDesconto.ToString(), percAcresc.ToString()});
                    }
                    else
                    {
                        // Runs one product query for each table row.
                        precoVenda = calculaPrecoVenda(codBarra, percDesconto, percAcresc);
                        lstTabPreco.AddItems(new string[] { codigo.ToString(), descricao, percDesconto.ToString(), percAcresc.ToString(), precoVenda.ToString() });
                    }
                }

                // Checking the first row raises ItemChecked, which unchecks any other row, so the
                // first table is the default choice.
                lstTabPreco.Items[0].Checked = true;
                lstTabPreco.Items[0].Focused = true;
                lstTabPreco.Items[0].Selected = true;
            }
            catch (Exception e)
            {
                Global.le.Save("Falha ao preencher a lista de tabelas de preço!\n" + e.Source, e);
                // On failure the error is logged and the form disposes itself.
                this.Dispose();
            }
        }
        /*=========================================================
        Desmarca o check das outras linhas menos a linha selecionada
        ==========================================================*/
        private void desmarcarGrid(ItemCheckedEventArgs e)
        {
            // The handler is detached while Checked changes, because each assignment raises
            // ItemChecked again and would recurse. Forcing e.Item back to checked means clicking
            // the checked row cannot leave the list with nothing selected.
            this.lstTabPreco.ItemChecked -= new ItemCheckedEventHandler(this.lstTabPreco_ItemChecked);
            e.Item.Checked = true;
            for (int i = 0; i < this.lstTabPreco.Items.Count; i++)
            {
                if (this.lstTabPreco.Items[i] != e.Item)
                {
                    this.lstTabPreco.Items[i].Checked = false;
                }
            }
            this.lstTabPreco.ItemChecked += new ItemCheckedEventHandler(this.lstTabPreco_ItemChecked);
        }

        /// <summary>
        /// Applies both percentages to the PRECOVEND of the product with this barcode. Each one
        /// works on the original price and they are not compounded: price 100, discount 10 and
        /// markup 5 give 100 - 10 + 5 = 95.
        /// </summary>
        private decimal calculaPrecoVenda(string codBarra, decimal desconto, decimal acrescimo)
        {
            decimal precoCadastro = 0;
            decimal precoVenda = 0;
            precoCadastro = Global.db.SQL("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA=" + Global.dbu.QuotedStr(codBarra)).ToDecimal();            
            precoVenda = precoCadastro - ((desconto * precoCadastro) / 100) + ((acrescimo * precoCadastro) / 100);
            return precoVenda;
        }

        private void lstTabPreco_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            desmarcarGrid(e);
        }
      

        private void frmTabelaDePreco_Load(object sender, EventArgs e)
        {
            // Focuses the list before loading it, so the keyboard handlers work at once.
            lstTabPreco.Select();
            this.preencheVetorTabPreco();
        }

        /// <summary>
        /// Confirms only when a row is checked, setting OK before the base confirmation; otherwise
        /// it only shows a warning.
        /// </summary>
        public override void ToConfirm()
        {
            if (this.lstTabPreco.CheckedItems.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
                base.ToConfirm();
            }
            else
            {
                Msg.Warning("Selecione uma tabela de preços para continuar, ou pressione <F4> para cancelar a escolha de uma tabela de preços!");
            }
        }

        private void lstTabPreco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.ToConfirm();
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTabelaDePreco));
            this.lstTabPreco = new Draberix.Controls.kcmListview();
            this.label18 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lstTabPreco);
            this.tbGeneral.Size = new System.Drawing.Size(578, 231);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(3, 5);
            this.tcEdit.Size = new System.Drawing.Size(586, 257);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(499, 307);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(405, 307);
            // 
            // lstTabPreco
            // 
            this.lstTabPreco.AutoArrange = false;
            this.lstTabPreco.CheckBoxes = true;
            this.lstTabPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTabPreco.FullRowSelect = true;
            this.lstTabPreco.HideSelection = false;
            this.lstTabPreco.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstTabPreco.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstTabPreco.LabelWrap = false;
            this.lstTabPreco.Location = new System.Drawing.Point(3, 3);
            this.lstTabPreco.Name = "lstTabPreco";
            this.lstTabPreco.OwnerDraw = true;
            this.lstTabPreco.Size = new System.Drawing.Size(572, 225);
            this.lstTabPreco.TabIndex = 0;
            this.lstTabPreco.UseCompatibleStateImageBehavior = false;
            this.lstTabPreco.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstTabPreco_ItemChecked);
            this.lstTabPreco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstTabPreco_KeyDown);
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DimGray;
            this.label18.Location = new System.Drawing.Point(3, 274);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(582, 23);
            this.label18.TabIndex = 3;
            this.label18.Text = "Confirmar <F3> para selecionar a tabela   |     Cancelar <F4> para não selecio" +
    "nar nenhuma tabela";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmTabelaDePreco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 336);
            this.Controls.Add(this.label18);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTabelaDePreco";
            this.Text = "Tabela de Preços";
            this.Load += new System.EventHandler(this.frmTabelaDePreco_Load);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
