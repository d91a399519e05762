namespace SOLNOREN.Pedido
{
    partial class mdfImportarItensCliente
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
            this.pnLegenda = new System.Windows.Forms.Panel();
            this.lblLegenda = new System.Windows.Forms.Label();
            this.lstItens = new Draberix.Controls.kcmListview();
            this.MenuDireito = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnConsultarItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnMarcarDesmarcarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.pnLegenda.SuspendLayout();
            this.MenuDireito.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.pnLegenda);
            this.tbGeneral.Controls.Add(this.lstItens);
            this.tbGeneral.Size = new System.Drawing.Size(720, 407);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(728, 433);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(646, 444);
            this.btnCancelar.Text = "Fechar F4";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(349, 444);
            this.btnConfirmar.Size = new System.Drawing.Size(291, 23);
            this.btnConfirmar.Text = "Importar os itens selecionados para o pedido atual F3";
            // 
            // pnLegenda
            // 
            this.pnLegenda.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnLegenda.Controls.Add(this.lblLegenda);
            this.pnLegenda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnLegenda.Location = new System.Drawing.Point(3, 367);
            this.pnLegenda.Name = "pnLegenda";
            this.pnLegenda.Size = new System.Drawing.Size(714, 37);
            this.pnLegenda.TabIndex = 3;
            // 
            // lblLegenda
            // 
            this.lblLegenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegenda.ForeColor = System.Drawing.Color.Gray;
            this.lblLegenda.Location = new System.Drawing.Point(0, 0);
            this.lblLegenda.Name = "lblLegenda";
            this.lblLegenda.Size = new System.Drawing.Size(710, 33);
            this.lblLegenda.TabIndex = 0;
            this.lblLegenda.Text = "Consultar - Clique com o botão direito sobre o item ou tecle F9";
            this.lblLegenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstItens
            // 
            this.lstItens.BackColor = System.Drawing.SystemColors.Control;
            this.lstItens.CheckBoxes = true;
            this.lstItens.ContextMenuStrip = this.MenuDireito;
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItens.HideSelection = false;
            this.lstItens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.lstItens.ItemBackColor = System.Drawing.Color.FromArgb(190, 205, 213);
            this.lstItens.Location = new System.Drawing.Point(3, 3);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = true;
            this.lstItens.Size = new System.Drawing.Size(714, 401);
            this.lstItens.TabIndex = 2;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItens_KeyDown);
            this.lstItens.OnBeforeAddItem += new Draberix.Controls.AddItemEventHandler(this.lstItens_OnBeforeAddItem);
            // 
            // MenuDireito
            // 
            this.MenuDireito.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnConsultarItem,
            this.mnMarcarDesmarcarTodos});
            this.MenuDireito.Name = "MenuDireito";
            this.MenuDireito.Size = new System.Drawing.Size(210, 48);
            // 
            // mnConsultarItem
            // 
            this.mnConsultarItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mnConsultarItem.Name = "mnConsultarItem";
            this.mnConsultarItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mnConsultarItem.Size = new System.Drawing.Size(209, 22);
            this.mnConsultarItem.Text = "Consultar Item";
            this.mnConsultarItem.Click += new System.EventHandler(this.mnConsultarItem_Click);
            // 
            // mnMarcarDesmarcarTodos
            // 
            this.mnMarcarDesmarcarTodos.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mnMarcarDesmarcarTodos.Name = "mnMarcarDesmarcarTodos";
            this.mnMarcarDesmarcarTodos.Size = new System.Drawing.Size(209, 22);
            this.mnMarcarDesmarcarTodos.Text = "Marcar / Desmarcar todos";
            this.mnMarcarDesmarcarTodos.Click += new System.EventHandler(this.mnMarcarDesmarcarTodos_Click);
            // 
            // mdfImportarItensCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(744, 475);
            this.Name = "mdfImportarItensCliente";
            this.Text = "Detalhes dos itens do pedido";
            this.Load += new System.EventHandler(this.mdfImportarItensCliente_Load);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.pnLegenda.ResumeLayout(false);
            this.MenuDireito.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Draberix.Controls.kcmListview lstItens;
        private System.Windows.Forms.Panel pnLegenda;
        private System.Windows.Forms.Label lblLegenda;
        private System.Windows.Forms.ContextMenuStrip MenuDireito;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarItem;
        private System.Windows.Forms.ToolStripMenuItem mnMarcarDesmarcarTodos;
    }
}
