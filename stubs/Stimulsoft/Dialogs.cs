// Stand-in for the report engine's dialog forms (Stimulsoft.Report.Dialogs): each control is a real Windows Forms control,
// and the form is shown as a modal Windows Forms dialog before the report renders.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Dialogs
{
    /// <summary>A dialog page of the report; its window is named as the form and holds its controls under their names.</summary>
    public class StiForm : StiPage
    {
        private readonly Form janela = new Form
        {
            FormBorderStyle = FormBorderStyle.FixedDialog,
            StartPosition = FormStartPosition.CenterScreen,
            MaximizeBox = false,
            MinimizeBox = false,
            ShowInTaskbar = false
        };
        private bool montada;

        public StiForm()
        {
            janela.Load += (s, e) => LoadForm?.Invoke(this, e);
        }

        public override string Name { get { return janela.Name; } set { janela.Name = value; } }
        public string Text { get { return janela.Text; } set { janela.Text = value; } }
        public Size Size { get { return janela.Size; } set { janela.Size = value; } }
        public Point Location { get; set; }
        public Color BackColor { get { return janela.BackColor; } set { janela.BackColor = value; } }
        public Font Font { get { return janela.Font; } set { janela.Font = value; } }
        /// <summary>Setting it while the dialog is open closes it with that result.</summary>
        public DialogResult DialogResult { get { return janela.DialogResult; } set { janela.DialogResult = value; } }

        public event EventHandler LoadForm;

        public void Close() { janela.Close(); }

        internal void Descartar() { janela.Dispose(); }

        /// <summary>Fills the look-up boxes from their sources and shows the dialog; the report renders when it closes with OK.</summary>
        internal DialogResult Mostrar()
        {
            if (!montada) Montar(janela.Controls, Components);
            montada = true;
            janela.DialogResult = DialogResult.None;
            return janela.ShowDialog();
        }

        private void Montar(Control.ControlCollection destino, List<StiComponent> controles)
        {
            foreach (StiReportControl c in controles.OfType<StiReportControl>())
            {
                destino.Add(c.Controle);
                if (c is StiGroupBoxControl g) Montar(c.Controle.Controls, g.Components);
                if (c is StiLookUpBoxControl l) l.Preencher();
                if (c is StiButtonControl b && b.Cancel) janela.CancelButton = (Button)b.Controle;
            }
        }
    }

    /// <summary>A control of a dialog form, backed by the Windows Forms control that the dialog shows.</summary>
    public class StiReportControl : StiContainer
    {
        internal readonly Control Controle;

        internal StiReportControl(Control controle) { Controle = controle; }

        public override string Name { get { return Controle.Name; } set { Controle.Name = value; } }
        public override bool Enabled { get { return Controle.Enabled; } set { Controle.Enabled = value; } }
        public Color BackColor { get { return Controle.BackColor; } set { Controle.BackColor = value; } }
        public Color ForeColor { get { return Controle.ForeColor; } set { Controle.ForeColor = value; } }
        public Font Font { get { return Controle.Font; } set { Controle.Font = value; } }
        public Point Location { get { return Controle.Location; } set { Controle.Location = value; } }
        public Size Size { get { return Controle.Size; } set { Controle.Size = value; } }
        public string Text { get { return Controle.Text; } set { Controle.Text = value; } }
    }

    public class StiLabelControl : StiReportControl
    {
        public StiLabelControl() : base(new Label()) { }
    }

    public class StiTextBoxControl : StiReportControl
    {
        public StiTextBoxControl() : base(new TextBox()) { }
    }

    /// <summary>Its Click handlers run when it is pressed; its DialogResult closes the dialog, as a Windows Forms button's does.</summary>
    public class StiButtonControl : StiReportControl
    {
        public StiButtonControl() : base(new Button())
        {
            Controle.Click += (s, e) => InvokeClick();
        }

        public DialogResult DialogResult { get { return ((Button)Controle).DialogResult; } set { ((Button)Controle).DialogResult = value; } }
        public bool Cancel { get; set; }
        public Image Image { get { return ((Button)Controle).Image; } set { ((Button)Controle).Image = value; } }
    }

    public class StiCheckBoxControl : StiReportControl
    {
        public StiCheckBoxControl() : base(new CheckBox()) { }

        public bool Checked { get { return ((CheckBox)Controle).Checked; } set { ((CheckBox)Controle).Checked = value; } }

        public event EventHandler CheckedChanged { add { ((CheckBox)Controle).CheckedChanged += value; } remove { ((CheckBox)Controle).CheckedChanged -= value; } }
    }

    public class StiRadioButtonControl : StiReportControl
    {
        public StiRadioButtonControl() : base(new RadioButton()) { }

        public bool Checked { get { return ((RadioButton)Controle).Checked; } set { ((RadioButton)Controle).Checked = value; } }
    }

    public class StiDateTimePickerControl : StiReportControl
    {
        public StiDateTimePickerControl() : base(new DateTimePicker()) { }

        private DateTimePicker Picker { get { return (DateTimePicker)Controle; } }

        public DateTime Value { get { return Picker.Value; } set { Picker.Value = value; } }
        public DateTimePickerFormat Format { get { return Picker.Format; } set { Picker.Format = value; } }
        public DateTime MinDate { get { return Picker.MinDate; } set { Picker.MinDate = value; } }
        public DateTime MaxDate { get { return Picker.MaxDate; } set { Picker.MaxDate = value; } }
    }

    public class StiListBoxControl : StiReportControl
    {
        public StiListBoxControl() : base(new ListBox()) { }

        private ListBox Lista { get { return (ListBox)Controle; } }

        public ListBox.ObjectCollection Items { get { return Lista.Items; } }
        public object SelectedItem { get { return Lista.SelectedItem; } set { Lista.SelectedItem = value; } }
        public int SelectedIndex { get { return Lista.SelectedIndex; } set { Lista.SelectedIndex = value; } }
    }

    /// <summary>A drop-down list whose items and keys are two columns of a data source ("Source.COLUMN").</summary>
    public class StiLookUpBoxControl : StiReportControl
    {
        private readonly List<object> chaves = new List<object>();

        public StiLookUpBoxControl() : base(new ComboBox()) { }

        private ComboBox Caixa { get { return (ComboBox)Controle; } }

        public string ItemsBinding { get; set; }
        public string KeysBinding { get; set; }
        public string SelectedItemBinding { get; set; }
        public string SelectedKeyBinding { get; set; }
        public ComboBoxStyle DropDownStyle { get { return Caixa.DropDownStyle; } set { Caixa.DropDownStyle = value; } }
        public object SelectedItem { get { return Caixa.SelectedItem; } }
        public object SelectedKey { get { return Caixa.SelectedIndex >= 0 && Caixa.SelectedIndex < chaves.Count ? chaves[Caixa.SelectedIndex] : null; } }

        public event EventHandler SelectedIndexChanged { add { Caixa.SelectedIndexChanged += value; } remove { Caixa.SelectedIndexChanged -= value; } }

        internal void Preencher()
        {
            Caixa.Items.Clear();
            chaves.Clear();
            Caixa.Items.AddRange(Coluna(ItemsBinding).Select(v => v ?? "").ToArray());
            chaves.AddRange(Coluna(KeysBinding));
        }

        private List<object> Coluna(string ligacao)
        {
            string[] p = (ligacao ?? "").Split('.');
            StiDataSource fonte = p.Length == 2 ? Report?.Dictionary.Fonte(p[0]) : null;
            if (fonte == null) return new List<object>();
            return fonte.TodasLinhas().Select(r => StiDataRow.Ler(r, p[1]) is object v && !(v is DBNull) ? v : null).ToList();
        }
    }

    public class StiGroupBoxControl : StiReportControl
    {
        public StiGroupBoxControl() : base(new GroupBox()) { }
    }
}
