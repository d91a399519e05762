// Stand-in for the framework's masked text box (Draberix.Controls): a MaskedTextBox with focus colours and the text
// typed without the mask.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Controls
{
    public class kcmMaskedTextBox : MaskedTextBox
    {
        public kcmMaskedTextBox() { }
        public kcmMaskedTextBox(IContainer container) : this() { container?.Add(this); }

        public Color SelectedColor { get; set; }
        public Color UnSelectedColor { get; set; }

        /// <summary>Only what was typed, without the mask's literals and prompts: "" when nothing was.</summary>
        public string OriginalText
        {
            get { return MaskedTextProvider?.ToString(false, false) ?? Text; }
        }

        protected override void OnEnter(EventArgs e)
        {
            if (!SelectedColor.IsEmpty) BackColor = SelectedColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!UnSelectedColor.IsEmpty) BackColor = UnSelectedColor;
            base.OnLeave(e);
        }
    }

    public class talsatorMaskedTextBox : kcmMaskedTextBox
    {
        public talsatorMaskedTextBox(IContainer container) : base(container) { }
    }
}
