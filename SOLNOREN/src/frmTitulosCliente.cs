/*
 * Shows a client's overdue receivables and their summed value. The constructor stores the client
 * code and name. On Load, CarregaDados puts the name in the link label and runs pesquisaTitulos,
 * which queries the titles, fills the list and writes the total.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Draberix.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Models;
using Draberix.Controls;

namespace SOLNOREN
{
    public class frmTitulosCliente : mdlBaseEdit
    {
        private System.ComponentModel.IContainer components = null;
        public int codCliente { get; set; }
        public string razaoSocial { get; set; }

        public frmTitulosCliente(int codCli,string aRazaoSocial)
        {
            InitializeComponent();
            codCliente = codCli;
            razaoSocial = aRazaoSocial;
        }

        private void frmTitulosCliente_Load(object sender, EventArgs e)
        {
            CarregaDados();
        }

        private void pesquisaTitulos()
        {
            // Any exception is ignored, so a failed query or conversion leaves the list and the
            // total as far as they got.
            try
            {
                decimal totalvenc = 0;
                // Selects entries with STATUS 'AB' and TIPOTRANS 'C' for this client whose DTVENC
                // is earlier than the current date and time, as formatted by the database helper.
                DataSet ds = Global.db.AsDataset(" SELECT * FROM LANC_FIN WHERE STATUS = 'AB' " +
                                                                                    " AND TIPOTRANS = 'C'" +
                                                                                    " AND CODCLI = " + Global.dbu.QuotedStr(codCliente.ToString()) +
                                                                                    " AND DTVENC < '" + Global.db.getDbDateValue(enmTypeDateField.DateTime, DateTime.Now) + "'");
                // The columns are recreated on each search and bound by field name, so
                // AddItems(ds) fills them directly from the DataSet.
                lstTitulos.Clear();
                lstTitulos.AddColumn("Id.", "IDLANCFIN", 50);
                lstTitulos.AddColumn("Nº Título", "NRTITULO", 100);
                lstTitulos.AddColumn("Histórico", "HISTORICO", 220);
                lstTitulos.AddColumn("Valor (R$)", "VLRTITULO", 80, FNC.formataMascara(Global.par.Geral.DigitsValor), HorizontalAlignment.Right);
                lstTitulos.AddColumn("Dt.Emissao", "DTEMISSAO", 80, "dd/MM/yy", HorizontalAlignment.Right);
                lstTitulos.AddColumn("Dt.Vencimento", "DTVENC", 80, "dd/MM/yy", HorizontalAlignment.Right);

                lstTitulos.AddItems(ds);

                // With no rows, the total label keeps its previous text, which is the designer's
                // zero value on first load. Otherwise VLRTITULO of every row is summed and
                // formatted with the value mask; for example, 150 and 50 give 200.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        totalvenc = totalvenc + ConvertValue.ToDecimal(("VLRTITULO"), i, ds);
                    }
                    lblTotal.Text = "R$" + totalvenc.ToString(FNC.formataMascara(Global.par.Geral.DigitsValor));
                }
              

            }
            catch
            {
            }
        }


        private void CarregaDados()
        {
            lnkNomeCliente.Text = razaoSocial;
           
            pesquisaTitulos();
        }


        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitulosCliente));
            this.lnkNomeCliente = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lstTitulos = new Draberix.Controls.kcmListview();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lstTitulos);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.lnkNomeCliente);
            this.tbGeneral.Size = new System.Drawing.Size(635, 282);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(643, 308);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(561, 319);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(467, 319);
            this.btnConfirmar.TabIndex = 1;
            // 
            // lnkNomeCliente
            // 
            this.lnkNomeCliente.BackColor = System.Drawing.Color.Ivory;
            this.lnkNomeCliente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lnkNomeCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkNomeCliente.Location = new System.Drawing.Point(62, 15);
            this.lnkNomeCliente.Name = "lnkNomeCliente";
            this.lnkNomeCliente.Size = new System.Drawing.Size(564, 19);
            this.lnkNomeCliente.TabIndex = 1;
            this.lnkNomeCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cliente:";
            // 
            // lstTitulos
            // 
            this.lstTitulos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstTitulos.FullRowSelect = true;
            this.lstTitulos.HideSelection = false;
            this.lstTitulos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstTitulos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstTitulos.Location = new System.Drawing.Point(3, 50);
            this.lstTitulos.Name = "lstTitulos";
            this.lstTitulos.OwnerDraw = true;
            this.lstTitulos.Size = new System.Drawing.Size(629, 229);
            this.lstTitulos.TabIndex = 2;
            this.lstTitulos.UseCompatibleStateImageBehavior = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTotal.Location = new System.Drawing.Point(358, 323);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(66, 20);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "R$ 0,00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 327);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(313, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Total:.............................................................................................";
            // 
            // frmTitulosCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 348);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTotal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTitulosCliente";
            this.Text = "Titulos do Cliente";
            this.Load += new System.EventHandler(this.frmTitulosCliente_Load);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        private Draberix.Controls.kcmListview lstTitulos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lnkNomeCliente;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label3;

        #endregion
    }
}
