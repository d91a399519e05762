namespace SOLNOREN
{
    partial class frmImportarProposta
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.lblNomeCliente = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblProgresso = new System.Windows.Forms.Label();
            this.pbProgresso = new System.Windows.Forms.ProgressBar();
            this.lstItens = new System.Windows.Forms.ListView();
            this.blocoAdic = new System.Windows.Forms.Label();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnReiniciar = new System.Windows.Forms.Button();
            this.lstProposta = new Draberix.Controls.kcmListview();
            this.lblAdic = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstAdicionados = new Draberix.Controls.kcmListview();
            this.blocoEstoqueInsuficiente = new System.Windows.Forms.Label();
            this.labelEstoqueInsuficiente = new System.Windows.Forms.Label();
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
            this.tbGeneral.Controls.Add(this.lblNomeCliente);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Size = new System.Drawing.Size(866, 609);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(874, 635);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(792, 646);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(698, 646);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Cliente";
            // 
            // lblNomeCliente
            // 
            this.lblNomeCliente.BackColor = System.Drawing.Color.LightYellow;
            this.lblNomeCliente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNomeCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeCliente.Location = new System.Drawing.Point(58, 13);
            this.lblNomeCliente.Name = "lblNomeCliente";
            this.lblNomeCliente.Size = new System.Drawing.Size(799, 20);
            this.lblNomeCliente.TabIndex = 2;
            this.lblNomeCliente.TabStop = true;
            this.lblNomeCliente.Text = "linkLabel1";
            this.lblNomeCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblProgresso);
            this.groupBox1.Controls.Add(this.pbProgresso);
            this.groupBox1.Controls.Add(this.lstItens);
            this.groupBox1.Controls.Add(this.blocoAdic);
            this.groupBox1.Controls.Add(this.btnAdicionar);
            this.groupBox1.Controls.Add(this.btnRemover);
            this.groupBox1.Controls.Add(this.btnReiniciar);
            this.groupBox1.Controls.Add(this.lstProposta);
            this.groupBox1.Controls.Add(this.lblAdic);
            this.groupBox1.Location = new System.Drawing.Point(9, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(854, 376);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Proposta e Itens";
            // 
            // lblProgresso
            // 
            this.lblProgresso.BackColor = System.Drawing.SystemColors.Control;
            this.lblProgresso.Location = new System.Drawing.Point(280, 328);
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(171, 13);
            this.lblProgresso.TabIndex = 9;
            this.lblProgresso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbProgresso
            // 
            this.pbProgresso.Location = new System.Drawing.Point(457, 325);
            this.pbProgresso.Name = "pbProgresso";
            this.pbProgresso.Size = new System.Drawing.Size(391, 16);
            this.pbProgresso.Step = 1;
            this.pbProgresso.TabIndex = 8;
            // 
            // lstItens
            // 
            this.lstItens.BackColor = System.Drawing.Color.Gray;
            this.lstItens.CheckBoxes = true;
            this.lstItens.Location = new System.Drawing.Point(279, 16);
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(569, 304);
            this.lstItens.TabIndex = 7;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            this.lstItens.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstItens_ItemCheck);
            // 
            // blocoAdic
            // 
            this.blocoAdic.BackColor = System.Drawing.Color.Black;
            this.blocoAdic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.blocoAdic.Location = new System.Drawing.Point(279, 353);
            this.blocoAdic.Name = "blocoAdic";
            this.blocoAdic.Size = new System.Drawing.Size(18, 12);
            this.blocoAdic.TabIndex = 6;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdicionar.Image = global::SOLNOREN.Properties.Resources.add;
            this.btnAdicionar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdicionar.Location = new System.Drawing.Point(548, 346);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(96, 24);
            this.btnAdicionar.TabIndex = 2;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemover.Image = global::SOLNOREN.Properties.Resources.remove;
            this.btnRemover.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemover.Location = new System.Drawing.Point(752, 346);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(96, 24);
            this.btnRemover.TabIndex = 4;
            this.btnRemover.Text = "Remover";
            this.btnRemover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnReiniciar
            // 
            this.btnReiniciar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReiniciar.Image = global::SOLNOREN.Properties.Resources.reloadpeq;
            this.btnReiniciar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReiniciar.Location = new System.Drawing.Point(650, 346);
            this.btnReiniciar.Name = "btnReiniciar";
            this.btnReiniciar.Size = new System.Drawing.Size(96, 24);
            this.btnReiniciar.TabIndex = 3;
            this.btnReiniciar.Text = "Reiniciar";
            this.btnReiniciar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReiniciar.UseVisualStyleBackColor = true;
            this.btnReiniciar.Click += new System.EventHandler(this.btnReiniciar_Click);
            // 
            // lstProposta
            // 
            this.lstProposta.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstProposta.FullRowSelect = true;
            this.lstProposta.HideSelection = false;
            this.lstProposta.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstProposta.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstProposta.Location = new System.Drawing.Point(3, 16);
            this.lstProposta.Name = "lstProposta";
            this.lstProposta.OwnerDraw = true;
            this.lstProposta.Size = new System.Drawing.Size(270, 357);
            this.lstProposta.TabIndex = 0;
            this.lstProposta.UseCompatibleStateImageBehavior = false;
            this.lstProposta.SelectedIndexChanged += new System.EventHandler(this.lstProposta_SelectedIndexChanged);
            // 
            // lblAdic
            // 
            this.lblAdic.AutoSize = true;
            this.lblAdic.ForeColor = System.Drawing.Color.Black;
            this.lblAdic.Location = new System.Drawing.Point(303, 352);
            this.lblAdic.Name = "lblAdic";
            this.lblAdic.Size = new System.Drawing.Size(178, 13);
            this.lblAdic.TabIndex = 5;
            this.lblAdic.Text = "Itens adicionados para a importação";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstAdicionados);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 419);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(860, 187);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Itens Adicionados";
            // 
            // lstAdicionados
            // 
            this.lstAdicionados.BackColor = System.Drawing.Color.Gray;
            this.lstAdicionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstAdicionados.FullRowSelect = true;
            this.lstAdicionados.HideSelection = false;
            this.lstAdicionados.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstAdicionados.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstAdicionados.Location = new System.Drawing.Point(3, 16);
            this.lstAdicionados.Name = "lstAdicionados";
            this.lstAdicionados.OwnerDraw = true;
            this.lstAdicionados.Size = new System.Drawing.Size(854, 168);
            this.lstAdicionados.TabIndex = 0;
            this.lstAdicionados.UseCompatibleStateImageBehavior = false;
            // 
            // blocoEstoqueInsuficiente
            // 
            this.blocoEstoqueInsuficiente.BackColor = System.Drawing.Color.Black;
            this.blocoEstoqueInsuficiente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.blocoEstoqueInsuficiente.Location = new System.Drawing.Point(18, 652);
            this.blocoEstoqueInsuficiente.Name = "blocoEstoqueInsuficiente";
            this.blocoEstoqueInsuficiente.Size = new System.Drawing.Size(18, 12);
            this.blocoEstoqueInsuficiente.TabIndex = 8;
            // 
            // labelEstoqueInsuficiente
            // 
            this.labelEstoqueInsuficiente.AutoSize = true;
            this.labelEstoqueInsuficiente.ForeColor = System.Drawing.Color.Black;
            this.labelEstoqueInsuficiente.Location = new System.Drawing.Point(42, 651);
            this.labelEstoqueInsuficiente.Name = "labelEstoqueInsuficiente";
            this.labelEstoqueInsuficiente.Size = new System.Drawing.Size(266, 13);
            this.labelEstoqueInsuficiente.TabIndex = 7;
            this.labelEstoqueInsuficiente.Text = "Itens com estoque insuficiente que não foram liberados";
            // 
            // frmImportarProposta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 675);
            this.Controls.Add(this.blocoEstoqueInsuficiente);
            this.Controls.Add(this.labelEstoqueInsuficiente);
            this.Name = "frmImportarProposta";
            this.Text = "Importar Propostas";
            this.Load += new System.EventHandler(this.frmImportarProposta_Load);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.labelEstoqueInsuficiente, 0);
            this.Controls.SetChildIndex(this.blocoEstoqueInsuficiente, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
