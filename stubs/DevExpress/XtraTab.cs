// Stand-in for DevExpress (no DevExpress package is served): own code deriving from plain System.Windows.Forms controls.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        /// <summary>The owning tab control, or null while the page is not in one.</summary>
        public XtraTabControl TabControl { get { return base.Parent as XtraTabControl; } }
    }

    /// <summary>TabPages (Add/Insert/Remove) is the TabControl's; SelectedPageChanged follows SelectedIndexChanged.</summary>
    public class XtraTabControl : TabControl
    {
        XtraTabPage prev;
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        // Mono moves the focus out of a selected page being removed before it moves the selection off that page,
        // so the control is entered while SelectedIndex still points past its pages; its OnEnter would throw.
        protected override void OnEnter(EventArgs e) { if (SelectedIndex < TabCount) base.OnEnter(e); }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == prev) return;
            prev = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page));
        }
    }
}
