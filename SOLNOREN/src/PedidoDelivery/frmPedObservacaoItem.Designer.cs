using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Models;

namespace SOLNOREN.PedidoDelivery
{
    partial class frmPedObservacaoItem
    {
        private System.ComponentModel.IContainer components = null;

        public talsatorListview lstObservacoes;
        private GroupBox gbObsComplementar;
        public TextBox txtObs;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
            
        private void InitializeComponent()
        {
            this.lstObservacoes = new talsatorListview();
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
            this.lstObservacoes.ItemAlternateBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lstObservacoes.ItemBackColor = System.Drawing.Color.FromArgb(190, 205, 213);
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
            this.txtObs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.Location = new System.Drawing.Point(3, 16);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(385, 72);
            this.txtObs.TabIndex = 190;
            this.txtObs.Text = "DGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDGDQ";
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
