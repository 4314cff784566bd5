using System;
using System.Collections.Generic;
using System.IO;
using NWN2Toolset;

namespace leg_common
{
    /// <summary>
    /// The loot settings that the Configuration dialog writes: leg_loot.ini in the open module's
    /// directory, else leg_loot_&lt;module tag&gt;.ini in the working directory. A missing file or
    /// key leaves the property null.
    /// </summary>
    public class LootConfig
    {
        public string Version;
        public string LootDBPrefix;
        public string ItemLevels;
        public string NoModTreasure;
        public string LootOnDeath;

        public LootConfig()
        {
            string sFile = Path.Combine(NWN2ToolsetMainForm.App.Module.Repository.DirectoryName, "leg_loot.ini");
            if (!File.Exists(sFile))
            {
                sFile = "leg_loot_" + ModuleInfo.GetModuleTag() + ".ini";
            }
            Dictionary<string, string> settings = MasterConfig.ReadSettings(sFile);
            settings.TryGetValue("VERSION", out Version);
            settings.TryGetValue("DBLOOTPREFIX", out LootDBPrefix);
            settings.TryGetValue("LOOTLEVELS", out ItemLevels);
            settings.TryGetValue("NOMODTREASURE", out NoModTreasure);
            settings.TryGetValue("LOOTONDEATH", out LootOnDeath);
        }
    }
}
