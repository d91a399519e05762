// Stand-in for the framework's text box (Draberix.Controls): a TextBox that reads and writes its text as a number or
// a date (pt-BR text), formats it when left, filters the keys of its type, and moves on with Enter.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Draberix.Class;

namespace Draberix.Controls
{
    /// <summary>
    /// The kind of value a kcmTextBox holds. The program spells the kinds in many ways; each spelling is an alias:
    /// a quantity box set to Integer is tested as NaoPermiteSinalDecimal (frmItens), so the two are one value.
    /// </summary>
    public enum enmAutoTypeValue
    {
        Text = 0, ForceUpperCase = Text,
        Integer = 1, ftInteger = Integer, NaoPermiteSinalDecimal = Integer, Number = Integer, numerico = Integer,
        Numerico = Integer, NN = Integer, TextNumeric = Integer,
        Decimal = 2, atvDecimal = Decimal, Currency = Decimal, TodosDecimais = Decimal, DecimalMinusSinal = Decimal,
        exponencialPos = Decimal, vlQTD = Decimal, tvLeftRightToZero = Decimal,
        Date = 3, Data = Date,
        DateTime = 4
    }

    /// <summary>What a typed key becomes: an upper-case letter, or only the keys of a number or a date.</summary>
    public enum enmKeyAction { None, ToUpper, Integer, Date }

    public class kcmTextBox : TextBox
    {
        private int casasDecimais = 2;
        private Color? corNormal;

        public kcmTextBox() { }

        public kcmTextBox(IContainer container) : this() { container?.Add(this); }

        public enmAutoTypeValue AutoTypeValue { get; set; }
        public enmKeyAction DefaultKeyAction { get; set; }
        /// <summary>Formats the text by its type when the box is left.</summary>
        public bool AutoFormat { get; set; } = true;
        /// <summary>Shows a negative number in red.</summary>
        public bool DestacaValorNegativo { get; set; } = true;
        /// <summary>Enter moves to the next control, unless a KeyDown handler handled it or moved the focus.</summary>
        public bool AutoSelectNextControl { get; set; } = true;
        public Color SelectedColor { get; set; }
        public Color UnSelectedColor { get; set; }
        public GenerateKey GenerateKey { get; set; }
        public MaskName NameMask { get; set; }
        public MaskType TextMask { get; set; }

        /// <summary>The decimal digits of a Decimal box (2 unless set); setting it reformats the value shown.</summary>
        public int AmountOfDecimals
        {
            get { return casasDecimais; }
            set
            {
                casasDecimais = value;
                if (Tipo == enmAutoTypeValue.Decimal && Text.Trim() != "") AsDecimal = AsDecimal;
            }
        }

        private enmAutoTypeValue Tipo { get { return AutoTypeValue; } }
        private bool EhData { get { return Tipo == enmAutoTypeValue.Date || Tipo == enmAutoTypeValue.DateTime; } }

        /// <summary>The text as a number ("1.234,56" is 1234.56); 0 when it is none.</summary>
        public decimal AsDecimal
        {
            get { return ConvertValue.ToDecimal(Text); }
            set
            {
                if (Tipo == enmAutoTypeValue.Decimal) Text = value.ToString("N" + casasDecimais, CultureInfo.CurrentCulture);
                else if (Tipo == enmAutoTypeValue.Integer) Text = decimal.Truncate(value).ToString(CultureInfo.CurrentCulture);
                else Text = value == 0 ? "" : value.ToString(CultureInfo.CurrentCulture);
            }
        }

        public int AsInt
        {
            get
            {
                decimal d = decimal.Truncate(AsDecimal);
                return d > int.MaxValue || d < int.MinValue ? 0 : (int)d;
            }
            set { AsDecimal = value; }
        }

        /// <summary>The text as a date; DateTime.MinValue when it is none. Only a Date or DateTime box shows a date set here.</summary>
        public DateTime AsDateTime
        {
            get { return LerData(Text); }
            set
            {
                if (!EhData) return;
                Text = value == DateTime.MinValue ? "" : value.ToString(Tipo == enmAutoTypeValue.Date ? "dd/MM/yyyy" : "dd/MM/yyyy HH:mm", CultureInfo.CurrentCulture);
            }
        }

        private static DateTime LerData(string texto)
        {
            texto = (texto ?? "").Trim();
            if (DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d)) return d;
            // Only the digits: ddMMyyyy or ddMMyy.
            if (DateTime.TryParseExact(texto, new[] { "ddMMyyyy", "ddMMyy" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return DateTime.MinValue;
        }

        /// <summary>The text rewritten in the form of its type; a date that can't be read stays as typed.</summary>
        private void Formatar()
        {
            string novo = Text;
            if (Tipo == enmAutoTypeValue.Decimal)
                novo = AsDecimal.ToString("N" + casasDecimais, CultureInfo.CurrentCulture);
            else if (Tipo == enmAutoTypeValue.Integer && Text.Trim() != "")
                novo = AsInt.ToString(CultureInfo.CurrentCulture);
            else if (EhData && Text.Trim() != "" && AsDateTime != DateTime.MinValue)
                novo = AsDateTime.ToString(Tipo == enmAutoTypeValue.Date ? "dd/MM/yyyy" : "dd/MM/yyyy HH:mm", CultureInfo.CurrentCulture);
            if (novo != Text) Text = novo;
        }

        protected override void OnEnter(EventArgs e)
        {
            if (!SelectedColor.IsEmpty) BackColor = SelectedColor;
            SelectAll();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (AutoFormat && !ReadOnly) Formatar();
            if (!UnSelectedColor.IsEmpty) BackColor = UnSelectedColor;
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && !e.Handled && AutoSelectNextControl && !Multiline && Focused)
            {
                e.Handled = e.SuppressKeyPress = true;
                Control pai = Parent;
                while (pai != null && !(pai is ContainerControl)) pai = pai.Parent;
                (pai ?? Parent)?.SelectNextControl(this, !e.Shift, true, true, true);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            if (e.Handled || char.IsControl(c)) return;
            enmKeyAction acao = DefaultKeyAction;
            if (acao == enmKeyAction.None)
                acao = Tipo == enmAutoTypeValue.Integer ? enmKeyAction.Integer : EhData ? enmKeyAction.Date : enmKeyAction.None;
            if (acao == enmKeyAction.ToUpper) e.KeyChar = char.ToUpper(c);
            else if (Tipo == enmAutoTypeValue.Decimal)
            {
                if (c == '.') e.KeyChar = ',';
                else e.Handled = !(char.IsDigit(c) || c == ',' || c == '-');
            }
            else if (acao == enmKeyAction.Integer) e.Handled = !(char.IsDigit(c) || c == '-');
            else if (acao == enmKeyAction.Date) e.Handled = !(char.IsDigit(c) || c == '/' || (Tipo == enmAutoTypeValue.DateTime && (c == ':' || c == ' ')));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (Tipo == enmAutoTypeValue.Decimal || Tipo == enmAutoTypeValue.Integer)
            {
                bool negativo = DestacaValorNegativo && AsDecimal < 0;
                if (negativo && corNormal == null) { corNormal = ForeColor; ForeColor = Color.Red; }
                else if (!negativo && corNormal != null) { ForeColor = corNormal.Value; corNormal = null; }
            }
            base.OnTextChanged(e);
        }
    }

    public class talsatorTextBox : kcmTextBox
    {
        public talsatorTextBox(IContainer container) : base(container) { }
    }
}
