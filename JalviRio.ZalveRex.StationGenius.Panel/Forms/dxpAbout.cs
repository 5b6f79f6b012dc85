/*
 * An About dialog that fills the version placeholders in its caption and log text from the entry
 * assembly's version, clears the static Form reference when it closes, and, when the contact link
 * is clicked, copies its text to the clipboard and opens it as a mailto link.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalviRio.ZalveRex.StationGenius.Panel.Forms
{
    public partial class dxpAbout : DevExpress.XtraEditors.XtraForm
    {
        #region Properties

        /// <summary>
        /// Holds the open instance, if any, and the FormClosed handler resets it to null.
        /// </summary>
        public static dxpAbout Form { get; set; }

        #endregion

        #region Constructor

        public dxpAbout()
        {
            InitializeComponent();
            var ver = Assembly.GetEntryAssembly().GetName().Version;
            // Both designer texts carry {0}.{1}.{2} placeholders, so an entry assembly at version
            // 2.1.5 gives a caption ending in "Version 2.1.5" and a log heading "Version 2.1.5
            // log:".
            groupControl1.Text = string.Format(groupControl1.Text, ver.Major, ver.Minor, ver.Build);
            label1.Text = string.Format(label1.Text, ver.Major, ver.Minor, ver.Build);
        }

        #endregion

        #region Methods

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dxpAbout_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form = null;
        }



        #endregion

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A failure from the clipboard or from starting the mailto link is swallowed, so the
            // click then has no visible effect.
            try
            {
                Clipboard.SetText(linkLabel1.Text);
                Process.Start("mailto:" + linkLabel1.Text);
            }
            catch { }
        }



        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }



    }
}
