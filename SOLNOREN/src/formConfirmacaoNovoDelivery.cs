/*
 * Shows a fixed-size, topmost dialog that explains the new delivery-order screen and lets the user
 * try it or keep the traditional one. InitializeComponent builds the panel, images and checkbox,
 * and the Load handler then replaces the captions and the info text. Confirming, cancelling and
 * closing the window each go through setPerguntaNovamente, so PerguntarNovamente reflects the
 * checkbox once the dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using Draberix.Models;

namespace SOLNOREN
{
    /// <summary>
    /// Offers the new delivery-order screen. After closing, the caller reads PerguntarNovamente to
    /// decide whether to offer it again.
    /// </summary>
    public class formConfirmacaoNovoDelivery : mdlBaseDialog
    {
        private Panel panel1;
        protected Label lblINfo;
        /// <summary>
        /// Stays false until ToConfirm or ToCancel records the checkbox, so the caller should read
        /// it only after the dialog has closed.
        /// </summary>
        public bool PerguntarNovamente { get; set; }
        private bool peloBotao = true;
        /// <summary>
        /// Starts unchecked, so PerguntarNovamente ends up true unless the user ticks the box.
        /// </summary>
        CheckBox checkBox1;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;

        public formConfirmacaoNovoDelivery()
        {
            InitializeComponent();
        }

        private void setPerguntaNovamente()
        {
            // This is the inverse of "Não perguntar novamente": ticking the box sets it to false.
            PerguntarNovamente = !checkBox1.Checked;
        }
        
        /// <summary>
        /// Runs at load and replaces the captions set in the designer.
        /// </summary>
        protected virtual void mostraTextoInfo()
        {
            this.btnConfirmar.Text = "Experimentar Nova Tela";
            this.btnCancelar.Text = "Continuar com tela tradicional";
            this.Text = "Nova tela de Pedidos Delivery";

            // The lines are broken by hand with \n to fit the 385 by 287 label that
            // InitializeComponent places on the panel.
            lblINfo.Text = "Esta versão do SOLNOREN conta com um novo layout nas telas de:"
                + "\n-Pedido Delivery;"
                + "\n"
                + "\nPor conterem modificações significativas no seu funcionamento, é possível usar"
                + "\nesta nova tela AGORA ou em uma PRÓXIMA VEZ em que achar mais oportuno!"
                + "\n"
                + "\nEntretanto é altamente recomendável a prática nesta nova tela, tendo em vista que"
                + "\no layout antigo será descontinuado em futuras atualizações.";
        }

        /// <summary>
        /// The checkbox is recorded before the base handling, so the choice is kept whichever
        /// button is pressed.
        /// </summary>
        public override void ToConfirm()
        {
            setPerguntaNovamente();
            base.ToConfirm();
        }

        public override void ToCancel()
        {
            setPerguntaNovamente();
            base.ToCancel();
        }

        private void formConfirmacaoNovaTela_Load(object sender, EventArgs e)
        {
            mostraTextoInfo();
        }

        /// <summary>
        /// Any other way of closing the window also goes through ToCancel, so the checkbox is
        /// recorded then too.
        /// </summary>
        private void formConfirmacaoNovaTela_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.ToCancel();
        }

        #region Funções de Windows
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// For the inherited btnConfirmar and btnCancelar this sets only font, position and size,
        /// since mostraTextoInfo sets their captions at load. Each SetChildIndex call moves its
        /// control to index 0, so panel1, moved last, ends up in front of both buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formConfirmacaoNovoDelivery));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblINfo = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Location = new System.Drawing.Point(330, 341);
            this.btnCancelar.Size = new System.Drawing.Size(326, 23);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Location = new System.Drawing.Point(12, 341);
            this.btnConfirmar.Size = new System.Drawing.Size(312, 23);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.lblINfo);
            this.panel1.Location = new System.Drawing.Point(3, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(653, 323);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SOLNOREN.Properties.Resources.setavermelha;
            this.pictureBox1.Location = new System.Drawing.Point(502, 144);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(58, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(7, 296);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(149, 17);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "Não perguntar novamente";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox3.Image = global::SOLNOREN.Properties.Resources.newDelivery;
            this.pictureBox3.Location = new System.Drawing.Point(399, 198);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(247, 115);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox2.Image = global::SOLNOREN.Properties.Resources.oldDelivery;
            this.pictureBox2.Location = new System.Drawing.Point(399, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(247, 115);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // lblINfo
            // 
            this.lblINfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblINfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblINfo.Location = new System.Drawing.Point(5, 6);
            this.lblINfo.Name = "lblINfo";
            this.lblINfo.Size = new System.Drawing.Size(385, 287);
            this.lblINfo.TabIndex = 0;
            // 
            // formConfirmacaoNovoDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 370);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formConfirmacaoNovoDelivery";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = ":: Nova Tela de Pedidos";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.formConfirmacaoNovaTela_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formConfirmacaoNovaTela_FormClosed);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
