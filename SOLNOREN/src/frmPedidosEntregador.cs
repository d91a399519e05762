/*
 * Shows open orders (status 'AB') with their client and issue date in a checkable list and, on
 * confirm, hands the codes of the checked orders back through IdReference. Setting CodEntregador
 * looks up that delivery person's description at once and keeps it in textoTop. The Load handler
 * then shows that text in the header and runs the order query, reading FiltraRomaneios at that
 * moment. Both values must therefore be set before the form loads; changing them later does not
 * refresh the header or the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Models;

namespace SOLNOREN
{
    public partial class frmPedidosEntregador : mdlBaseEdit
    {
        /// <summary>
        /// When true, the list keeps only this delivery person's open orders that are not yet in
        /// PEDIDOS_ROMANEIO.
        /// </summary>
        private Boolean filtraRomaneios = false;
        private int codEntregador = 0;
        private string textoTop = "";

        /// <summary>
        /// Filled by preencheRetorno with the checked order codes as ints; new codes are appended
        /// to whatever the list already holds.
        /// </summary>
        private List<Object> idReference = new List<Object>();
        public List<Object> IdReference
        {
            get { return idReference; }
            set { idReference = value; }
        }
        public Boolean FiltraRomaneios
        {
            get
            {
                return filtraRomaneios;
            }
            set
            {
                filtraRomaneios = value;
            }
        }
        public int CodEntregador
        {
            get
            {
                return codEntregador;
            }
            set
            {
                codEntregador = value;
                // Runs the description query on every assignment; the label only picks up the
                // result when the form loads.
                mostraEntregador();
            }
        }
        public frmPedidosEntregador()
        {
            InitializeComponent();
        }

        public frmPedidosEntregador(Boolean filtraRomaneio, int oCodEntregador)
        {
            InitializeComponent();
            FiltraRomaneios = filtraRomaneio;
            CodEntregador = oCodEntregador;
            
        }

        /// <summary>
        /// Any exception is logged through Global.le.Save and not rethrown, so the menu action
        /// fails silently for the user.
        /// </summary>
        private void marcarDesmarcarItens(Boolean marcar)
        {
            try
            {
                for (int i = 0; i < lstPedidos.Items.Count; i++)
                {
                    lstPedidos.Items[i].Checked = marcar;
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao marcar os pdvs!\nForm:" + this.Name + "\nSrc:" + ex.Source, ex);

            }
        }
        public override void ToConfirm()
        {
            // Fills IdReference before the base confirm runs, so the caller sees the selection
            // once the dialog closes.
            preencheRetorno();
            base.ToConfirm();
        }
        
        private void preencheRetorno()
        {
            // With no checked items, IdReference is left exactly as it was.
            if (lstPedidos.Items.Count > 0 && lstPedidos.CheckedItems.Count > 0)
            {
                for (int i = 0; i < lstPedidos.Items.Count; i++)
                {
                    if (lstPedidos.Items[i].Checked)
                    {
                        // SubItems[0] is the "Cód. Pedido" column, so a row showing "1532" adds
                        // the int 1532.
                        idReference.Add(Draberix.Class.ConvertValue.ToInt(lstPedidos.Items[i].SubItems[0].Text));
                    }
                }
            }
        }

        private void preencheListaPedidos()
        {
            // Empties the list before the columns are added again, so the form can be reloaded
            // without stacking rows.
            lstPedidos.Clear();
            lstPedidos.AddColumn("Cód. Pedido", 100);
            lstPedidos.AddColumn("Cliente", 200);
            lstPedidos.AddColumn("Dt.Emissão", 120, "dd/MM/yyyy", HorizontalAlignment.Right);
            string SQL = " SELECT P.CODPEDIDO, C.RAZAOSOCIAL, P.DTEMISSAO "
                       + " FROM PEDIDO P INNER JOIN CDCLIENTES C "
                       + " ON P.CODCLI = C.CODCLI ";
            // Without the filter, every open order from every delivery person is listed.
            if (filtraRomaneios)
            {
                SQL += " WHERE P.IDENTREGADOR = '" + CodEntregador.ToString() + "' AND P.STATUS = 'AB' "
                       + " AND P.CODPEDIDO NOT IN(SELECT CODPEDIDO FROM PEDIDOS_ROMANEIO)";
            }
            else
            {
                SQL += " WHERE P.STATUS = 'AB'";
            }
            DataSet dsPedidos = Global.db.AsDataset(SQL);
            // A query with no table or no rows leaves the list with its columns but no items.
            if (dsPedidos.Tables.Count > 0 && dsPedidos.Tables[0].Rows.Count > 0)
            {
                for (int b = 0; b < dsPedidos.Tables[0].Rows.Count; b++)
                {
                    lstPedidos.AddItems(new string[]{
                                                      Draberix.Class.ConvertValue.ToString("CODPEDIDO", b, dsPedidos),
                                                      Draberix.Class.ConvertValue.ToString("RAZAOSOCIAL", b, dsPedidos),
                                                      Draberix.Class.ConvertValue.ToString("DTEMISSAO", b, dsPedidos)});
                }
            }
        }

        private void mostraEntregador()
        {
            // Code 0 means no delivery person: the lookup is skipped and the header stays empty.
            if (codEntregador != 0)
            {
                textoTop = Global.db.SQL(" SELECT DESCRICAO FROM CDENTREGADORES " +
                                         " WHERE IDENTREGADOR = '" + codEntregador.ToString() + "'").ToString();
            }
        }
        private void frmPedidosEntregador_Load(object sender, EventArgs e)
        {
            lblTop.Text = textoTop;
            preencheListaPedidos();
        }

        private void marcarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            marcarDesmarcarItens(true);
        }

        private void desmarcarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            marcarDesmarcarItens(false);
        }
    }
}
