/*
 * Asks for an order number and, on confirm, passes it to clsCarne together with an opened printer
 * object and values from the sales, financial and general parameters, so the booklet for that
 * order is generated. The constructor opens the three parameter groups that CriarObjetoImpressao
 * and ToConfirm read later. ToConfirm validates the box, builds the printer object, runs the
 * generator and closes the port. Run creates the form, calls Confirmed and disposes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Draberix.Models;

using Draberix.Database;
using Draberix.Controls;
using Draberix.Solus.Param;
using IT_OBJNF;
using Draberix.Dialog;
using Draberix.Functions;
using Carne;

namespace SOLNOREN.Printer
{
	/// <summary>
	/// Summary description for frmCarne.
	/// </summary>
	public class frmCarne : mdlBaseEdit
	{
        private kcmTextBox txtCodPedido;
        private Label label1;
        private IContainer components = null;
		
		#region Variáveis
        private DatabaseConnection db = null;
        private Parametros par = null;
		#endregion

		#region Construtores
        /// <summary>
        /// Used only by the designer; it leaves db and par null.
        /// </summary>
        private frmCarne()
		{
			InitializeComponent();
		}

        public frmCarne(DatabaseConnection aDatabase, Parametros aParametros)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            db = aDatabase;
            par = aParametros;

            // Opened here because the printer model, port, paper advance, cash payment code and
            // interest rate are read from these groups during ToConfirm.
            par.Vendas.Open();
            par.Financeiro.Open();
            par.Geral.Open();
        }
		#endregion

		#region Eventos

        private void frmCarne_Load(object sender, EventArgs e)
        {
            txtCodPedido.Select();
        }
		#endregion

		#region Metodos
        /// <summary>
        /// Returns the result of Exec over one rule, that the order box is not empty; ToConfirm
        /// goes on only when this returns false.
        /// </summary>
        private bool FaltaPreencher()
        {
			ValidadeField lValida = new ValidadeField();
            lValida.Add(txtCodPedido, " - O código do pedido", txtCodPedido.Text == "");
            return lValida.Exec("Falta Preencher:");
        }
		
		private IT_OBJNF.IT_OBJNF CriarObjetoImpressao()
		{
            //Apenas para a impressora não trocar de lugar
            Application.DoEvents();

            IT_OBJNF.IT_OBJNF nf = new IT_OBJNF.IT_OBJNF();
            nf.CarregarImpressoraNF(par.Vendas.PedidoInterImprNF);
            nf.IT_NF.AbrirPorta(par.Vendas.PedidoItPorta);
            // DualTimer is a static field of the printer library, so the value set here is not
            // limited to this object.
            IT_ABS.DLL_NF.DualTimer = 100;

			return nf;
        }

		#endregion

		/// <summary>
		/// On Confirm
		/// </summary>
		public override void ToConfirm()
		{
            if (!FaltaPreencher())
            {
                IT_OBJNF.IT_OBJNF nf = null;
                // If loading the driver or opening the port throws, the error is shown and the
                // form is not confirmed.
                try
                {
                    nf = CriarObjetoImpressao();
                }
                catch (Exception ex)
                {
                    nf = null;
                    Msg.Error(ex.Message);
                    return;
                }

                if (nf != null)
                {
                    try
                    {
                        // Gerar receives the order number as the integer value of the box.
                        clsCarne xCarne = new clsCarne(db, nf, par.Vendas.DualQtdeAvanco, par.Geral.CodFormaPgtoDinheiro, par.Financeiro.PercentualJuros);
                        xCarne.Gerar(txtCodPedido.AsInt);
                    }
                    finally
                    {
                        // Closes the port whether Gerar returns or throws; after a throw, the
                        // message below and base.ToConfirm are skipped.
                        nf.IT_NF.FecharPorta();
                    }
                    Msg.Information("Operação concluída!");
                }
                // Runs once the printer was opened and the booklet was generated, as long as the
                // order number was filled.
                base.ToConfirm();
            }

		}

        public static void Run(DatabaseConnection aDatabase, Parametros aParametros)
        {
            frmCarne frm = new frmCarne(aDatabase, aParametros);
            try
            {
                // The form is disposed whether Confirmed returns normally or throws.
                frm.Confirmed();
            }
            finally
            {
                frm.Dispose();
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support 
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.txtCodPedido = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            this.tbGeneral.Controls.Add(this.txtCodPedido);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(176, 46);
            this.tcEdit.Size = new System.Drawing.Size(184, 72);
            this.btnCancelar.Location = new System.Drawing.Point(102, 84);
            this.btnConfirmar.Location = new System.Drawing.Point(8, 84);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pedido n.";
            this.txtCodPedido.AsDateTime = new System.DateTime(2008, 3, 31, 8, 1, 0, 687);
            this.txtCodPedido.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodPedido.AutoFormat = false;
            this.txtCodPedido.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.ftInteger;
            this.txtCodPedido.Location = new System.Drawing.Point(81, 9);
            this.txtCodPedido.Name = "txtCodPedido";
            this.txtCodPedido.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodPedido.Size = new System.Drawing.Size(89, 20);
            this.txtCodPedido.TabIndex = 1;
            this.txtCodPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodPedido.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(197, 113);
            this.Name = "frmCarne";
            this.Text = "Impressão de Carnê";
            this.Load += new System.EventHandler(this.frmCarne_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
