// Stand-in for the toolset program that loads the plug-in: its plug-in interfaces, its main window
// (the plug-in host, with a Plugins menu), the area viewer with its selected instances, and the
// blueprint view with its selection. It renders nothing and keeps only what the plug-in reads.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.Plugins;
using TD.SandBar;

namespace NWN2Toolset.Plugins
{
    public interface INWN2Plugin
    {
        MenuButtonItem PluginMenuItem { get; }
        string DisplayName { get; }
        string MenuName { get; }
        string Name { get; }
        object Preferences { get; set; }
        void Load(INWN2PluginHost cHost);
        void Shutdown(INWN2PluginHost cHost);
        void Startup(INWN2PluginHost cHost);
        void Unload(INWN2PluginHost cHost);
    }

    public interface INWN2PluginHost
    {
        MenuButtonItem GetMenuForPlugin(INWN2Plugin plugin);
    }
}

namespace NWN2Toolset.NWN2.Views
{
    public class NWN2AreaViewer
    {
        public NWN2AreaViewer(NWN2GameArea area)
        {
            Area = area;
            SelectedInstances = new List<INWN2Instance>();
        }

        public NWN2GameArea Area { get; private set; }
        public List<INWN2Instance> SelectedInstances { get; private set; }
    }

    public class NWN2AreaContentsView
    {
        /// <summary>The viewer of the open area; null when no area is open.</summary>
        public NWN2AreaViewer AreaViewer { get; set; }
    }

    public class NWN2BlueprintView
    {
        public NWN2BlueprintView()
        {
            Selection = new List<INWN2Blueprint>();
        }

        public List<INWN2Blueprint> Selection { get; private set; }
    }
}

namespace NWN2Toolset
{
    /// <summary>The toolset's main window; the last one made is App.</summary>
    public class NWN2ToolsetMainForm : Form, INWN2PluginHost
    {
        private readonly ToolStripMenuItem pluginsMenu = new ToolStripMenuItem("Plugins");

        public NWN2ToolsetMainForm(NWN2GameModule module)
        {
            Module = module;
            AreaContents = new NWN2AreaContentsView();
            BlueprintView = new NWN2BlueprintView();
            Text = "Toolset";
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(pluginsMenu);
            Controls.Add(menu);
            MainMenuStrip = menu;
            App = this;
        }

        public static NWN2ToolsetMainForm App { get; private set; }

        public NWN2GameModule Module { get; private set; }
        public NWN2AreaContentsView AreaContents { get; private set; }
        public NWN2BlueprintView BlueprintView { get; private set; }

        /// <summary>The viewer of the open area, or null when no area is open.</summary>
        public NWN2AreaViewer GetActiveViewer()
        {
            return AreaContents.AreaViewer;
        }

        /// <summary>Adds the plug-in's entry to the Plugins menu; choosing it raises its Activate.</summary>
        public MenuButtonItem GetMenuForPlugin(INWN2Plugin plugin)
        {
            MenuButtonItem item = new MenuButtonItem(plugin.MenuName);
            ToolStripMenuItem entry = new ToolStripMenuItem(plugin.MenuName);
            entry.Click += delegate { item.PerformActivate(); };
            pluginsMenu.DropDownItems.Add(entry);
            return item;
        }
    }
}
