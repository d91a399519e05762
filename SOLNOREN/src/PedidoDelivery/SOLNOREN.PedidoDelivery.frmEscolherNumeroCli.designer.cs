namespace SOLNOREN.PedidoDelivery
{
    partial class frmEscolherNumeroCli
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstEscolhaCli = new Draberix.Controls.kcmListview();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lstEscolhaCli);
            this.tbGeneral.Size = new System.Drawing.Size(823, 274);
            // 
            // tcEdit
            // 
            this.tcEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcEdit.Location = new System.Drawing.Point(5, 5);
            this.tcEdit.Size = new System.Drawing.Size(831, 300);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(742, 311);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(647, 311);
            // 
            // lstEscolhaCli
            // 
            this.lstEscolhaCli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstEscolhaCli.FullRowSelect = true;
            this.lstEscolhaCli.HideSelection = false;
            this.lstEscolhaCli.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstEscolhaCli.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstEscolhaCli.Location = new System.Drawing.Point(3, 3);
            this.lstEscolhaCli.Name = "lstEscolhaCli";
            this.lstEscolhaCli.OwnerDraw = true;
            this.lstEscolhaCli.Size = new System.Drawing.Size(817, 268);
            this.lstEscolhaCli.TabIndex = 0;
            this.lstEscolhaCli.UseCompatibleStateImageBehavior = false;
            this.lstEscolhaCli.SelectedIndexChanged += new System.EventHandler(this.lstEscolhaCli_SelectedIndexChanged);
            this.lstEscolhaCli.DoubleClick += new System.EventHandler(this.lstEscolhaCli_DoubleClick);
            this.lstEscolhaCli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstEscolhaCli_KeyDown);
            // 
            // frmEscolherNumeroCli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 340);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "frmEscolherNumeroCli";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 35);
            this.ShowIcon = false;
            this.Text = "Telefone do Cliente";
            this.Load += new System.EventHandler(this.frmEscolherNumeroCli_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Draberix.Controls.kcmListview lstEscolhaCli;

        #endregion
    }
}
