namespace SOLNOREN
{
    partial class frmConfigImpressao
    {

        private System.Windows.Forms.CheckBox chkUsaImpLocal;
        private System.Windows.Forms.GroupBox grpTipoImpressao;
        private System.Windows.Forms.Label lblArquivoRelatorio;
        private System.Windows.Forms.RadioButton rdbPersonalizadoPedido;
        private System.Windows.Forms.RadioButton rdbDefaultPedido;
        private System.Windows.Forms.Button btnPesquisaPersonalizado;
        private Draberix.Controls.kcmTextBox txtArquivoRelatorioPedido;
        private System.Windows.Forms.OpenFileDialog openFile;

        private System.Windows.Forms.GroupBox grpImpressao;
        private System.Windows.Forms.GroupBox grpImpressaoRemota;
        private System.Windows.Forms.Label lblPathImpRemota;
        private System.Windows.Forms.Button btnPesqPathRemota;
        private System.Windows.Forms.CheckBox chkUsaCmt;
        private Draberix.Controls.kcmTextBox txtPathImpRemota;
        private System.Windows.Forms.RadioButton rdbReconfigurar;
        private System.Windows.Forms.RadioButton rdbManter;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private Draberix.Controls.kcmTextBox txtQtdeLInhas;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblInterpretador;
        private System.Windows.Forms.Label lblPorta;
        private Draberix.Controls.kcmTextBox txtPorta;
        private System.Windows.Forms.ComboBox cmbInterpretadores;
        private System.Windows.Forms.CheckBox chkImprime2vias;
        private System.Windows.Forms.GroupBox grpTipoImpressaoProposta;
        private System.Windows.Forms.Button btnPesquisaPersonalizadoProposta;
        private Draberix.Controls.kcmTextBox txtArquivoRelatorioProposta;
        private System.Windows.Forms.Label lblArquivoRelatorioProposta;
        private System.Windows.Forms.RadioButton rdbPersonalizadoProposta;
        private System.Windows.Forms.RadioButton rdbDefaultProposta;
        private System.Windows.Forms.OpenFileDialog openFileProposta;
        private System.Windows.Forms.CheckBox chkGuilhotinaInstalada;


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
            this.components = new System.ComponentModel.Container();
            this.chkUsaImpLocal = new System.Windows.Forms.CheckBox();
            this.grpTipoImpressao = new System.Windows.Forms.GroupBox();
            this.chkImprime2vias = new System.Windows.Forms.CheckBox();
            this.btnPesquisaPersonalizado = new System.Windows.Forms.Button();
            this.txtArquivoRelatorioPedido = new Draberix.Controls.kcmTextBox(this.components);
            this.lblArquivoRelatorio = new System.Windows.Forms.Label();
            this.rdbPersonalizadoPedido = new System.Windows.Forms.RadioButton();
            this.rdbDefaultPedido = new System.Windows.Forms.RadioButton();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.grpImpressao = new System.Windows.Forms.GroupBox();
            this.cmbInterpretadores = new System.Windows.Forms.ComboBox();
            this.txtQtdeLInhas = new Draberix.Controls.kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.lblInterpretador = new System.Windows.Forms.Label();
            this.lblPorta = new System.Windows.Forms.Label();
            this.txtPorta = new Draberix.Controls.kcmTextBox(this.components);
            this.grpImpressaoRemota = new System.Windows.Forms.GroupBox();
            this.lblPathImpRemota = new System.Windows.Forms.Label();
            this.btnPesqPathRemota = new System.Windows.Forms.Button();
            this.chkUsaCmt = new System.Windows.Forms.CheckBox();
            this.txtPathImpRemota = new Draberix.Controls.kcmTextBox(this.components);
            this.rdbReconfigurar = new System.Windows.Forms.RadioButton();
            this.rdbManter = new System.Windows.Forms.RadioButton();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.grpTipoImpressaoProposta = new System.Windows.Forms.GroupBox();
            this.btnPesquisaPersonalizadoProposta = new System.Windows.Forms.Button();
            this.txtArquivoRelatorioProposta = new Draberix.Controls.kcmTextBox(this.components);
            this.lblArquivoRelatorioProposta = new System.Windows.Forms.Label();
            this.rdbPersonalizadoProposta = new System.Windows.Forms.RadioButton();
            this.rdbDefaultProposta = new System.Windows.Forms.RadioButton();
            this.openFileProposta = new System.Windows.Forms.OpenFileDialog();
            this.chkGuilhotinaInstalada = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.grpTipoImpressao.SuspendLayout();
            this.grpImpressao.SuspendLayout();
            this.grpImpressaoRemota.SuspendLayout();
            this.grpTipoImpressaoProposta.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.grpTipoImpressaoProposta);
            this.tbGeneral.Controls.Add(this.grpImpressaoRemota);
            this.tbGeneral.Controls.Add(this.grpImpressao);
            this.tbGeneral.Controls.Add(this.grpTipoImpressao);
            this.tbGeneral.Controls.Add(this.chkUsaImpLocal);
            this.tbGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGeneral.Size = new System.Drawing.Size(555, 284);
            this.tbGeneral.Text = "Configuração";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(563, 310);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(486, 323);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(392, 323);
            this.btnConfirmar.TabIndex = 1;
            // 
            // chkUsaImpLocal
            // 
            this.chkUsaImpLocal.AutoSize = true;
            this.chkUsaImpLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkUsaImpLocal.Location = new System.Drawing.Point(6, 9);
            this.chkUsaImpLocal.Name = "chkUsaImpLocal";
            this.chkUsaImpLocal.Size = new System.Drawing.Size(128, 17);
            this.chkUsaImpLocal.TabIndex = 0;
            this.chkUsaImpLocal.Text = "Usa Impressora Local";
            this.chkUsaImpLocal.UseVisualStyleBackColor = true;
            this.chkUsaImpLocal.CheckedChanged += new System.EventHandler(this.chkUsaImpLocal_CheckedChanged);
            // 
            // grpTipoImpressao
            // 
            this.grpTipoImpressao.Controls.Add(this.chkImprime2vias);
            this.grpTipoImpressao.Controls.Add(this.btnPesquisaPersonalizado);
            this.grpTipoImpressao.Controls.Add(this.txtArquivoRelatorioPedido);
            this.grpTipoImpressao.Controls.Add(this.lblArquivoRelatorio);
            this.grpTipoImpressao.Controls.Add(this.rdbPersonalizadoPedido);
            this.grpTipoImpressao.Controls.Add(this.rdbDefaultPedido);
            this.grpTipoImpressao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpTipoImpressao.Location = new System.Drawing.Point(6, 32);
            this.grpTipoImpressao.Name = "grpTipoImpressao";
            this.grpTipoImpressao.Size = new System.Drawing.Size(267, 123);
            this.grpTipoImpressao.TabIndex = 1;
            this.grpTipoImpressao.TabStop = false;
            this.grpTipoImpressao.Text = "Tipo Impressão Pedido";
            // 
            // chkImprime2vias
            // 
            this.chkImprime2vias.AutoSize = true;
            this.chkImprime2vias.Location = new System.Drawing.Point(139, 20);
            this.chkImprime2vias.Name = "chkImprime2vias";
            this.chkImprime2vias.Size = new System.Drawing.Size(93, 17);
            this.chkImprime2vias.TabIndex = 2;
            this.chkImprime2vias.Text = "Imprime 2 vias";
            this.chkImprime2vias.UseVisualStyleBackColor = true;
            // 
            // btnPesquisaPersonalizado
            // 
            this.btnPesquisaPersonalizado.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnPesquisaPersonalizado.Location = new System.Drawing.Point(234, 86);
            this.btnPesquisaPersonalizado.Name = "btnPesquisaPersonalizado";
            this.btnPesquisaPersonalizado.Size = new System.Drawing.Size(26, 23);
            this.btnPesquisaPersonalizado.TabIndex = 5;
            this.btnPesquisaPersonalizado.UseVisualStyleBackColor = true;
            this.btnPesquisaPersonalizado.Click += new System.EventHandler(this.btnPesquisaPersonalizado_Click);
            // 
            // txtArquivoRelatorioPedido
            // 
            this.txtArquivoRelatorioPedido.AsDateTime = new System.DateTime(2018, 8, 29, 13, 16, 43, 284);
            this.txtArquivoRelatorioPedido.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtArquivoRelatorioPedido.DestacaValorNegativo = false;
            this.txtArquivoRelatorioPedido.Location = new System.Drawing.Point(5, 88);
            this.txtArquivoRelatorioPedido.Name = "txtArquivoRelatorioPedido";
            this.txtArquivoRelatorioPedido.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtArquivoRelatorioPedido.Size = new System.Drawing.Size(223, 20);
            this.txtArquivoRelatorioPedido.TabIndex = 4;
            this.txtArquivoRelatorioPedido.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblArquivoRelatorio
            // 
            this.lblArquivoRelatorio.AutoSize = true;
            this.lblArquivoRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArquivoRelatorio.Location = new System.Drawing.Point(2, 72);
            this.lblArquivoRelatorio.Name = "lblArquivoRelatorio";
            this.lblArquivoRelatorio.Size = new System.Drawing.Size(112, 13);
            this.lblArquivoRelatorio.TabIndex = 3;
            this.lblArquivoRelatorio.Text = "Arquivo Personalizado";
            // 
            // rdbPersonalizadoPedido
            // 
            this.rdbPersonalizadoPedido.AutoSize = true;
            this.rdbPersonalizadoPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbPersonalizadoPedido.Location = new System.Drawing.Point(6, 41);
            this.rdbPersonalizadoPedido.Name = "rdbPersonalizadoPedido";
            this.rdbPersonalizadoPedido.Size = new System.Drawing.Size(91, 17);
            this.rdbPersonalizadoPedido.TabIndex = 1;
            this.rdbPersonalizadoPedido.Text = "Personalizado";
            this.rdbPersonalizadoPedido.UseVisualStyleBackColor = true;
            // 
            // rdbDefaultPedido
            // 
            this.rdbDefaultPedido.AutoSize = true;
            this.rdbDefaultPedido.Checked = true;
            this.rdbDefaultPedido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDefaultPedido.Location = new System.Drawing.Point(6, 18);
            this.rdbDefaultPedido.Name = "rdbDefaultPedido";
            this.rdbDefaultPedido.Size = new System.Drawing.Size(59, 17);
            this.rdbDefaultPedido.TabIndex = 0;
            this.rdbDefaultPedido.TabStop = true;
            this.rdbDefaultPedido.Text = "Default";
            this.rdbDefaultPedido.UseVisualStyleBackColor = true;
            this.rdbDefaultPedido.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // openFile
            // 
            this.openFile.FileName = "openFileDialog1";
            // 
            // grpImpressao
            // 
            this.grpImpressao.Controls.Add(this.chkGuilhotinaInstalada);
            this.grpImpressao.Controls.Add(this.cmbInterpretadores);
            this.grpImpressao.Controls.Add(this.txtQtdeLInhas);
            this.grpImpressao.Controls.Add(this.label3);
            this.grpImpressao.Controls.Add(this.lblInterpretador);
            this.grpImpressao.Controls.Add(this.lblPorta);
            this.grpImpressao.Controls.Add(this.txtPorta);
            this.grpImpressao.Location = new System.Drawing.Point(6, 161);
            this.grpImpressao.Name = "grpImpressao";
            this.grpImpressao.Size = new System.Drawing.Size(267, 117);
            this.grpImpressao.TabIndex = 3;
            this.grpImpressao.TabStop = false;
            this.grpImpressao.Text = "Impressão";
            // 
            // cmbInterpretadores
            // 
            this.cmbInterpretadores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterpretadores.FormattingEnabled = true;
            this.cmbInterpretadores.Location = new System.Drawing.Point(131, 42);
            this.cmbInterpretadores.Name = "cmbInterpretadores";
            this.cmbInterpretadores.Size = new System.Drawing.Size(127, 21);
            this.cmbInterpretadores.TabIndex = 3;
            // 
            // txtQtdeLInhas
            // 
            this.txtQtdeLInhas.AsDateTime = new System.DateTime(2018, 8, 29, 13, 16, 43, 246);
            this.txtQtdeLInhas.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQtdeLInhas.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Number;
            this.txtQtdeLInhas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQtdeLInhas.DestacaValorNegativo = false;
            this.txtQtdeLInhas.Location = new System.Drawing.Point(131, 69);
            this.txtQtdeLInhas.MaxLength = 5;
            this.txtQtdeLInhas.Name = "txtQtdeLInhas";
            this.txtQtdeLInhas.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdeLInhas.Size = new System.Drawing.Size(127, 20);
            this.txtQtdeLInhas.TabIndex = 5;
            this.txtQtdeLInhas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdeLInhas.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Qtde. linhas item";
            // 
            // lblInterpretador
            // 
            this.lblInterpretador.AutoSize = true;
            this.lblInterpretador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterpretador.Location = new System.Drawing.Point(3, 46);
            this.lblInterpretador.Name = "lblInterpretador";
            this.lblInterpretador.Size = new System.Drawing.Size(67, 13);
            this.lblInterpretador.TabIndex = 2;
            this.lblInterpretador.Text = "Interpretador";
            // 
            // lblPorta
            // 
            this.lblPorta.AutoSize = true;
            this.lblPorta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorta.Location = new System.Drawing.Point(3, 20);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(32, 13);
            this.lblPorta.TabIndex = 0;
            this.lblPorta.Text = "Porta";
            // 
            // txtPorta
            // 
            this.txtPorta.AsDateTime = new System.DateTime(2018, 8, 29, 13, 16, 43, 257);
            this.txtPorta.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPorta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPorta.DestacaValorNegativo = false;
            this.txtPorta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorta.Location = new System.Drawing.Point(131, 17);
            this.txtPorta.MaxLength = 160;
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPorta.Size = new System.Drawing.Size(127, 20);
            this.txtPorta.TabIndex = 1;
            this.txtPorta.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // grpImpressaoRemota
            // 
            this.grpImpressaoRemota.Controls.Add(this.lblPathImpRemota);
            this.grpImpressaoRemota.Controls.Add(this.btnPesqPathRemota);
            this.grpImpressaoRemota.Controls.Add(this.chkUsaCmt);
            this.grpImpressaoRemota.Controls.Add(this.txtPathImpRemota);
            this.grpImpressaoRemota.Controls.Add(this.rdbReconfigurar);
            this.grpImpressaoRemota.Controls.Add(this.rdbManter);
            this.grpImpressaoRemota.Location = new System.Drawing.Point(279, 161);
            this.grpImpressaoRemota.Name = "grpImpressaoRemota";
            this.grpImpressaoRemota.Size = new System.Drawing.Size(267, 113);
            this.grpImpressaoRemota.TabIndex = 4;
            this.grpImpressaoRemota.TabStop = false;
            this.grpImpressaoRemota.Text = "Impressão Remota";
            // 
            // lblPathImpRemota
            // 
            this.lblPathImpRemota.AutoSize = true;
            this.lblPathImpRemota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPathImpRemota.Location = new System.Drawing.Point(3, 73);
            this.lblPathImpRemota.Name = "lblPathImpRemota";
            this.lblPathImpRemota.Size = new System.Drawing.Size(111, 13);
            this.lblPathImpRemota.TabIndex = 3;
            this.lblPathImpRemota.Text = "Caminho Imp. Remota";
            // 
            // btnPesqPathRemota
            // 
            this.btnPesqPathRemota.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnPesqPathRemota.Location = new System.Drawing.Point(235, 86);
            this.btnPesqPathRemota.Name = "btnPesqPathRemota";
            this.btnPesqPathRemota.Size = new System.Drawing.Size(26, 23);
            this.btnPesqPathRemota.TabIndex = 5;
            this.btnPesqPathRemota.UseVisualStyleBackColor = true;
            this.btnPesqPathRemota.Click += new System.EventHandler(this.btnPesqPathRemota_Click);
            // 
            // chkUsaCmt
            // 
            this.chkUsaCmt.AutoSize = true;
            this.chkUsaCmt.Location = new System.Drawing.Point(157, 22);
            this.chkUsaCmt.Name = "chkUsaCmt";
            this.chkUsaCmt.Size = new System.Drawing.Size(71, 17);
            this.chkUsaCmt.TabIndex = 1;
            this.chkUsaCmt.Text = "Usa CMT";
            this.chkUsaCmt.UseVisualStyleBackColor = true;
            // 
            // txtPathImpRemota
            // 
            this.txtPathImpRemota.AsDateTime = new System.DateTime(2018, 8, 29, 13, 16, 43, 234);
            this.txtPathImpRemota.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPathImpRemota.DestacaValorNegativo = false;
            this.txtPathImpRemota.Location = new System.Drawing.Point(6, 88);
            this.txtPathImpRemota.Name = "txtPathImpRemota";
            this.txtPathImpRemota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPathImpRemota.Size = new System.Drawing.Size(223, 20);
            this.txtPathImpRemota.TabIndex = 4;
            this.txtPathImpRemota.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // rdbReconfigurar
            // 
            this.rdbReconfigurar.AutoSize = true;
            this.rdbReconfigurar.Location = new System.Drawing.Point(6, 42);
            this.rdbReconfigurar.Name = "rdbReconfigurar";
            this.rdbReconfigurar.Size = new System.Drawing.Size(86, 17);
            this.rdbReconfigurar.TabIndex = 2;
            this.rdbReconfigurar.Text = "Reconfigurar";
            this.rdbReconfigurar.UseVisualStyleBackColor = true;
            this.rdbReconfigurar.CheckedChanged += new System.EventHandler(this.rbtReconfigurar_CheckedChanged);
            // 
            // rdbManter
            // 
            this.rdbManter.AutoSize = true;
            this.rdbManter.Checked = true;
            this.rdbManter.Location = new System.Drawing.Point(6, 21);
            this.rdbManter.Name = "rdbManter";
            this.rdbManter.Size = new System.Drawing.Size(58, 17);
            this.rdbManter.TabIndex = 0;
            this.rdbManter.TabStop = true;
            this.rdbManter.Text = "Manter";
            this.rdbManter.UseVisualStyleBackColor = true;
            this.rdbManter.CheckedChanged += new System.EventHandler(this.rbtManter_CheckedChanged);
            // 
            // grpTipoImpressaoProposta
            // 
            this.grpTipoImpressaoProposta.Controls.Add(this.btnPesquisaPersonalizadoProposta);
            this.grpTipoImpressaoProposta.Controls.Add(this.txtArquivoRelatorioProposta);
            this.grpTipoImpressaoProposta.Controls.Add(this.lblArquivoRelatorioProposta);
            this.grpTipoImpressaoProposta.Controls.Add(this.rdbPersonalizadoProposta);
            this.grpTipoImpressaoProposta.Controls.Add(this.rdbDefaultProposta);
            this.grpTipoImpressaoProposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpTipoImpressaoProposta.Location = new System.Drawing.Point(279, 32);
            this.grpTipoImpressaoProposta.Name = "grpTipoImpressaoProposta";
            this.grpTipoImpressaoProposta.Size = new System.Drawing.Size(267, 123);
            this.grpTipoImpressaoProposta.TabIndex = 2;
            this.grpTipoImpressaoProposta.TabStop = false;
            this.grpTipoImpressaoProposta.Text = "Tipo Impressão Proposta";
            // 
            // btnPesquisaPersonalizadoProposta
            // 
            this.btnPesquisaPersonalizadoProposta.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnPesquisaPersonalizadoProposta.Location = new System.Drawing.Point(234, 86);
            this.btnPesquisaPersonalizadoProposta.Name = "btnPesquisaPersonalizadoProposta";
            this.btnPesquisaPersonalizadoProposta.Size = new System.Drawing.Size(26, 23);
            this.btnPesquisaPersonalizadoProposta.TabIndex = 4;
            this.btnPesquisaPersonalizadoProposta.UseVisualStyleBackColor = true;
            this.btnPesquisaPersonalizadoProposta.Click += new System.EventHandler(this.btnPesquisaPersonalizadoProposta_Click);
            // 
            // txtArquivoRelatorioProposta
            // 
            this.txtArquivoRelatorioProposta.AsDateTime = new System.DateTime(2018, 8, 29, 13, 16, 43, 218);
            this.txtArquivoRelatorioProposta.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtArquivoRelatorioProposta.DestacaValorNegativo = false;
            this.txtArquivoRelatorioProposta.Location = new System.Drawing.Point(5, 88);
            this.txtArquivoRelatorioProposta.Name = "txtArquivoRelatorioProposta";
            this.txtArquivoRelatorioProposta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtArquivoRelatorioProposta.Size = new System.Drawing.Size(223, 20);
            this.txtArquivoRelatorioProposta.TabIndex = 3;
            this.txtArquivoRelatorioProposta.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblArquivoRelatorioProposta
            // 
            this.lblArquivoRelatorioProposta.AutoSize = true;
            this.lblArquivoRelatorioProposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArquivoRelatorioProposta.Location = new System.Drawing.Point(2, 72);
            this.lblArquivoRelatorioProposta.Name = "lblArquivoRelatorioProposta";
            this.lblArquivoRelatorioProposta.Size = new System.Drawing.Size(112, 13);
            this.lblArquivoRelatorioProposta.TabIndex = 2;
            this.lblArquivoRelatorioProposta.Text = "Arquivo Personalizado";
            // 
            // rdbPersonalizadoProposta
            // 
            this.rdbPersonalizadoProposta.AutoSize = true;
            this.rdbPersonalizadoProposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbPersonalizadoProposta.Location = new System.Drawing.Point(6, 41);
            this.rdbPersonalizadoProposta.Name = "rdbPersonalizadoProposta";
            this.rdbPersonalizadoProposta.Size = new System.Drawing.Size(91, 17);
            this.rdbPersonalizadoProposta.TabIndex = 1;
            this.rdbPersonalizadoProposta.Text = "Personalizado";
            this.rdbPersonalizadoProposta.UseVisualStyleBackColor = true;
            // 
            // rdbDefaultProposta
            // 
            this.rdbDefaultProposta.AutoSize = true;
            this.rdbDefaultProposta.Checked = true;
            this.rdbDefaultProposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbDefaultProposta.Location = new System.Drawing.Point(6, 19);
            this.rdbDefaultProposta.Name = "rdbDefaultProposta";
            this.rdbDefaultProposta.Size = new System.Drawing.Size(59, 17);
            this.rdbDefaultProposta.TabIndex = 0;
            this.rdbDefaultProposta.TabStop = true;
            this.rdbDefaultProposta.Text = "Default";
            this.rdbDefaultProposta.UseVisualStyleBackColor = true;
            this.rdbDefaultProposta.CheckedChanged += new System.EventHandler(this.rdbDefaultProposta_CheckedChanged);
            // 
            // openFileProposta
            // 
            this.openFileProposta.FileName = "openFileDialog1";
            // 
            // chkGuilhotinaInstalada
            // 
            this.chkGuilhotinaInstalada.AutoSize = true;
            this.chkGuilhotinaInstalada.Location = new System.Drawing.Point(5, 96);
            this.chkGuilhotinaInstalada.Name = "chkGuilhotinaInstalada";
            this.chkGuilhotinaInstalada.Size = new System.Drawing.Size(118, 17);
            this.chkGuilhotinaInstalada.TabIndex = 6;
            this.chkGuilhotinaInstalada.Text = "Guilhotina instalada";
            this.chkGuilhotinaInstalada.UseVisualStyleBackColor = true;
            // 
            // frmConfigImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 352);
            this.Name = "frmConfigImpressao";
            this.Text = "Configuração de Impressão";
            this.Load += new System.EventHandler(this.frmConfigImpressao_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.grpTipoImpressao.ResumeLayout(false);
            this.grpTipoImpressao.PerformLayout();
            this.grpImpressao.ResumeLayout(false);
            this.grpImpressao.PerformLayout();
            this.grpImpressaoRemota.ResumeLayout(false);
            this.grpImpressaoRemota.PerformLayout();
            this.grpTipoImpressaoProposta.ResumeLayout(false);
            this.grpTipoImpressaoProposta.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
