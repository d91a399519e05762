/*
 * Sorts ListView rows by the text of one subitem column, parsing it as int or DateTime when the
 * column type says so and comparing it as a string otherwise. Any order other than Ascending swaps
 * the two rows before comparing, which reverses the result.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace SOLNOREN
{
    class ListViewItemComparer : IComparer
    {
        private int col;
        private Type tipocoluna;
        private SortOrder sortOrder;

        public ListViewItemComparer()
        {
            col = 0;
        }

        public ListViewItemComparer(int column, Type columnType, SortOrder order)
        {
            col = column;
            tipocoluna = columnType;
            sortOrder = order;
        }

        /// <summary>
        /// Example: with type int, texts "10" and "9" give 10.CompareTo(9) = 1, so "10" sorts after
        /// "9"; as strings "10" sorts first. Text that does not parse makes Convert throw
        /// FormatException.
        /// </summary>
        public int Compare(object x, object y)
        {
            ListViewItem itemX = (ListViewItem)x;
            ListViewItem itemY = (ListViewItem)y;

            string primeiro;
            string segundo;

            if (sortOrder == SortOrder.Ascending)
            {
                primeiro = itemX.SubItems[col].Text;
                segundo = itemY.SubItems[col].Text;
            }
            else
            {
                primeiro = itemY.SubItems[col].Text;
                segundo = itemX.SubItems[col].Text;
            }

            if (tipocoluna == typeof(int))
                return Convert.ToInt32(primeiro).CompareTo(Convert.ToInt32(segundo));

            if (tipocoluna == typeof(DateTime))
                return Convert.ToDateTime(primeiro).CompareTo(Convert.ToDateTime(segundo));

            return string.Compare(primeiro, segundo);
        }
    }
}
