namespace SOLNOREN
{
    partial class frmPedidosEntregador
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTop;
        private Draberix.Controls.kcmListview lstPedidos;
        private System.Windows.Forms.ContextMenuStrip ctxMarcar;
        private System.Windows.Forms.ToolStripMenuItem marcarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desmarcarTodosToolStripMenuItem;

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
            this.components = new System.ComponentModel.Container();
            this.lblTop = new System.Windows.Forms.Label();
            this.lstPedidos = new Draberix.Controls.kcmListview();
            this.ctxMarcar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.marcarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desmarcarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.ctxMarcar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lstPedidos);
            this.tbGeneral.Controls.Add(this.lblTop);
            this.tbGeneral.Size = new System.Drawing.Size(431, 450);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(439, 476);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(355, 487);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(261, 487);
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTop.Location = new System.Drawing.Point(3, 3);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(425, 35);
            this.lblTop.TabIndex = 0;
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstPedidos
            // 
            this.lstPedidos.CheckBoxes = true;
            this.lstPedidos.ContextMenuStrip = this.ctxMarcar;
            this.lstPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstPedidos.FullRowSelect = true;
            this.lstPedidos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstPedidos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstPedidos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstPedidos.Location = new System.Drawing.Point(3, 38);
            this.lstPedidos.Name = "lstPedidos";
            this.lstPedidos.OwnerDraw = true;
            this.lstPedidos.Size = new System.Drawing.Size(425, 409);
            this.lstPedidos.TabIndex = 1;
            this.lstPedidos.UseCompatibleStateImageBehavior = false;
            // 
            // ctxMarcar
            // 
            this.ctxMarcar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.marcarTodosToolStripMenuItem,
            this.desmarcarTodosToolStripMenuItem});
            this.ctxMarcar.Name = "ctxMarcar";
            this.ctxMarcar.Size = new System.Drawing.Size(169, 48);
            // 
            // marcarTodosToolStripMenuItem
            // 
            this.marcarTodosToolStripMenuItem.Name = "marcarTodosToolStripMenuItem";
            this.marcarTodosToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.marcarTodosToolStripMenuItem.Text = "Marcar Todos";
            this.marcarTodosToolStripMenuItem.Click += new System.EventHandler(this.marcarTodosToolStripMenuItem_Click);
            // 
            // desmarcarTodosToolStripMenuItem
            // 
            this.desmarcarTodosToolStripMenuItem.Name = "desmarcarTodosToolStripMenuItem";
            this.desmarcarTodosToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.desmarcarTodosToolStripMenuItem.Text = "Desmarcar Todos";
            this.desmarcarTodosToolStripMenuItem.Click += new System.EventHandler(this.desmarcarTodosToolStripMenuItem_Click);
            // 
            // frmPedidosEntregador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 516);
            this.Name = "frmPedidosEntregador";
            this.Text = "Listar Pedidos";
            this.Load += new System.EventHandler(this.frmPedidosEntregador_Load);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.ctxMarcar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion 
    }
}
