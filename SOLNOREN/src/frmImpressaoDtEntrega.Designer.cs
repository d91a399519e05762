namespace SOLNOREN
{
    partial class frmImpressaoDtEntrega
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DateTimePicker dtEntrega;
        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFiltroImpressao;
        private System.Windows.Forms.ComboBox cbStatusPedido;
        protected System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbTipoEntrega;
        protected System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbTotalGenero;
        private System.Windows.Forms.RadioButton rbPedido;
        private System.Windows.Forms.RadioButton rbProducao;
        private System.Windows.Forms.GroupBox groupBox2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpressaoDtEntrega));
            this.chkDual = new System.Windows.Forms.CheckBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.chkReport = new System.Windows.Forms.CheckBox();
            this.chkRemota = new System.Windows.Forms.CheckBox();
            this.dtEntrega = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFiltroImpressao = new System.Windows.Forms.ComboBox();
            this.cbStatusPedido = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbTipoEntrega = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbTotalGenero = new System.Windows.Forms.RadioButton();
            this.rbPedido = new System.Windows.Forms.RadioButton();
            this.rbProducao = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.groupBox2);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.cbTipoEntrega);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.cbStatusPedido);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.cbFiltroImpressao);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.dtEntrega);
            this.tbGeneral.Controls.Add(this.lblTipo);
            this.tbGeneral.Size = new System.Drawing.Size(313, 213);
            this.tbGeneral.Text = "Tipo de Impressão";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(321, 239);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(239, 255);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(124, 255);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Imprimir F11";
            // 
            // chkDual
            // 
            this.chkDual.AutoSize = true;
            this.chkDual.Checked = true;
            this.chkDual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDual.Location = new System.Drawing.Point(86, 22);
            this.chkDual.Name = "chkDual";
            this.chkDual.Size = new System.Drawing.Size(62, 17);
            this.chkDual.TabIndex = 2;
            this.chkDual.Text = "c/ &Dual";
            this.chkDual.UseVisualStyleBackColor = true;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(30, 14);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(85, 13);
            this.lblTipo.TabIndex = 0;
            this.lblTipo.Text = "Data de Entrega";
            // 
            // chkReport
            // 
            this.chkReport.AutoSize = true;
            this.chkReport.Location = new System.Drawing.Point(7, 22);
            this.chkReport.Name = "chkReport";
            this.chkReport.Size = new System.Drawing.Size(72, 17);
            this.chkReport.TabIndex = 6;
            this.chkReport.Text = "c/ Re&port";
            this.chkReport.UseVisualStyleBackColor = true;
            // 
            // chkRemota
            // 
            this.chkRemota.AutoSize = true;
            this.chkRemota.Location = new System.Drawing.Point(151, 22);
            this.chkRemota.Name = "chkRemota";
            this.chkRemota.Size = new System.Drawing.Size(102, 17);
            this.chkRemota.TabIndex = 5;
            this.chkRemota.Text = "c/ Dual &Remota";
            this.chkRemota.UseVisualStyleBackColor = true;
            // 
            // dtEntrega
            // 
            this.dtEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEntrega.Location = new System.Drawing.Point(33, 31);
            this.dtEntrega.Name = "dtEntrega";
            this.dtEntrega.Size = new System.Drawing.Size(96, 20);
            this.dtEntrega.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(162, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Filtro de Impressão";
            // 
            // cbFiltroImpressao
            // 
            this.cbFiltroImpressao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiltroImpressao.FormattingEnabled = true;
            this.cbFiltroImpressao.Location = new System.Drawing.Point(165, 31);
            this.cbFiltroImpressao.Name = "cbFiltroImpressao";
            this.cbFiltroImpressao.Size = new System.Drawing.Size(121, 21);
            this.cbFiltroImpressao.TabIndex = 9;
            // 
            // cbStatusPedido
            // 
            this.cbStatusPedido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatusPedido.FormattingEnabled = true;
            this.cbStatusPedido.Items.AddRange(new object[] {
            "(TODOS)",
            "ABERTOS",
            "BAIXADOS"});
            this.cbStatusPedido.Location = new System.Drawing.Point(33, 74);
            this.cbStatusPedido.Name = "cbStatusPedido";
            this.cbStatusPedido.Size = new System.Drawing.Size(121, 21);
            this.cbStatusPedido.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Status do pedido";
            // 
            // cbTipoEntrega
            // 
            this.cbTipoEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoEntrega.FormattingEnabled = true;
            this.cbTipoEntrega.Location = new System.Drawing.Point(165, 74);
            this.cbTipoEntrega.Name = "cbTipoEntrega";
            this.cbTipoEntrega.Size = new System.Drawing.Size(121, 21);
            this.cbTipoEntrega.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Tipo de Entrega";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbTotalGenero);
            this.groupBox1.Controls.Add(this.rbPedido);
            this.groupBox1.Controls.Add(this.rbProducao);
            this.groupBox1.Location = new System.Drawing.Point(33, 102);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(253, 46);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de Relatório";
            // 
            // rbTotalGenero
            // 
            this.rbTotalGenero.AutoSize = true;
            this.rbTotalGenero.Location = new System.Drawing.Point(151, 20);
            this.rbTotalGenero.Name = "rbTotalGenero";
            this.rbTotalGenero.Size = new System.Drawing.Size(103, 17);
            this.rbTotalGenero.TabIndex = 2;
            this.rbTotalGenero.Text = "Total por gênero";
            this.rbTotalGenero.UseVisualStyleBackColor = true;
            this.rbTotalGenero.CheckedChanged += new System.EventHandler(this.rbTotalGrupo_CheckedChanged);
            // 
            // rbPedido
            // 
            this.rbPedido.AutoSize = true;
            this.rbPedido.Location = new System.Drawing.Point(86, 20);
            this.rbPedido.Name = "rbPedido";
            this.rbPedido.Size = new System.Drawing.Size(58, 17);
            this.rbPedido.TabIndex = 1;
            this.rbPedido.Text = "Pedido";
            this.rbPedido.UseVisualStyleBackColor = true;
            this.rbPedido.CheckedChanged += new System.EventHandler(this.rbPedido_CheckedChanged);
            // 
            // rbProducao
            // 
            this.rbProducao.AutoSize = true;
            this.rbProducao.Checked = true;
            this.rbProducao.Location = new System.Drawing.Point(7, 20);
            this.rbProducao.Name = "rbProducao";
            this.rbProducao.Size = new System.Drawing.Size(71, 17);
            this.rbProducao.TabIndex = 0;
            this.rbProducao.TabStop = true;
            this.rbProducao.Text = "Produção";
            this.rbProducao.UseVisualStyleBackColor = true;
            this.rbProducao.CheckedChanged += new System.EventHandler(this.rbProducao_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkReport);
            this.groupBox2.Controls.Add(this.chkDual);
            this.groupBox2.Controls.Add(this.chkRemota);
            this.groupBox2.Location = new System.Drawing.Point(33, 154);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(253, 46);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tipo de Impressão";
            // 
            // frmImpressaoDtEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(341, 286);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImpressaoDtEntrega";
            this.Text = "Impressão de Pedido por Data de Entrega";
            this.Load += new System.EventHandler(this.frmImpressaoDtEntrega_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
