/*
 * Shows a list of notes that can be ticked, plus a free-text box. On confirm, it collects the
 * chosen text into lstObs before handing over to the base confirm. Enter moves focus from the list
 * to the text box, and then to Confirm.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SOLNOREN.VDA
{
     public class frmPedObservacaoItem : Draberix.Models.mdlBaseEdit
    {
         public Draberix.Controls.kcmListview lstObservacoes;
         private GroupBox gbObsComplementar;
         public TextBox txtObs;

         /// <summary>
         /// Filled by ToConfirm with the ticked notes followed by the free-text note.
         /// </summary>
         public List<string> lstObs = new List<string>();

         private System.ComponentModel.IContainer components = null;


         public frmPedObservacaoItem()
         {
             InitializeComponent();
         }

         #region Windows Form Designer generated code 
         /// <summary>
         /// Clears the text set in the designer and selects the first row.
         /// </summary>
         private void frmPedObservacaoItem_Load(object sender, System.EventArgs e)
         {
             txtObs.Clear();
             this.lstObservacoes.Select();

             // Guards Items[0], so an empty list loads without throwing and simply leaves nothing
             // selected.
             if (this.lstObservacoes.Items.Count > 0)
             {
                 lstObservacoes.Items[0].Focused = true;
                 lstObservacoes.Items[0].Selected = true;
             }
         }
        #endregion

         /// <summary>
         /// Entries are appended, so lstObs keeps anything it already held before this call.
         /// </summary>
         public override void ToConfirm()
         {
             // Ticked notes and free text are collected whether or not a row is selected; with an
             // empty list only the free text is added.
             if (lstObservacoes.SelectedItems.Count > 0 || lstObservacoes.CheckedItems.Count > 0 || !string.IsNullOrEmpty(txtObs.Text.Trim()))
             {
                 // Walks the ticked rows in checked order. With no ticked rows the loop body never
                 // runs, and with three it adds three entries.
                 for (int i = 0; !(i > lstObservacoes.CheckedItems.Count - 1); i++)
                 {

                     // Takes the second column, so every row must have at least two subitems.
                     lstObs.Add(lstObservacoes.CheckedItems[i].SubItems[1].Text);

                 }

                 // Blank or whitespace-only text is not added; other text is stored trimmed.
                 if (!string.IsNullOrEmpty(txtObs.Text.Trim()))
                 {
                     lstObs.Add(txtObs.Text.Trim());
                 }

             }

             // Runs whether or not anything was collected, so callers may receive an empty lstObs.
             base.ToConfirm();
         }

         private void lstObservacoes_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 // Enter moves from the list to the free-text box, then on to Confirm.
                 txtObs.Select();
             }
         }

         private void txtObs_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 // Second Enter step, so keyboard users reach Confirm without the mouse.
                 btnConfirmar.Select();
             } 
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

         /// <summary>
         /// The list has CheckBoxes on, which the CheckedItems loop in ToConfirm depends on. The
         /// text box forces upper case, so stored free text is always upper case.
         /// </summary>
         private void InitializeComponent()
         {
             this.lstObservacoes = new Draberix.Controls.kcmListview();
             this.gbObsComplementar = new System.Windows.Forms.GroupBox();
             this.txtObs = new System.Windows.Forms.TextBox();
             this.tbGeneral.SuspendLayout();
             this.tcEdit.SuspendLayout();
             this.gbObsComplementar.SuspendLayout();
             this.SuspendLayout();
             // 
             // tbGeneral
             // 
             this.tbGeneral.Controls.Add(this.lstObservacoes);
             this.tbGeneral.Controls.Add(this.gbObsComplementar);
             this.tbGeneral.Size = new System.Drawing.Size(397, 418);
             // 
             // tcEdit
             // 
             this.tcEdit.Size = new System.Drawing.Size(405, 444);
             // 
             // btnCancelar
             // 
             this.btnCancelar.Location = new System.Drawing.Point(323, 455);
             // 
             // btnConfirmar
             // 
             this.btnConfirmar.Location = new System.Drawing.Point(227, 455);
             // 
             // lstObservacoes
             // 
             this.lstObservacoes.CheckBoxes = true;
             this.lstObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
             this.lstObservacoes.FullRowSelect = true;
             this.lstObservacoes.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
             this.lstObservacoes.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
             this.lstObservacoes.Location = new System.Drawing.Point(3, 3);
             this.lstObservacoes.Name = "lstObservacoes";
             this.lstObservacoes.OwnerDraw = true;
             this.lstObservacoes.Size = new System.Drawing.Size(391, 321);
             this.lstObservacoes.TabIndex = 3;
             this.lstObservacoes.UseCompatibleStateImageBehavior = false;
             this.lstObservacoes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstObservacoes_KeyDown);
             // 
             // gbObsComplementar
             // 
             this.gbObsComplementar.Controls.Add(this.txtObs);
             this.gbObsComplementar.Dock = System.Windows.Forms.DockStyle.Bottom;
             this.gbObsComplementar.Location = new System.Drawing.Point(3, 324);
             this.gbObsComplementar.Name = "gbObsComplementar";
             this.gbObsComplementar.Size = new System.Drawing.Size(391, 91);
             this.gbObsComplementar.TabIndex = 2;
             this.gbObsComplementar.TabStop = false;
             this.gbObsComplementar.Text = "Obs Complementar";
             // 
             // txtObs
             // 
             this.txtObs.CharacterCasing = CharacterCasing.Upper;
             this.txtObs.Dock = DockStyle.Fill;
             this.txtObs.Location = new System.Drawing.Point(3, 16);
             this.txtObs.Multiline = true;
             this.txtObs.Name = "txtObs";
             this.txtObs.Size = new System.Drawing.Size(385, 72);
             this.txtObs.TabIndex = 190;
             this.txtObs.Text = "DGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDQ";
             this.txtObs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObs_KeyDown);
             // 
             // frmPedObservacaoItem
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
             this.ClientSize = new System.Drawing.Size(418, 486);
             this.Name = "frmPedObservacaoItem";
             this.Text = "Observação do Item";
             this.Load += new System.EventHandler(this.frmPedObservacaoItem_Load);
             this.tbGeneral.ResumeLayout(false);
             this.tcEdit.ResumeLayout(false);
             this.gbObsComplementar.ResumeLayout(false);
             this.gbObsComplementar.PerformLayout();
             this.ResumeLayout(false);

         }
     }
}
