// Stand-in for the framework's combo box (Draberix.Controls): a ComboBox that takes a colour while it has the focus.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Controls
{
    public class kcmCombobox : ComboBox
    {
        public kcmCombobox() { }
        public kcmCombobox(IContainer container) : this() { container?.Add(this); }

        public Color SelectedColor { get; set; }
        public Color UnSelectedColor { get; set; }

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

    public class talsatorCombobox : kcmCombobox
    {
        public talsatorCombobox(IContainer container) : base(container) { }
    }
}
