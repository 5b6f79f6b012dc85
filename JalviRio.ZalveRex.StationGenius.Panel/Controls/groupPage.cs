using System.Windows.Forms;
using static JalviRio.ZalveRex.StationGenius.Client.Configuration;

namespace JalviRio.ZalveRex.StationGenius.Panel.Controls
{
    /// <summary>
    /// A tab page for one group of a set. Its groupPanel sets the page text to the group's bands.
    /// </summary>
    public class groupPage : DevExpress.XtraTab.XtraTabPage
    {
        public Set Set { get; private set; }
        public Group Group { get; private set; }
        public groupPanel Panel { get; private set; }

        public groupPage(Set set, Group group)
        {
            this.Set = set;
            this.Group = group;

            this.Panel = new groupPanel(this) { Dock = DockStyle.Fill };
            // A new page is smaller than the panel; docked into it, the anchored editors would be
            // squeezed to nothing and keep that. The page takes the panel's size first.
            this.Size = Panel.Size;
            this.Controls.Add(Panel);
        }

        /// <summary>
        /// Shows the group in the preview, as its window will look. A page that is not the visible
        /// tab leaves the preview alone.
        /// </summary>
        public void GroupChanged()
        {
            if (Forms.dxpMain.Main != null && TabControl != null && TabControl.SelectedTabPage == this)
                Forms.dxpMain.Main.Preview.UpdatePreview(Set, Group, Group.Antenna.Antennas);
        }
    }
}
