namespace SOLNOREN
{
    partial class frmInfoTecnica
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoTecnica));
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnCodBarra = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.LinkLabel();
            this.lstTecnica = new Draberix.Controls.kcmListview();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDescricaoTecnica = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.txtDescricaoTecnica);
            this.tbGeneral.Controls.Add(this.lstTecnica);
            this.tbGeneral.Controls.Add(this.lblDescricao);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.btnCodBarra);
            this.tbGeneral.Controls.Add(this.txtCodBarra);
            this.tbGeneral.Size = new System.Drawing.Size(401, 340);
            this.tbGeneral.Text = "Informações Técnicas";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(409, 366);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(329, 377);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Image = global::SOLNOREN.Properties.Resources.add;
            this.btnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfirmar.Location = new System.Drawing.Point(235, 377);
            this.btnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2010, 9, 23, 11, 0, 48, 953);
            this.txtCodBarra.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodBarra.AutoFormat = false;
            this.txtCodBarra.AutoSelectNextControl = false;
            this.txtCodBarra.DestacaValorNegativo = false;
            this.txtCodBarra.Location = new System.Drawing.Point(18, 23);
            this.txtCodBarra.MaxLength = 20;
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(104, 20);
            this.txtCodBarra.TabIndex = 0;
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
            this.txtCodBarra.Leave += new System.EventHandler(this.txtCodBarra_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Cód. Barras";
            // 
            // btnCodBarra
            // 
            this.btnCodBarra.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnCodBarra.Location = new System.Drawing.Point(129, 22);
            this.btnCodBarra.Name = "btnCodBarra";
            this.btnCodBarra.Size = new System.Drawing.Size(35, 23);
            this.btnCodBarra.TabIndex = 1;
            this.btnCodBarra.UseVisualStyleBackColor = true;
            this.btnCodBarra.Click += new System.EventHandler(this.btnCodBarra_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(171, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Descrição";
            // 
            // lblDescricao
            // 
            this.lblDescricao.BackColor = System.Drawing.Color.Ivory;
            this.lblDescricao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescricao.Location = new System.Drawing.Point(170, 22);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(219, 23);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstTecnica
            // 
            this.lstTecnica.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstTecnica.FullRowSelect = true;
            this.lstTecnica.HideSelection = false;
            this.lstTecnica.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstTecnica.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstTecnica.Location = new System.Drawing.Point(18, 50);
            this.lstTecnica.Name = "lstTecnica";
            this.lstTecnica.OwnerDraw = true;
            this.lstTecnica.Size = new System.Drawing.Size(371, 153);
            this.lstTecnica.TabIndex = 5;
            this.lstTecnica.UseCompatibleStateImageBehavior = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(19, 214);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Descrição Técnica";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(9, 382);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(215, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Ao confirmar, o item será inserido no pedido.";
            // 
            // txtDescricaoTecnica
            // 
            this.txtDescricaoTecnica.AsDateTime = new System.DateTime(2010, 9, 23, 11, 0, 48, 906);
            this.txtDescricaoTecnica.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricaoTecnica.BackColor = System.Drawing.Color.Ivory;
            this.txtDescricaoTecnica.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescricaoTecnica.DestacaValorNegativo = false;
            this.txtDescricaoTecnica.Location = new System.Drawing.Point(18, 230);
            this.txtDescricaoTecnica.Multiline = true;
            this.txtDescricaoTecnica.Name = "txtDescricaoTecnica";
            this.txtDescricaoTecnica.ReadOnly = true;
            this.txtDescricaoTecnica.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDescricaoTecnica.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricaoTecnica.Size = new System.Drawing.Size(371, 104);
            this.txtDescricaoTecnica.TabIndex = 6;
            this.txtDescricaoTecnica.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // frmInfoTecnica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(424, 406);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInfoTecnica";
            this.Text = "Informações Técnicas";
            this.Load += new System.EventHandler(this.frmInfoTecnica_Load);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCodBarra;
        private Draberix.Controls.kcmTextBox txtCodBarra;
        private Draberix.Controls.kcmListview lstTecnica;
        private System.Windows.Forms.LinkLabel lblDescricao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Draberix.Controls.kcmTextBox txtDescricaoTecnica;
    }
}
