/*
 * A modal dialog that lists the active price tables and returns the one the user confirms. The
 * constructor opens the parameters and fills the list view from CDTABPRECOS. On load, a row is
 * checked: the one matching the requested code, or else the first row. The ItemChecked handler
 * keeps a single row checked, and ToConfirm maps that row back to its entry in lista by index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Models;
using Draberix.Solus.Param;
using Draberix.Solus.Structs;
using Draberix.Solus;

namespace SOLNOREN.VDA
{
    public class frmSelectTabPreco : mdlBaseEdit
    {
        stcTabPreco SelectedTabPreco;
        private kcmListview Tabela;
        List<stcTabPreco> lista = new List<stcTabPreco>();
        DatabaseConnection db = null;
        Parametros par = null;
        int codTabPreco = 0;
        private System.ComponentModel.IContainer components = null;

        public frmSelectTabPreco(DatabaseConnection aDatabase, int aCodTabPreco)
        {
            InitializeComponent();

            codTabPreco = aCodTabPreco;
            db = aDatabase;

            // The parameters must be open before CarregaLista runs, because filling the view reads
            // the percentage digit count from them.
            par = new Parametros(aDatabase);
            par.Geral.Open();

            CarregaLista();
        }

        /// <summary>
        /// Only rows with INATIVO = 'N' are loaded. A null or empty result leaves lista empty, and
        /// the view is still rebuilt with only its columns.
        /// </summary>
        void CarregaLista()
        {
            DataSet qr = db.AsDataset("SELECT * FROM CDTABPRECOS WHERE INATIVO = 'N' ");
            lista.Clear();
            if ((qr != null) && (qr.Tables.Count > 0) && (qr.Tables[0].Rows.Count > 0))
            {
                for (int i = 0; i <= qr.Tables[0].Rows.Count - 1; i++)
                {
                    lista.Add(new stcTabPreco(Draberix.Class.ConvertValue.ToInt("CODTABPRECO", i, qr),
                                              Draberix.Class.ConvertValue.ToString("DESCRICAO", i, qr),
                                              Draberix.Class.ConvertValue.ToDecimal("PERCDESC", i, qr),
                                              Draberix.Class.ConvertValue.ToDecimal("PERCACRES", i, qr)));
                }
            }
            AtualizaListView();
        }

        /// <summary>
        /// Rows are added in lista order, so a row's Index equals its position in lista, which
        /// ToConfirm relies on.
        /// </summary>
        private void AtualizaListView()
        {
            Tabela.Clear();
            Tabela.CheckBoxes = true;
            Tabela.AddColumn("Código", 60, "", HorizontalAlignment.Right);
            Tabela.AddColumn("Descrição", 350, "", HorizontalAlignment.Left);
            Tabela.AddColumn("Desc. (%)", 100, "#,####0.0000", HorizontalAlignment.Right);
            Tabela.AddColumn("Acresc. (%)", 100, "#,####0.0000", HorizontalAlignment.Right);

            for (int i = 0; i <= lista.Count - 1; i++)
            {
                string[] item = new string[4];
                item[0] = lista[i].codigo.ToString();
                item[1] = lista[i].descricao;
                item[2] = lista[i].percDesc.ToString(fnc.RetMascara(par.Geral.DigitsPercentual));
                item[3] = lista[i].percAcres.ToString(fnc.RetMascara(par.Geral.DigitsPercentual));
                Tabela.AddItems(item);
            }
        }

        /// <summary>
        /// Enforces single selection by unchecking every row and then checking the row that raised
        /// the event, so even when the user unchecks a row it ends up checked.
        /// </summary>
        private void Tabela_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (Tabela.Items.Count > 0)
            {
                // The handler is detached during the loop, because each Checked assignment would
                // raise ItemChecked again and recurse.
                Tabela.ItemChecked -= new ItemCheckedEventHandler(Tabela_ItemChecked);
                for (int i = 0; i <= Tabela.Items.Count - 1; i++)
                {
                    Tabela.Items[i].Checked = false;
                }
                e.Item.Checked = true;
                Tabela.ItemChecked += new ItemCheckedEventHandler(Tabela_ItemChecked);
            }
        }

        /// <summary>
        /// The cancel button is hidden and the confirm button takes its place, so the dialog offers
        /// only confirmation.
        /// </summary>
        private void frmSelectTabPreco_Load(object sender, EventArgs e)
        {
            btnCancelar.Visible = false;
            btnConfirmar.Location = btnCancelar.Location;
            Tabela.Select();

            if (Tabela.Items.Count > 0)
            {
                if (codTabPreco != 0)
                {
                    //Seleciona a linha do código preenchido
                    for (int i = 0; i <= Tabela.Items.Count - 1; i++)
                    {
                        // Compares the first column's text, which holds the code. For example,
                        // with codTabPreco 5 the row showing 5 is checked, and the method returns
                        // before the first-row fallback.
                        if (Draberix.Class.ConvertValue.ToInt((object)Tabela.Items[i].Text) == codTabPreco)
                        {
                            Tabela.Items[i].Checked = true;
                            Tabela.Items[i].Focused = true;
                            Tabela.Items[i].Selected = true;
                            return;
                        }
                    }
                }
                //Seleciona a primeira linha da tabela.
                Tabela.Items[0].Checked = true;
                // Reached when codTabPreco is 0 or when no row matches it.
                Tabela.Items[0].Focused = true;
                Tabela.Items[0].Selected = true; 
            }
        }

        public override void ToConfirm()
        {
            if (Tabela.CheckedItems.Count > 0)
            {
                // Takes the first checked item, which the single-check handler makes the only one.
                SelectedTabPreco = lista[Tabela.CheckedItems[0].Index];
            }
            base.ToConfirm();
        }

        public override void ToCancel()
        {
            
        }

        public static stcTabPreco Show(DatabaseConnection aDatabase)
        {
            return Show(aDatabase, 0);
        }

        /// <summary>
        /// Returns the confirmed table, or a newly constructed stcTabPreco when the dialog is not
        /// confirmed. The form is disposed either way.
        /// </summary>
        public static stcTabPreco Show(DatabaseConnection aDatabase, int aCodTabPreco)
        {
            using (frmSelectTabPreco Frm = new frmSelectTabPreco(aDatabase, aCodTabPreco))
            {
                if (Frm.Confirmed())
                {
                    return Frm.SelectedTabPreco;
                }
            }
            return new stcTabPreco();
        }

        /// <summary>
        /// Enter is marked as handled and moves focus to the confirm button instead of acting on
        /// the list.
        /// </summary>
        private void Tabela_KeyDown(object sender, KeyEventArgs e)
        {
            //enter
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnConfirmar.Select();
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

        private void InitializeComponent()
        {
            this.Tabela = new kcmListview();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.Tabela);
            this.tbGeneral.Size = new Size(627, 260);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new Size(635, 286);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(552, 300);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new Point(458, 300);
            // 
            // Tabela
            // 
            this.Tabela.Dock = DockStyle.Fill;
            this.Tabela.FullRowSelect = true;
            this.Tabela.ItemAlternateBackColor = Color.FromArgb(232, 232, 232);
            this.Tabela.ItemBackColor = Color.FromArgb(190, 205, 213);
            this.Tabela.Location = new Point(3, 3);
            this.Tabela.Name = "Tabela";
            this.Tabela.OwnerDraw = true;
            this.Tabela.Size = new Size(621, 254);
            this.Tabela.TabIndex = 0;
            this.Tabela.UseCompatibleStateImageBehavior = false;
            this.Tabela.ItemChecked += new ItemCheckedEventHandler(this.Tabela_ItemChecked);
            this.Tabela.KeyDown += new KeyEventHandler(this.Tabela_KeyDown);
            // 
            // frmSelectTabPreco
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(647, 329);
            this.Name = "frmSelectTabPreco";
            this.Text = "Selecionar Tabela de Preços";
            this.Load += new EventHandler(this.frmSelectTabPreco_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
