/*
 * Asks for a product's price: Load sets two decimal places and focuses the box, and ToConfirm
 * copies its decimal value into dcmValor before confirming.
 */
using System;
using System.Windows.Forms;
using Draberix.Models;
using SOLNOREN.Research;

namespace SOLNOREN.VDA
{
    public partial class frmPedePreco : mdlBaseEdit
    {
        public decimal dcmValor = 0;

        public frmPedePreco()
        {
            InitializeComponent();
        }

        private void frmPedePreco_Load(object sender, EventArgs e)
        {
            txtValor.AmountOfDecimals = 2;
            txtValor.Select();
        }

        public override void ToConfirm()
        {
            dcmValor = txtValor.AsDecimal;

            base.ToConfirm();
        }
    }
}
