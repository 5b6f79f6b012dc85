// Stand-in for DevExpress (no DevExpress package is served): own code deriving from plain System.Windows.Forms controls.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum DefaultBoolean { True, False, Default }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment h; VertAlignment v;
        internal TextOptions(AppearanceObject o) { owner = o; }
        public HorzAlignment HAlignment { get { return h; } set { h = value; owner.Apply(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; owner.Apply(); } }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours, font and alignment; whatever is set is copied onto the owning control.</summary>
    public class AppearanceObject
    {
        readonly Control c;
        Color back, fore; Font font;
        public AppearanceObject(Control owner) { c = owner; TextOptions = new TextOptions(this); }
        public TextOptions TextOptions { get; private set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Color BackColor { get { return back; } set { back = value; Apply(); } }
        public Color ForeColor { get { return fore; } set { fore = value; Apply(); } }
        public Font Font { get { return font; } set { font = value; Apply(); } }

        /// <summary>
        /// The AppearanceOptions Use flags are only stored here: every colour and font that has
        /// been set is copied onto the control. DevExpress uses an appearance value only while its
        /// Use flag is on.
        /// </summary>
        internal void Apply()
        {
            if (c == null) return;
            if (!back.IsEmpty) { c.BackColor = back; var b = c as ButtonBase; if (b != null) b.UseVisualStyleBackColor = false; }
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (font != null) c.Font = font;
            var h = TextOptions.HAlignment; var v = TextOptions.VAlignment;
            if (h == HorzAlignment.Default && v == VertAlignment.Default) return;
            int hi = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int vi = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            var l = c as Label; var t = c as TextBox;
            if (l != null) l.TextAlign = (ContentAlignment)((1 << hi) << (4 * vi));
            if (t != null) t.TextAlign = new[] { HorizontalAlignment.Left, HorizontalAlignment.Center, HorizontalAlignment.Right }[hi];
        }
    }

    /// <summary>One System.Windows.Forms.ToolTip per control, made when a text is first set.</summary>
    internal sealed class Tip
    {
        ToolTip tip;
        public string Text, Title;
        public void Apply(Control c)
        {
            if (tip == null) { if (string.IsNullOrEmpty(Text)) return; tip = new ToolTip(); c.Disposed += (s, e) => tip.Dispose(); }
            tip.ToolTipTitle = Title ?? "";
            tip.SetToolTip(c, Text);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Stored skin settings only; nothing is repainted.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Form skins are not drawn; enabling them changes nothing.</summary>
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}
