// Stand-in for the framework's base edit form (Draberix.Models): a dialog with a tab control (tcEdit, page tbGeneral),
// the form's status and the key of the record it edits.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Draberix.Class;

namespace Draberix.Models
{
    /// <summary>
    /// What an edit form is doing. The program spells each status in many ways, file by file; the spellings of one
    /// status are one value: a form that tests FormInsert is called with Iserindo or Incluir, one that tests
    /// Incluindo/Alterando is set to Novo/Edit, and one switches on Novo/Alterar/Consultar. statCad_None is the view
    /// mode (frmPedido blocks its controls in it). An unset status (0) is none of them.
    /// </summary>
    public enum enmStatusForm
    {
        Insert = 1, insert = Insert, Incluir = Insert, Incluindo = Insert, Iserindo = Insert, Inserting = Insert,
        Novo = Insert, New = Insert, statCad_Inc = Insert, FormInsert = Insert, PREENCHENDO = Insert,

        Edit = 2, Editing = Edit, Alterar = Edit, Alterando = Edit, Update = Edit, update = Edit, Change = Edit,
        EDICAO = Edit, statCad_Edit = Edit, FormModify = Edit,

        View = 3, Read = View, Consult = View, consult = View, consulta = View, Consulta = View, Consultar = View,
        Consultando = View, VISUALIZANDO = View, statCad_None = View,

        sfFinalizado = 4
    }

    public class mdlBaseEdit : mdlBaseDialog
    {
        protected TabControl tcEdit;
        protected TabPage tbGeneral;

        /// <summary>The key of the record being edited; the caller sets it before Confirmed and reads it after.</summary>
        public ConvertValue ID { get; } = new ConvertValue();

        public enmStatusForm StatusForm { get; set; }

        public mdlBaseEdit()
        {
            tcEdit = new TabControl { Name = "tcEdit", Location = new Point(6, 6), Size = new Size(388, 256), TabIndex = 0 };
            tbGeneral = new TabPage { Name = "tbGeneral", Text = "Geral", Padding = new Padding(3), UseVisualStyleBackColor = true };
            tcEdit.Controls.Add(tbGeneral);
            Controls.Add(tcEdit);
        }

        public static class Utils
        {
            /// <summary>True when the value has a fractional part.</summary>
            public static bool IsDecimal(decimal valor)
            {
                return valor != decimal.Truncate(valor);
            }

            /// <summary>True when the text is a date (dd/MM/yyyy on this station).</summary>
            public static bool isValidDate(string texto)
            {
                return DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out _);
            }
        }
    }
}
