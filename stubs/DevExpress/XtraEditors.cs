// Stand-in for DevExpress (no DevExpress package is served): own code deriving from plain System.Windows.Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D }
    public enum CheckStyles { Standard, Radio }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public class EditorButton { }
    public class ButtonPressedEventArgs : EventArgs { }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter }

    public class XtraForm : Form { public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(); }
    public class XtraUserControl : UserControl { public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(); }

    public class SimpleButton : Button
    {
        readonly Tip tip = new Tip();
        public SimpleButton() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; private set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public BorderStyles ButtonStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public string ToolTip { get { return tip.Text; } set { tip.Text = value; tip.Apply(this); } }
    }

    /// <summary>
    /// A SimpleButton that a click checks; of the buttons of one parent with the same GroupIndex (&gt;= 0) one is
    /// checked at a time, and a click on the checked one leaves it checked. The checked button is drawn darker.
    /// </summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public int GroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (var b in Parent.Controls.OfType<CheckButton>()) if (b != this && b.GroupIndex == GroupIndex) b.Checked = false;
                BackColor = value ? SystemColors.ControlDark : SystemColors.Control;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnClick(EventArgs e)
        {
            Checked = GroupIndex < 0 ? !Checked : true;
            base.OnClick(e);
        }
    }

    public class LabelControl : Label
    {
        readonly Tip tip = new Tip();
        LabelAutoSizeMode mode;
        BorderStyles border;
        public LabelControl() { Appearance = new AppearanceObject(this); AutoSize = true; }
        public AppearanceObject Appearance { get; private set; }
        public LabelAutoSizeMode AutoSizeMode { get { return mode; } set { mode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; } }
        public new BorderStyles BorderStyle
        {
            get { return border; }
            set { border = value; base.BorderStyle = value == BorderStyles.Default || value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public string ToolTip { get { return tip.Text; } set { tip.Text = value; tip.Apply(this); } }
        public string ToolTipTitle { get { return tip.Title; } set { tip.Title = value; tip.Apply(this); } }
    }

    /// <summary>A panel that paints its Text as a caption above the client area (kept free by Padding.Top).</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject(null);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Padding = new Padding(2, Font.Height + 6, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        public AppearanceObject AppearanceCaption { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { Padding = new Padding(2, (AppearanceCaption.Font ?? Font).Height + 6, 2, 2); Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnLayout(LayoutEventArgs e)
        {
            // Mono centres a child anchored neither Top nor Bottom as if the client area began at 0, so under the
            // caption it creeps up at every layout; such a child keeps its place from the top instead.
            foreach (Control c in Controls) if ((c.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == 0) c.Anchor |= AnchorStyles.Top;
            base.OnLayout(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, ClientSize.Width, Padding.Top - 2);
            using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r);
            var fore = AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, Rectangle.Inflate(r, -4, 0), fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public class EditProperties : ISupportInitialize
    {
        internal EditProperties(Control owner) { Owner = owner; Appearance = new AppearanceObject(owner); }
        internal Control Owner { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    internal static class EditBase
    {
        /// <summary>Writes EditValue through every data binding (as a control's validation does).</summary>
        internal static bool DoValidate(Control c)
        {
            // This stub raises no Validating event and always returns true, whereas DevExpress's
            // DoValidate runs the editor's validation and returns false when it fails.
            foreach (Binding b in c.DataBindings) b.WriteValue();
            return true;
        }
        internal static bool Same(object a, object b)
        {
            if (Equals(a, b)) return true;
            try { return a is IConvertible && b is IConvertible && Equals(a, Convert.ChangeType(b, a.GetType())); }
            catch { return false; }
        }
    }

    public class CheckEditProperties : EditProperties
    {
        internal CheckEditProperties(CheckEdit o) : base(o) { }
        int radio = -1;
        public string Caption { get { return Owner.Text; } set { Owner.Text = value; } }
        public object ValueChecked { get; set; } = true;
        public CheckStyles CheckStyle { get; set; }
        public bool FullFocusRect { get; set; }
        /// <summary>&gt;= 0: radio member of the CheckEdits of the same parent with the same index.</summary>
        public int RadioGroupIndex { get { return radio; } set { radio = value; ((CheckBox)Owner).AutoCheck = value < 0; } }
    }

    /// <summary>
    /// EditValue is Checked. In a radio group (Properties.RadioGroupIndex &gt;= 0) the EditValue of every member is the
    /// ValueChecked of the checked member (null if none); setting it checks the member whose ValueChecked equals it.
    /// </summary>
    public class CheckEdit : CheckBox
    {
        readonly Tip tip = new Tip();
        public CheckEdit() { Properties = new CheckEditProperties(this); }
        public CheckEditProperties Properties { get; private set; }
        public event EventHandler EditValueChanged;
        public string ToolTip { get { return tip.Text; } set { tip.Text = value; tip.Apply(this); } }

        bool IsRadio { get { return Properties.RadioGroupIndex >= 0; } }
        IEnumerable<CheckEdit> Group()
        {
            if (Parent == null) return new[] { this };
            return Parent.Controls.OfType<CheckEdit>().Where(c => c.Properties.RadioGroupIndex == Properties.RadioGroupIndex).ToList();
        }

        public object EditValue
        {
            get
            {
                // Outside a radio group this stub gives the bool Checked even when ValueChecked
                // holds another value, whereas DevExpress gives ValueChecked or ValueUnchecked.
                if (!IsRadio) return Checked;
                var on = Group().FirstOrDefault(c => c.Checked);
                return on == null ? null : on.Properties.ValueChecked;
            }
            set
            {
                if (!IsRadio) { Checked = EditBase.Same(Properties.ValueChecked, value); return; }
                var m = Group().FirstOrDefault(c => EditBase.Same(c.Properties.ValueChecked, value));
                if (m != null) m.Checked = true;
                else foreach (var c in Group()) c.Checked = false;
            }
        }

        public bool DoValidate() { return EditBase.DoValidate(this); }

        protected override void OnClick(EventArgs e)
        {
            if (IsRadio) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // The newly checked member is already Checked, so the others' events see the group's new value,
            // and its own events come last. EditValueChanged (and so a binding's write) precedes CheckedChanged.
            if (IsRadio && Checked)
                foreach (var c in Group()) if (c != this) c.Checked = false;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            base.OnCheckedChanged(e);
        }
    }

    public class TextEditProperties : EditProperties
    {
        protected internal TextEditProperties(TextEdit o) : base(o) { }
        TextEditStyles style;
        public int MaxLength { get { return ((TextBox)Owner).MaxLength; } set { ((TextBox)Owner).MaxLength = value; } }
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; ((TextBox)Owner).ReadOnly = value != TextEditStyles.Standard; } }
    }

    /// <summary>EditValue is the Text.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new TextEditProperties(this); }
        public TextEditProperties Properties { get; protected set; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// The getter always gives the Text string, so an assigned number comes back as text. In
        /// DevExpress, EditValue keeps the object that was assigned.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
        protected override void OnTextChanged(EventArgs e) { EditValueChanged?.Invoke(this, EventArgs.Empty); base.OnTextChanged(e); }
    }

    public class ButtonEditProperties : TextEditProperties
    {
        internal ButtonEditProperties(TextEdit o) : base(o) { }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    /// <summary>A TextEdit with one button docked right; clicking it (or PerformClick) raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            base.Properties = new ButtonEditProperties(this);
            // This stub always shows exactly this one button, whatever Properties.Buttons holds,
            // whereas DevExpress shows one button per EditorButton in that collection.
            var b = new Button { Text = "...", Dock = DockStyle.Right, Width = 20, Cursor = Cursors.Default, TabStop = false };
            b.Click += (s, e) => PerformClick(Properties.Buttons.FirstOrDefault());
            Controls.Add(b);
        }
        public new ButtonEditProperties Properties { get { return (ButtonEditProperties)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        /// <summary>
        /// The button argument is ignored and the event args carry no button, whereas DevExpress
        /// passes the pressed EditorButton in e.Button.
        /// </summary>
        public void PerformClick(EditorButton button) { ButtonClick?.Invoke(this, new ButtonPressedEventArgs()); }
    }

    public class SpinEditProperties : EditProperties
    {
        internal SpinEditProperties(SpinEdit o) : base(o) { }
        bool isFloat = true;
        NumericUpDown N { get { return (NumericUpDown)Owner; } }
        public decimal MinValue { get { return N.Minimum; } set { N.Minimum = value; } }
        public decimal MaxValue { get { return N.Maximum; } set { N.Maximum = value; } }
        public decimal Increment { get { return N.Increment; } set { N.Increment = value; } }
        public bool IsFloatValue { get { return isFloat; } set { isFloat = value; N.DecimalPlaces = value ? 2 : 0; } }
    }

    /// <summary>EditValue is the decimal Value (clamped to MinValue..MaxValue when set).</summary>
    public class SpinEdit : NumericUpDown
    {
        /// <summary>
        /// The limits start at the full decimal range, and MinValue and MaxValue set them directly,
        /// so setting both to 0 pins the value at 0. In DevExpress, two zero limits mean no limit.
        /// </summary>
        public SpinEdit() { Minimum = decimal.MinValue; Maximum = decimal.MaxValue; DecimalPlaces = 2; Properties = new SpinEditProperties(this); }
        public SpinEditProperties Properties { get; private set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value == null || value is DBNull ? 0m : Convert.ToDecimal(value))); }
        }
        protected override void OnValueChanged(EventArgs e) { EditValueChanged?.Invoke(this, EventArgs.Empty); base.OnValueChanged(e); }
    }

    public class ComboBoxProperties : EditProperties
    {
        internal ComboBoxProperties(ComboBoxEdit o) : base(o) { }
        TextEditStyles style;
        public ComboBox.ObjectCollection Items { get { return ((ComboBox)Owner).Items; } }
        public TextEditStyles TextEditStyle
        {
            get { return style; }
            set { style = value; ((ComboBox)Owner).DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new ComboBoxProperties(this); }
        public ComboBoxProperties Properties { get; private set; }
    }
}
