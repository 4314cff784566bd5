/*
 * Hooks a menu entry into the NWN2 toolset's plugin host: Startup gets this plugin's menu item
 * from the host, and each activation of that item opens a new Main_Form.
 */
using System;
using NWN2Toolset.Plugins;
using TD.SandBar;

namespace Legends_Loot_Plugin
{
    public class Loadup : INWN2Plugin
    {
        /// <summary>
        /// Stays null until Startup has run.
        /// </summary>
        public TD.SandBar.MenuButtonItem PluginMenuItem
        {
            get
            {
                return m_cMenuItem;
            }
        }

        public string DisplayName
        {
            get
            {
                return "Legends Loot Plugin";
            }
        }

        public string MenuName
        {
            get
            {
                return "Legends Loot Plugin";
            }
        }

        public string Name
        {
            get
            {
                return "LegendsLootPlugin";
            }
        }

        /// <summary>
        /// Always reports null, and the setter discards whatever the host passes in.
        /// </summary>
        public object Preferences
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        private void HandlePluginLaunch(object sender, EventArgs e)
        {
            // Shown modeless and not stored, so each activation opens another window.
            new Main_Form().Show();
        }

        public void Load(NWN2Toolset.Plugins.INWN2PluginHost cHost)
        {
        }

        public void Shutdown(NWN2Toolset.Plugins.INWN2PluginHost cHost)
        {
        }

        public void Startup(NWN2Toolset.Plugins.INWN2PluginHost cHost)
        {
            // The cast throws InvalidCastException if the host's menu object is not a
            // MenuButtonItem.
            this.m_cMenuItem = (MenuButtonItem)cHost.GetMenuForPlugin(this);
            this.m_cMenuItem.Activate += new EventHandler(this.HandlePluginLaunch);
        }

        public void Unload(NWN2Toolset.Plugins.INWN2PluginHost cHost)
        {
        }
        private MenuButtonItem m_cMenuItem;
    }
}
