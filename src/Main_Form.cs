/*
 * Main window of the plugin: each menu item opens one editor dialog modally. The string passed to
 * the dialog's constructor picks which kind of object it works on, so one dialog class serves
 * several kinds. Load replaces the designer title with the plugin name and version from
 * leg_common.PluginInfo, and both the Quit menu item and the button hide and close the window.
 */
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.TypedCollections;
using OEIShared.IO;
using System;
using System.Windows.Forms;

namespace Legends_Loot_Plugin
{
    public partial class Main_Form : Form
    {
        public Main_Form()
        {
            InitializeComponent();
        }

        private void buttonQuitApp_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }

        private void menuHelpOnlineManual_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("www.pluginmanuals.example/manuals/leg_loot.pdf");
        }

        private void menuHelpAbout_Click(object sender, EventArgs e)
        {
            About f = new About();
            f.ShowDialog();
        }

        private void menuFileConfiguration_Click(object sender, EventArgs e)
        {
            Configuration f = new Configuration();
            f.ShowDialog();
        }

        private void menuFileEditCreatureBlueprint_Click(object sender, EventArgs e)
        {
            // The same dialog class edits creature and placeable blueprints; "NPC" here and
            // "Placeable" below select the kind.
            CreatureBlueprint f = new CreatureBlueprint("NPC");
            f.ShowDialog();
        }

        private void menuFileDatabaseItemGroups_Click(object sender, EventArgs e)
        {
            Database_Groups f = new Database_Groups();
            f.ShowDialog();
        }

        private void menuFileEditPlaceableBlueprint_Click(object sender, EventArgs e)
        {
            CreatureBlueprint f = new CreatureBlueprint("Placeable");
            f.ShowDialog();
        }

        private void menuFileEditWaypointInstance_Click(object sender, EventArgs e)
        {
            Waypoint_Instance f = new Waypoint_Instance("WP");
            f.ShowDialog();
        }

        private void Main_Form_Load(object sender, EventArgs e)
        {
            this.Text = leg_common.PluginInfo.GetPluginName() + " " + leg_common.PluginInfo.GetPluginVersionMajMin();
        }

        private void menuQuit_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }

        private void placeableInstanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the waypoint dialog for placeable instances by passing "Placeable".
            Waypoint_Instance f = new Waypoint_Instance("Placeable");
            f.ShowDialog();
        }

        private void goldPileInstanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gold piles are edited as placeables, so GoldPile's Finish also applies the name, tag
            // and script wiring.
            GoldPile f = new GoldPile("Placeable");
            f.ShowDialog();
        }
    }
}
