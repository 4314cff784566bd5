/*
 * Fills the dialog's labels in the Load handler, so they show PluginInfo's values as of the moment
 * the form is first shown.
 */
using System;
using System.Windows.Forms;

namespace Legends_Loot_Plugin
{
    public partial class About : Form
    {
        /// <summary>
        /// Shows the plug-in's name and version from PluginInfo; OK closes it.
        /// </summary>
        public About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This runs after the constructor's InitializeComponent call has created both labels, so
        /// they exist when their text is set here.
        /// </summary>
        private void About_Load(object sender, EventArgs e)
        {
            this.labelPluginName.Text = leg_common.PluginInfo.GetPluginName();
            this.labelPluginVersion.Text = "Version " + leg_common.PluginInfo.GetPluginVersionMajMin();
        }

        private void buttonAboutOK_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }
    }
}
