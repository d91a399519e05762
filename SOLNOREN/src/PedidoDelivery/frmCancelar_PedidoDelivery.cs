/*
 * Runs a delivery order cancellation while the form is being built: EventLoad restores the three
 * output checkboxes from configuration, requires an admin login and the base form's confirmation,
 * then prints the cancellation to the checked outputs and saves the choices back.
 */
using System;
using System.Windows.Forms;

using Draberix.Solus;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Serialization;
using Draberix.Solus.Data;
using SOLNOREN.Impressao;
using SOLNOREN.VDA;

namespace SOLNOREN.PedidoDelivery
{
    public partial class frmCancelar_PedidoDelivery : frmCancelar_Pedido
    {
        /// <summary>
        /// Passed to the base form's PedidoCancelado before confirmation is asked.
        /// </summary>
        private int codUltimoPedido;

        /// <summary>
        /// Snapshot of chkDual taken by VerificaImpressora just before printing; none of the three
        /// flags is set anywhere else.
        /// </summary>
        private bool impDual;

        private bool impDualRemota;

        private bool impReport;

        private int _codigoDePedido;

        private string _origemImpressao;

        private string estadoForm;

        private int idOrigem;

        private CheckBox chkReport;

        private CheckBox chkDualRemota;

        private CheckBox chkDual;

        public int CodigoDePedido
        {
            get { return _codigoDePedido; }
            set { _codigoDePedido = value; }
        }

        public enmTipoDoPedido EnmTipoDoPedido { get; set; }

        public frmCancelar_PedidoDelivery()
        {
            InitializeComponent();
        }

        public frmCancelar_PedidoDelivery(int codUltimoPedido, enmTipoDoPedido oTipoDoPedido, int oCodigoDoPedido, int idOrigem, string estadoDoForm)
            : this()
        {
            this.codUltimoPedido = codUltimoPedido;
            EnmTipoDoPedido = oTipoDoPedido;
            CodigoDePedido = oCodigoDoPedido;
            this.idOrigem = idOrigem;
            estadoForm = estadoDoForm;

            // Because this runs before the constructor returns, the caller gets the form only
            // after login, printing and saving are done.
            EventLoad();
        }

        private void VerificaImpressora()
        {
            impDual = chkDual.Checked;
            impDualRemota = chkDualRemota.Checked;
            impReport = chkReport.Checked;
        }

        private void ImprimirCancelamentoDelivery(bool dual, bool remota, bool report)
        {
            try
            {
                // Always prints as a delivery order, whatever EnmTipoDoPedido holds.
                Print print = new Print(enmTipoDoPedido.Delivery, CodigoDePedido, idOrigem, estadoForm, "");
                print.imprimir(dual, remota, report, -1);
            }
            catch (Exception e)
            {
                // Print failures are shown and logged but not rethrown, so EventLoad still saves
                // the checkbox settings afterwards.
                Msg.Error("Ocorreu um erro ao tentar imprimir este pedido!\nUm log de erro foi gerado!");
                Global.le.Save("Ocorreu uma falha ao tentar imprimir este pedido!" + e.Source, e);
            }
        }

        private void gravaConfig()
        {
            Global.Config.EditKey("PedidoDeliveryUsaDual", chkDual.Checked);
            Global.Config.EditKey("PedidoDeliveryUsaDualRemota", chkDualRemota.Checked);
            Global.Config.EditKey("PedidoDeliveryUsaReport", chkReport.Checked);
            Global.Config.Save();
        }

        private void EventLoad()
        {
            try
            {
                LoginAdm loginAdm = new LoginAdm(Global.db, Global.dbu);
                // Stored settings replace the designer defaults, such as chkDualRemota starting
                // checked.
                chkDual.Checked = Global.Config.Key("PedidoDeliveryUsaDual").ToBool();
                chkDualRemota.Checked = Global.Config.Key("PedidoDeliveryUsaDualRemota").ToBool();
                chkReport.Checked = Global.Config.Key("PedidoDeliveryUsaReport").ToBool();
                if (loginAdm.Show())
                {
                    PedidoCancelado = codUltimoPedido;
                    if (Confirmed())
                    {
                        VerificaImpressora();
                        // The code typed in the form replaces the order code given to the
                        // constructor, and is what Print receives.
                        CodigoDePedido = txtCodPedido.AsInt;
                        ImprimirCancelamentoDelivery(impDual, impDualRemota, impReport);

                        Application.DoEvents();
                        // Reached only after login and confirmation succeed, so an abandoned run
                        // leaves the stored checkbox choices unchanged.
                        gravaConfig();
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in login, confirmation or config loading ends here; the form is
                // still constructed.
                Msg.Error("Ocorreu um erro ao carrgar o formulário de cancelamento!\nUm log de erro foi gerado!");
                Global.le.Save("Ocorreu uma falha ao carregar o formulário!\nSrc: " + e.Source, e);
            }
        }
    }
}
