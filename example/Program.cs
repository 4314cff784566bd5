// The example host: does the toolset's part on the stand-ins of stubs/ and no more. It opens a
// module in the directory named first on the command line (made if missing, sample 2DA files
// copied in), fills it with blueprints, an area and a campaign, selects the blueprints and
// instances named after it, loads the plug-in through Loadup and shows the host's window with its
// Plugins menu. When that window closes it prints every object's variables and event scripts.
using System;
using System.IO;
using System.Windows.Forms;
using Legends_Loot_Plugin;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Views;
using OEIShared.Utils;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // With no arguments the host prints the usage line and returns before it creates or copies
        // anything.
        if (args.Length == 0)
        {
            Console.WriteLine("usage: ExampleHost MODULE_DIRECTORY [NAME ...]  (names select blueprints and instances: goblin01 chest01 wp_loot plc_chest)");
            return;
        }
        // The selection loop further down walks every argument, args[0] included, so a module
        // directory given as plain "chest01" would also select the chest blueprint.
        string moduleDir = Path.GetFullPath(args[0]);
        NWN2GameModule module = new NWN2GameModule(moduleDir);
        // Every .2da file in the data folder beside the executable is copied in once. Copies
        // already in the module directory are left as they are, so edits to them survive later
        // runs.
        foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), "*.2da"))
        {
            string copy = Path.Combine(moduleDir, Path.GetFileName(file));
            if (!File.Exists(copy))
            {
                File.Copy(file, copy);
            }
        }
        module.ModuleInfo.Tag = "LootDemo";
        NWN2Campaign campaign = new NWN2Campaign();
        // The campaign repository is a sibling directory named after the module, so C:\mods\demo
        // uses C:\mods\demo_campaign.
        campaign.Repository = new NWN2Toolset.NWN2.IO.DirectoryRepository(moduleDir + "_campaign");
        NWN2CampaignManager.Instance.ActiveCampaign = campaign;

        // Item blueprints are spread over three scopes: two global, two module and one campaign.
        // One module name contains quote characters.
        NWN2GlobalBlueprintManager.GlobalBlueprints.Add(Item("nw_wswls001", "Longsword"));
        NWN2GlobalBlueprintManager.GlobalBlueprints.Add(Item("nw_it_mpotion001", "Potion of Cure Light Wounds"));
        module.Blueprints.Add(Item("it_ring_power", "Ring of \"Power\""));
        module.Blueprints.Add(Item("it_goblin_ear", "Goblin Ear"));
        campaign.Blueprints.Add(Item("it_amulet_sun", "Amulet of the Sun"));

        NWN2CreatureBlueprint goblin = new NWN2CreatureBlueprint();
        goblin.ResourceName = new OEIResRef("goblin01");
        // The goblin's OnDeath starts as a script resource from the module repository, while its
        // OnSpawnIn is never set here. Either may show a different value in the final printout if
        // something changed it.
        goblin.OnDeath = module.Repository.GetResource(new OEIResRef("goblin_death"), BWResourceTypes.GetResourceType("nss"));
        NWN2PlaceableBlueprint chest = new NWN2PlaceableBlueprint();
        chest.ResourceName = new OEIResRef("chest01");

        NWN2GameArea area = new NWN2GameArea();
        area.Tag = "Town01";
        NWN2WaypointInstance waypoint = new NWN2WaypointInstance();
        NWN2PlaceableInstance placeable = new NWN2PlaceableInstance();
        placeable.Tag = "plc_chest";
        placeable.OnUsed = module.Repository.GetResource(new OEIResRef("chest_used"), BWResourceTypes.GetResourceType("nss"));

        // The area viewer must be attached before the loop below, because the waypoint and
        // placeable selections are added through it.
        NWN2ToolsetMainForm host = new NWN2ToolsetMainForm(module);
        host.AreaContents.AreaViewer = new NWN2AreaViewer(area);
        // Names are compared exactly and case-sensitively. Unknown names are ignored, and a
        // repeated name adds the same object again.
        foreach (string name in args)
        {
            if (name == "goblin01") host.BlueprintView.Selection.Add(goblin);
            if (name == "chest01") host.BlueprintView.Selection.Add(chest);
            if (name == "wp_loot") host.AreaContents.AreaViewer.SelectedInstances.Add(waypoint);
            if (name == "plc_chest") host.AreaContents.AreaViewer.SelectedInstances.Add(placeable);
        }

        // The plug-in gets Load then Startup before the window runs. Shutdown and Unload are
        // called only after Application.Run returns, when the window has closed.
        Loadup plugin = new Loadup();
        plugin.Load(host);
        plugin.Startup(host);
        Application.Run(host);
        plugin.Shutdown(host);
        plugin.Unload(host);

        // This printing comes after Unload, so it shows whatever the objects hold once the plug-in
        // is finished.
        Print("module " + module.ModuleInfo.Tag, module.ModuleInfo.Variables);
        Print("creature blueprint goblin01", goblin.Variables, "OnSpawnIn", goblin.OnSpawnIn, "OnDeath", goblin.OnDeath);
        Print("placeable blueprint chest01", chest.Variables, "OnOpen", chest.OnOpen, "OnUsed", chest.OnUsed, "OnDeath", chest.OnDeath);
        Print("waypoint instance wp_loot", waypoint.Variables);
        Print("placeable instance " + placeable.Tag + " \"" + placeable.LocalizedName + "\"", placeable.Variables, "OnOpen", placeable.OnOpen, "OnUsed", placeable.OnUsed, "OnDeath", placeable.OnDeath);
    }

    /// <summary>
    /// Builds an item blueprint from a resref and a display name, stored for the current language
    /// with the male gender form.
    /// </summary>
    static NWN2ItemBlueprint Item(string resRef, string name)
    {
        NWN2ItemBlueprint item = new NWN2ItemBlueprint();
        item.ResourceName = new OEIResRef(resRef);
        item.LocalizedName.SetString(name, BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
        return item;
    }

    /// <summary>
    /// The scripts argument holds label and value pairs, so ("OnOpen", x) prints "  OnOpen = x".
    /// The script lines come before the variable lines.
    /// </summary>
    static void Print(string title, NWN2ScriptVarTable variables, params object[] scripts)
    {
        Console.WriteLine(title);
        for (int i = 0; i < scripts.Length; i += 2)
        {
            Console.WriteLine("  " + scripts[i] + " = " + scripts[i + 1]);
        }
        foreach (NWN2ScriptVariable variable in variables)
        {
            // Each variable prints as name, type in parentheses, then value.
            Console.WriteLine("  " + variable.Name + " (" + variable.Type + ") = " + variable.Value);
        }
    }
}
