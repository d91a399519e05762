/*
 * Shows and edits which deliverer takes an order and the time it leaves. OnLoad reads the order's
 * current IDENTREGADOR and HRENTREGA, lists the active deliverers plus the current one, and
 * preselects it. ToConfirm checks the choice and the typed time, then writes both back to PEDIDO
 * with one update. CodPedido must be set before the form is shown, because the title, both queries
 * and the update's WHERE all read it. Each deliverer is held as a frmPedidoDelivery.ItemZona pair
 * of code and description.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace SOLNOREN.PedidoDelivery
{
    /// <summary>
    /// The delivery of an order (CodPedido), written from its caller (frmPedidoDelivery.EditarEntrega): the deliverer
    /// that takes it (PEDIDO.IDENTREGADOR) and the time it leaves (PEDIDO.HRENTREGA, the list's "Saída").
    /// </summary>
    public class frmEntregador : mdlBaseEdit
    {
        /// <summary>
        /// Assigned by the caller after construction and before the form is shown; both OnLoad and
        /// ToConfirm read it.
        /// </summary>
        public int CodPedido { get; set; }

        /// <summary>
        /// DropDownList lets only a listed deliverer be chosen; SelectedItem stays null until
        /// OnLoad finds the current one or the user picks one.
        /// </summary>
        private readonly kcmCombobox cbEntregador = new kcmCombobox { Name = "cbEntregador", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 14), Size = new Size(220, 21) };
        /// <summary>
        /// The 00:00 mask takes hours and minutes; leaving it empty means no departure time.
        /// </summary>
        private readonly kcmMaskedTextBox txtSaida = new kcmMaskedTextBox { Name = "txtSaida", Mask = "00:00", Location = new Point(90, 44), Size = new Size(45, 20) };

        public frmEntregador()
        {
            Text = "Entrega do Pedido";
            tbGeneral.Controls.Add(new Label { Text = "Entregador:", AutoSize = true, Location = new Point(10, 18) });
            tbGeneral.Controls.Add(new Label { Text = "Saída:", AutoSize = true, Location = new Point(10, 48) });
            tbGeneral.Controls.Add(cbEntregador);
            tbGeneral.Controls.Add(txtSaida);
            tcEdit.Size = new Size(330, 106);
            ClientSize = new Size(342, 146);
            btnConfirmar.Location = new Point(150, 114);
            btnCancelar.Location = new Point(246, 114);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The title is set here and not in the constructor because CodPedido is only known
            // after construction.
            Text = "Entrega do Pedido nº " + CodPedido;
            DataSet pedido = Global.db.AsDataset("SELECT IDENTREGADOR, HRENTREGA FROM PEDIDO WHERE CODPEDIDO = " + CodPedido);
            int atual = ConvertValue.ToInt("IDENTREGADOR", pedido);
            // The OR keeps the order's current deliverer in the list even when it is marked
            // inactive, so reopening the order still shows and keeps it.
            DataSet ds = Global.db.AsDataset("SELECT IDENTREGADOR, DESCRICAO FROM CDENTREGADORES WHERE INATIVO = 'N' OR IDENTREGADOR = " + atual + " ORDER BY DESCRICAO");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                var ent = new frmPedidoDelivery.ItemZona(ConvertValue.ToInt("IDENTREGADOR", i, ds), ConvertValue.ToString("DESCRICAO", i, ds));
                cbEntregador.Items.Add(ent);
                // Preselects the order's current deliverer; with no match nothing is selected and
                // ToConfirm asks for a choice.
                if (ent.Cod == atual) cbEntregador.SelectedItem = ent;
            }
            DateTime saida = ConvertValue.ToDateTime("HRENTREGA", pedido);
            // A stored time of exactly midnight is shown as an empty field, the same as an order
            // with no departure time.
            if (saida.TimeOfDay != TimeSpan.Zero) txtSaida.Text = saida.ToString("HH:mm");
            cbEntregador.Select();
        }

        public override void ToConfirm()
        {
            var ent = cbEntregador.SelectedItem as frmPedidoDelivery.ItemZona;
            if (ent == null)
            {
                Msg.Warning("Escolha o entregador do pedido!");
                cbEntregador.Select();
                return;
            }
            DateTime saida = DateTime.MinValue;
            // temSaida is false when the field's OriginalText is empty, and then HRENTREGA is left
            // out of the update and keeps its stored value.
            bool temSaida = txtSaida.OriginalText != "";
            // TryParseExact rejects an incomplete or impossible entry such as 25:00; a valid one
            // such as 14:30 is kept as a time of day.
            if (temSaida && !DateTime.TryParseExact(txtSaida.Text, "HH:mm", null, System.Globalization.DateTimeStyles.None, out saida))
            {
                Msg.Warning("Hora de saída inválida.");
                txtSaida.Select();
                return;
            }
            var sa = new SqlAssistant(Global.db, "PEDIDO");
            sa.AddField("IDENTREGADOR", ent.Cod);
            if (temSaida) sa.AddField("HRENTREGA", enmTypeDateField.TimeField, saida);
            // On a failed update the form stays open, because base.ToConfirm is not reached.
            if (!sa.Update("WHERE CODPEDIDO = " + CodPedido))
            {
                Msg.Error("Não foi possível gravar a entrega do pedido!");
                return;
            }
            base.ToConfirm();
        }
    }
}
