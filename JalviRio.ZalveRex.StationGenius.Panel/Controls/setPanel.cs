/*
 * Edits one Set. The designer's bindings write each editor straight into the Set, and the handlers
 * then only refresh the preview of the selected group page. It keeps one tab per group and tells
 * the owning setPage which group is shown through SelectGroup, both on start and whenever tabs
 * change. Adding or removing a group changes Set.Groups and the tabs together, so the two lists
 * stay in the same order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;
using JalviRio.ZalveRex.StationGenius.Panel.Forms;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    /// <summary>
    /// The set's own settings and one groupPage per group.
    /// </summary>
    public partial class setPanel : XtraUserControl
    {
        public setPage Page { get; private set; }
        public Set Set { get; private set; }

        public groupPage SelectedPage { get { return tabGroups.SelectedTabPage as groupPage; } }

        /// <summary>
        /// False while the designer sets the editors up, so their limits do not reach the set.
        /// </summary>
        private bool Ready { get; set; }

        public setPanel(setPage page)
        {
            Page = page;
            Set = Page.Set;
            InitializeComponent();
            Ready = true;
            // From here on, the editors read and write this Set's properties as they change.
            setBindingSource.DataSource = Set;

            foreach (var group in Set.Groups)
                tabGroups.TabPages.Add(new groupPage(Set, group));

            // This passes null when the set has no groups, so the page shows no group.
            Page.SelectGroup(SelectedPage != null ? SelectedPage.Group : null);
        }

        private void RefreshPreview()
        {
            // Only the selected group page is redrawn; with no tabs, nothing happens.
            if (SelectedPage != null) SelectedPage.GroupChanged();
        }

        // The bindings write on property change, before these handlers run, so each handler only
        // shows the new value.
        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            if (!Ready) return;
            Page.Text = Set.Name;
            RefreshPreview();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            if (!Ready) return;
            RefreshPreview();
        }

        private void spnSize_EditValueChanged(object sender, EventArgs e)
        {
            if (!Ready) return;
            RefreshPreview();
        }

        private void cmbHeader_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the editor has no item chosen, for example while its
            // binding is being reset.
            if (!Ready || cmbHeader.SelectedIndex < 0) return;
            RefreshPreview();
        }

        private void cmbOrientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Ready || cmbOrientation.SelectedIndex < 0) return;
            RefreshPreview();
            // Orientation also repositions the preview window. Main can be null, so the call is
            // skipped then.
            if (dxpMain.Main != null) dxpMain.Main.Preview.SetPosition(dxpMain.Main);
        }

        private void tabGroups_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // A page that is not a groupPage selects no group.
            var page = e.Page as groupPage;
            Page.SelectGroup(page != null ? page.Group : null);
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            // A new group comes with its own root antenna already linked to it.
            var group = new Group();
            Set.Groups.Add(group);
            var page = new groupPage(Set, group);
            tabGroups.TabPages.Add(page);
            tabGroups.SelectedTabPage = page;
            // Changing the selected tab can also raise tabGroups_SelectedPageChanged, so
            // SelectGroup may run twice for the same group.
            Page.SelectGroup(group);
        }

        private void btnRemoveGroup_Click(object sender, EventArgs e)
        {
            var page = SelectedPage;
            if (page == null) return;
            if (MessageBox.Show("Remove the group " + page.Group.BandNames + " with all its antennas?", "Remove group", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The group leaves the model before its tab is removed and disposed. Then whatever tab
            // the control now shows, or none, is reported to Page.
            Set.Groups.Remove(page.Group);
            tabGroups.TabPages.Remove(page);
            page.Dispose();
            Page.SelectGroup(SelectedPage != null ? SelectedPage.Group : null);
        }
    }
}
