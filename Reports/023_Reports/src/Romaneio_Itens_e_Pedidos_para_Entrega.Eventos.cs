/*
 * Event handlers for a Stimulsoft report with a request dialog and one totals band. When the form
 * loads, three "available" list boxes are filled with fixed column labels. Button handlers then
 * move labels between available and sorting lists, and a checkbox turns the second list pair and
 * SubReport1 on or off as a group. During rendering, DataBand2 resets a count and two sums when it
 * begins, adds each row to them, and at its end gives each total's text a getter delegate instead
 * of a fixed string.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Print;

    public partial class Romaneio_Itens_e_Pedidos_para_Entrega : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Moves every label from the first sorting list back to its available list; AddRange has
        /// to run before Clear, or the labels would be lost rather than moved.
        /// </summary>
        public void ButtonControl6_Click(object sender, System.EventArgs e)
        {
            this.lbAvailableColumns1.Items.AddRange(this.lbSortingColumns1.Items);
            this.lbSortingColumns1.Items.Clear();
        }
        
        /// <summary>
        /// Opposite direction for the second pair: every available label becomes a sorting column,
        /// and the available list is left empty.
        /// </summary>
        public void ButtonControl7_Click(object sender, System.EventArgs e)
        {
            this.lbSortingColumns2.Items.AddRange(this.lbAvailableColumns2.Items);
            this.lbAvailableColumns2.Items.Clear();
        }
        
        public void ButtonControl8_Click(object sender, System.EventArgs e)
        {
            // Does nothing when no item is selected or the list is empty.
            if ((this.lbAvailableColumns2.SelectedItem == null) || (this.lbAvailableColumns2.Items.Count <= 0)) return;
            this.lbSortingColumns2.Items.Add(this.lbAvailableColumns2.SelectedItem);
            // The index is read before removal so the selection can stay at the same position. For
            // example, removing index 2 of 3 items leaves 2 items, so 2 is out of range and the
            // selection falls back to index 1; removing index 0 keeps index 0, which is now the
            // next label.
            int index = this.lbAvailableColumns2.SelectedIndex;
            this.lbAvailableColumns2.Items.Remove(this.lbAvailableColumns2.SelectedItem);
            // With the list empty, Count - 1 below would be -1, so the method stops here.
            if (this.lbAvailableColumns2.Items.Count <= 0) return;
            if (index < this.lbAvailableColumns2.Items.Count)
            {
                this.lbAvailableColumns2.SelectedIndex = index;
            }
            else
            {
                this.lbAvailableColumns2.SelectedIndex = this.lbAvailableColumns2.Items.Count - 1;
            }
        }
        
        /// <summary>
        /// Same as ButtonControl8_Click in reverse: the selected sorting label returns to the
        /// available list, and the sorting list keeps a nearby selection.
        /// </summary>
        public void ButtonControl9_Click(object sender, System.EventArgs e)
        {
            if ((this.lbSortingColumns2.SelectedItem == null) || (this.lbSortingColumns2.Items.Count <= 0)) return;
            this.lbAvailableColumns2.Items.Add(this.lbSortingColumns2.SelectedItem);
            int index = this.lbSortingColumns2.SelectedIndex;
            this.lbSortingColumns2.Items.Remove(this.lbSortingColumns2.SelectedItem);
            if (this.lbSortingColumns2.Items.Count <= 0) return;
            if (index < this.lbSortingColumns2.Items.Count)
            {
                this.lbSortingColumns2.SelectedIndex = index;
            }
            else
            {
                this.lbSortingColumns2.SelectedIndex = this.lbSortingColumns2.Items.Count - 1;
            }
        }
        
        /// <summary>
        /// Clears the second sorting list after copying all of its labels back, matching
        /// ButtonControl6_Click for the first pair.
        /// </summary>
        public void ButtonControl10_Click(object sender, System.EventArgs e)
        {
            this.lbAvailableColumns2.Items.AddRange(this.lbSortingColumns2.Items);
            this.lbSortingColumns2.Items.Clear();
        }
        
        public void CheckBoxControl1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the second list pair, its buttons, GroupBoxControl4 and SubReport1 follow the
            // checkbox; the first pair and ButtonControl6 are not affected.
            if (this.CheckBoxControl1.Checked)
            {
                this.SubReport1.Enabled = true;
                this.lbSortingColumns2.Enabled = true;
                this.lbAvailableColumns2.Enabled = true;
                this.ButtonControl10.Enabled = true;
                this.ButtonControl9.Enabled = true;
                this.ButtonControl8.Enabled = true;
                this.ButtonControl7.Enabled = true;
                this.GroupBoxControl4.Enabled = true;
            }
            else
            {
                this.SubReport1.Enabled = false;
                this.lbSortingColumns2.Enabled = false;
                this.lbAvailableColumns2.Enabled = false;
                this.ButtonControl10.Enabled = false;
                this.ButtonControl9.Enabled = false;
                this.ButtonControl8.Enabled = false;
                this.ButtonControl7.Enabled = false;
                this.GroupBoxControl4.Enabled = false;
            }
        }
        
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // Each available list is cleared before it is filled, so loading the form again does
            // not add duplicate labels; the sorting lists are not reset here.
            this.lbAvailableColumns.Items.Clear();
            this.lbAvailableColumns.Items.Add("Código de Romaneio");
            this.lbAvailableColumns.Items.Add("Data Emissão");
            this.lbAvailableColumns.Items.Add("Código Entregar");
            this.lbAvailableColumns.Items.Add("Nome Entregador");
            this.lbAvailableColumns1.Items.Clear();
            this.lbAvailableColumns1.Items.Add("Código de Barra");
            this.lbAvailableColumns1.Items.Add("Descrição");
            this.lbAvailableColumns1.Items.Add("Unidade");
            this.lbAvailableColumns1.Items.Add("Total de Qunatidade");
            this.lbAvailableColumns1.Items.Add("Valor Total Item");
            this.lbAvailableColumns2.Items.Clear();
            this.lbAvailableColumns2.Items.Add("Código do Pedido");
            this.lbAvailableColumns2.Items.Add("Razão Social");
            this.lbAvailableColumns2.Items.Add("Fantasia");
        }
        
        public void DataBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Resets all three aggregates and blanks their texts so totals from an earlier render
            // of the band do not carry over.
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text22_Sum.Init();
            this.Text22.TextValue = "";
            this.Texto11_Sum.Init();
            this.Texto11.TextValue = "";
        }
        
        public void DataBand2__EndRender(object sender, System.EventArgs e)
        {
            // The texts get delegates instead of values, so what they show is worked out by those
            // getters after all rows are added.
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            this.Text22.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text22_GetValue_End));
            this.Texto11.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Texto11_GetValue_End));
        }
        
        public void DataBand2__Rendering(object sender, System.EventArgs e)
        {
            // The count takes null because only the number of rows matters; with two rows of
            // VLRTTOTALITEM 10.00 and 5.50, Text12_Count reaches 2 and Text22_Sum 15.50.
            this.Text12_Count.CalcItem(null);
            this.Text22_Sum.CalcItem(this.Itens.VLRTTOTALITEM);
            this.Texto11_Sum.CalcItem(this.Itens.TOTALQTDE);
        }
        
        public void Romaneio_Itens_e_Pedidos_para_EntregaWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Text29 gets its text from a getter in the same way, set when the report-level
            // component finishes rendering.
            this.Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));
        }
    }
}
