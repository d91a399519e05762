/*
 * Dialog that lists orders in public controls the caller fills, with an optional total below the
 * list. MostraTotal, set through the constructor or the property before showing, decides on load
 * whether the total labels are visible. somarPedidos computes and shows the total from a DataSet.
 */
using System;
using System.Windows.Forms;

using Draberix.Class;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Notify;
using Draberix.Params;
using Draberix.Security;
using Draberix.Bina;
using Draberix.Dialog;
using Draberix.Solus;

// Usings da IT

namespace SOLNOREN
{
    public partial class frmListPedidos : Draberix.Models.mdlBaseSimpleDialog
    {
        private bool _mostraTotal;

        public bool MostraTotal {
            get { return _mostraTotal; }
            set { _mostraTotal = value; }
        }
        
        public frmListPedidos()
        {
            InitializeComponent();
        }

        public frmListPedidos(bool mostraTotal)
        {
            InitializeComponent();
            _mostraTotal = mostraTotal;
        }

        /// <summary>
        /// Adds campoParaSomar over every row of the first table, e.g. rows of 10.5 and 2 give R$
        /// 12,50 under pt-BR. An empty table hides both labels. On an exception the error is logged
        /// and the amount label is hidden while its caption is shown.
        /// </summary>
        public void somarPedidos(System.Data.DataSet dsPesquisa, string campoParaSomar)
        {
            try {
                if(dsPesquisa.Tables[0].Rows.Count > 0) {
                    lblTotal.Visible = true;
                    lblRotuloTotal.Visible = true;

                    Decimal totalSomado = 0;

                    for(int i = 0; i < dsPesquisa.Tables[0].Rows.Count; i++)
                        totalSomado = totalSomado + ConvertValue.ToDecimal(campoParaSomar, i, dsPesquisa);

                    lblTotal.Text = "R$ " + totalSomado.ToString("#,##0.00");
                }
                else {
                    lblTotal.Visible = false;
                    lblRotuloTotal.Visible = false;
                }
            }
            catch(Exception e) {
                lblTotal.Visible = false;
                lblRotuloTotal.Visible = true;
                Global.le.Save("Falha ao somar o total dos pedidos em aberto!\nSrc: " + e.Source, e);
            }
        }

        private void frmListPedidos_Load(object sender, EventArgs e)
        {
            // If somarPedidos runs before the form is shown, this handler later replaces its label
            // visibility with MostraTotal.
            lblRotuloTotal.Visible = _mostraTotal;
            lblTotal.Visible = _mostraTotal;
        }
    }
}
