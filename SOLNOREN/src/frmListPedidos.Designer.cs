namespace SOLNOREN
{
    partial class frmListPedidos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListPedidos));
            this.lstPedidos = new Draberix.Controls.kcmListview();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblRotuloTotal = new System.Windows.Forms.Label();
            this.lblNomeCliente = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(291, 444);
            // 
            // lstPedidos
            // 
            this.lstPedidos.FullRowSelect = true;
            this.lstPedidos.HideSelection = false;
            this.lstPedidos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstPedidos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstPedidos.Location = new System.Drawing.Point(12, 60);
            this.lstPedidos.Name = "lstPedidos";
            this.lstPedidos.OwnerDraw = true;
            this.lstPedidos.Size = new System.Drawing.Size(361, 378);
            this.lstPedidos.TabIndex = 1;
            this.lstPedidos.UseCompatibleStateImageBehavior = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 8);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(92, 29);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "TEXTO";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTotal.Location = new System.Drawing.Point(108, 442);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(177, 25);
            this.lblTotal.TabIndex = 5;
            this.lblTotal.Text = "R$ 999 999 999,99";
            // 
            // lblRotuloTotal
            // 
            this.lblRotuloTotal.AutoSize = true;
            this.lblRotuloTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRotuloTotal.ForeColor = System.Drawing.Color.Black;
            this.lblRotuloTotal.Location = new System.Drawing.Point(9, 447);
            this.lblRotuloTotal.Name = "lblRotuloTotal";
            this.lblRotuloTotal.Size = new System.Drawing.Size(72, 17);
            this.lblRotuloTotal.TabIndex = 4;
            this.lblRotuloTotal.Text = "Total .......";
            // 
            // lblNomeCliente
            // 
            this.lblNomeCliente.AutoSize = true;
            this.lblNomeCliente.Location = new System.Drawing.Point(17, 41);
            this.lblNomeCliente.Name = "lblNomeCliente";
            this.lblNomeCliente.Size = new System.Drawing.Size(91, 13);
            this.lblNomeCliente.TabIndex = 6;
            this.lblNomeCliente.Text = "Nome do Cliente: ";
            // 
            // frmListPedidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 473);
            this.Controls.Add(this.lblNomeCliente);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblRotuloTotal);
            this.Controls.Add(this.lstPedidos);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmListPedidos";
            this.Text = "Listar Pedidos";
            this.Load += new System.EventHandler(this.frmListPedidos_Load);
            this.Controls.SetChildIndex(this.lblTitulo, 0);
            this.Controls.SetChildIndex(this.lstPedidos, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.lblRotuloTotal, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.lblNomeCliente, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Draberix.Controls.kcmListview lstPedidos;
        public System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblRotuloTotal;
        public System.Windows.Forms.Label lblNomeCliente;
    }
}
