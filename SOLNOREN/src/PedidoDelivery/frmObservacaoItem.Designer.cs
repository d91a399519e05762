namespace SOLNOREN.PedidoDelivery
{
    partial class frmObservacaoItem
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.lstObservacao = new Draberix.Controls.kcmListview();
            this.gbxObservacaoComplementar = new System.Windows.Forms.GroupBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.txtObservacaoComplementar = new Draberix.Controls.kcmTextBox(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstComplementos = new Draberix.Controls.kcmListview();
            this.lblRestricao = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbxObservacaoComplementar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.groupBox2);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.gbxObservacaoComplementar);
            this.tbGeneral.Size = new System.Drawing.Size(765, 378);
            // 
            // tcEdit
            // 
            this.tcEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcEdit.Size = new System.Drawing.Size(773, 404);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(692, 414);
            this.btnCancelar.Size = new System.Drawing.Size(89, 23);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(596, 415);
            // 
            // lstObservacao
            // 
            this.lstObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstObservacao.CheckBoxes = true;
            this.lstObservacao.FullRowSelect = true;
            this.lstObservacao.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstObservacao.HideSelection = false;
            this.lstObservacao.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstObservacao.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstObservacao.Location = new System.Drawing.Point(6, 19);
            this.lstObservacao.Name = "lstObservacao";
            this.lstObservacao.OwnerDraw = true;
            this.lstObservacao.Size = new System.Drawing.Size(360, 259);
            this.lstObservacao.TabIndex = 0;
            this.lstObservacao.UseCompatibleStateImageBehavior = false;
            this.lstObservacao.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstObservacao_ItemCheck);
            this.lstObservacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstObservacao_KeyDown);
            // 
            // gbxObservacaoComplementar
            // 
            this.gbxObservacaoComplementar.Controls.Add(this.lblCount);
            this.gbxObservacaoComplementar.Controls.Add(this.txtObservacaoComplementar);
            this.gbxObservacaoComplementar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbxObservacaoComplementar.Location = new System.Drawing.Point(3, 292);
            this.gbxObservacaoComplementar.Name = "gbxObservacaoComplementar";
            this.gbxObservacaoComplementar.Size = new System.Drawing.Size(759, 83);
            this.gbxObservacaoComplementar.TabIndex = 2;
            this.gbxObservacaoComplementar.TabStop = false;
            this.gbxObservacaoComplementar.Text = "Observações Complementares";
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(6, 67);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(36, 13);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "0/400";
            // 
            // txtObservacaoComplementar
            // 
            this.txtObservacaoComplementar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacaoComplementar.AsDateTime = new System.DateTime(2020, 6, 15, 16, 0, 24, 106);
            this.txtObservacaoComplementar.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtObservacaoComplementar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacaoComplementar.DestacaValorNegativo = false;
            this.txtObservacaoComplementar.Location = new System.Drawing.Point(3, 16);
            this.txtObservacaoComplementar.MaxLength = 400;
            this.txtObservacaoComplementar.Multiline = true;
            this.txtObservacaoComplementar.Name = "txtObservacaoComplementar";
            this.txtObservacaoComplementar.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtObservacaoComplementar.Size = new System.Drawing.Size(753, 48);
            this.txtObservacaoComplementar.TabIndex = 2;
            this.txtObservacaoComplementar.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtObservacaoComplementar.TextChanged += new System.EventHandler(this.txtObservacaoComplementar_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstObservacao);
            this.groupBox1.Location = new System.Drawing.Point(5, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(372, 284);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Observações";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblRestricao);
            this.groupBox2.Controls.Add(this.lstComplementos);
            this.groupBox2.Location = new System.Drawing.Point(387, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(372, 284);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Complementos";
            // 
            // lstComplementos
            // 
            this.lstComplementos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstComplementos.CheckBoxes = true;
            this.lstComplementos.FullRowSelect = true;
            this.lstComplementos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstComplementos.HideSelection = false;
            this.lstComplementos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstComplementos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstComplementos.Location = new System.Drawing.Point(6, 19);
            this.lstComplementos.Name = "lstComplementos";
            this.lstComplementos.OwnerDraw = true;
            this.lstComplementos.Size = new System.Drawing.Size(360, 243);
            this.lstComplementos.TabIndex = 0;
            this.lstComplementos.UseCompatibleStateImageBehavior = false;
            // 
            // lblRestricao
            // 
            this.lblRestricao.ForeColor = System.Drawing.Color.Red;
            this.lblRestricao.Location = new System.Drawing.Point(6, 265);
            this.lblRestricao.Name = "lblRestricao";
            this.lblRestricao.Size = new System.Drawing.Size(360, 13);
            this.lblRestricao.TabIndex = 1;
            this.lblRestricao.Text = "Não é possível inserir complementos em itens com preço modificado";
            this.lblRestricao.Visible = false;
            // 
            // frmObservacaoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 442);
            this.Name = "frmObservacaoItem";
            this.Text = "Observação / Complementos";
            this.Load += new System.EventHandler(this.frmObservacaoItem_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.gbxObservacaoComplementar.ResumeLayout(false);
            this.gbxObservacaoComplementar.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public Draberix.Controls.kcmListview lstObservacao;
        private System.Windows.Forms.GroupBox gbxObservacaoComplementar;
        private Draberix.Controls.kcmTextBox txtObservacaoComplementar;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.GroupBox groupBox2;
        public Draberix.Controls.kcmListview lstComplementos;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblRestricao;
    }
}
