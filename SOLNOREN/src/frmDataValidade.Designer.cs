namespace SOLNOREN
{
    partial class frmDataValidade
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtData = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtData);
            this.tbGeneral.Size = new System.Drawing.Size(242, 63);
            this.tbGeneral.Text = "Data Validade";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(250, 89);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(139, 100);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(43, 100);
            // 
            // txtData
            // 
            this.txtData.AsDateTime = new System.DateTime(2008, 10, 1, 10, 8, 17, 15);
            this.txtData.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtData.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtData.Location = new System.Drawing.Point(40, 32);
            this.txtData.Name = "txtData";
            this.txtData.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtData.Size = new System.Drawing.Size(164, 20);
            this.txtData.TabIndex = 0;
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Informe a data de validade da proposta";
            // 
            // frmDataValidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 134);
            this.Name = "frmDataValidade";
            this.Text = "Data de Validade da Proposta";
            this.Load += new System.EventHandler(this.frmDataValidade_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtData;
    }
}
