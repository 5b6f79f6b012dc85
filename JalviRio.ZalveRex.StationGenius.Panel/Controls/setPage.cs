/*
 * A tab page for one configuration Set, titled with the set's name. Its content panel is created
 * only when Initialize is called. SelectGroup always records the group, but notifies listeners
 * only once the page is marked Initialized and is the selected tab.
 */
using JalviRio.ZalveRex.StationGenius.Client;
using Set = JalviRio.ZalveRex.StationGenius.Client.Configuration.Set;
using Group = JalviRio.ZalveRex.StationGenius.Client.Configuration.Group;
using System.Windows.Forms;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    public class setPage : DevExpress.XtraTab.XtraTabPage
    {
        /// <summary>
        /// The owning tab control, or null before the page is added to one.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl Parent { get { return this.TabControl; } }
        public bool Selected { get { return Parent != null && this.Parent.SelectedTabPage == this; } }
        public Set Set { get; private set; }
        public setPanel Panel { get; private set; }

        public delegate void GroupChangeHandler(object sender,GroupChangeArgs args);
        public event GroupChangeHandler SelectedGroupChanged;

        public class GroupChangeArgs
        {
            public Set Set { get; set; }
            public Group Group { get; set; }
        }

        public Group SelectedGroup { get; private set; }

        /// <summary>
        /// Set by the caller, not by Initialize, and it gates the SelectedGroupChanged event.
        /// </summary>
        public bool Initialized { get; set; }

        public setPage(Set set)
        {
            this.Set = set;

            this.Text = Set.Name;
        }

        public void Initialize()
        {
            // The panel gets this page so it can reach the set and the selected group.
            this.Panel = new setPanel(this) { Dock = DockStyle.Fill };
            this.Controls.Add(Panel);
        }

        public void SelectGroup(Group group)
        {
            // Stored before the check, so a page that is hidden or not yet initialized still keeps
            // the latest group.
            this.SelectedGroup = group;

            if (Initialized && Selected && SelectedGroupChanged != null)
                SelectedGroupChanged(this, new GroupChangeArgs() { Set = Set, Group = SelectedGroup });
        }
    }
}
