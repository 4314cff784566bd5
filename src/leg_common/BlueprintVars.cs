/*
 * Reads, writes and removes the script variables of a creature or placeable blueprint.
 * GetVariables picks the blueprint's variable table from the kind string, and each public method
 * hands that table to the matching ModAreaVars helper, so lookup and removal rules live in one
 * place.
 */
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;

namespace leg_common
{
    /// <summary>
    /// A blueprint's variables; the kind, "NPC" or "Placeable", says which class the blueprint is.
    /// </summary>
    public static class BlueprintVars
    {
        public static string GetBluePrintVariable(INWN2Blueprint bBlueprint, string sName, string sType, string sKind)
        {
            return ModAreaVars.GetVariable(GetVariables(bBlueprint, sKind), sName, sType);
        }

        public static void UpdateBluePrintVariable(INWN2Blueprint bBlueprint, string sName, string sType, string sValue, string sKind)
        {
            ModAreaVars.UpdateVariable(GetVariables(bBlueprint, sKind), sName, sType, sValue);
        }

        public static void RemoveBluePrintVariable(INWN2Blueprint bBlueprint, string sName, string sType, string sKind)
        {
            ModAreaVars.RemoveVariable(GetVariables(bBlueprint, sKind), sName, sType);
        }

        /// <summary>
        /// The kind comparison is exact and case-sensitive, so only "NPC" selects a creature.
        /// "Placeable", "npc", null or any other text casts to a placeable blueprint, and an
        /// InvalidCastException follows if the object is not one.
        /// </summary>
        private static NWN2ScriptVarTable GetVariables(INWN2Blueprint bBlueprint, string sKind)
        {
            if (sKind == "NPC")
            {
                return ((NWN2CreatureBlueprint)bBlueprint).Variables;
            }
            return ((NWN2PlaceableBlueprint)bBlueprint).Variables;
        }
    }
}
