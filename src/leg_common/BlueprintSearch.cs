/*
 * Looks up an item blueprint by resource name, searching only the global, module and campaign
 * blueprint sources that the caller switches on.
 */
using System;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;

namespace leg_common
{
    public static class BlueprintSearch
    {
        /// <summary>The first item blueprint with that resref in the sources asked for, else null.</summary>
        public static NWN2ItemBlueprint FindItemBlueprintByResRef(string sResRef, bool bGlobal, bool bModule, bool bCampaign)
        {
            foreach (NWN2ItemBlueprint myItemBlueprint in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item, bGlobal, bModule, bCampaign))
            {
                // The comparison ignores case and culture, so "Sword01" matches a blueprint whose
                // resource name is "sword01".
                if (String.Equals(myItemBlueprint.ResourceName.ToString(), sResRef, StringComparison.OrdinalIgnoreCase))
                {
                    return myItemBlueprint;
                }
            }
            return null;
        }
    }
}
