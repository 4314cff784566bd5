/*
 * Reads, writes and removes the script variables of a waypoint or placeable instance. GetVariables
 * picks the instance's variable table from the kind string, and each public method passes that
 * table on to the shared ModAreaVars helpers.
 */
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Instances;

namespace leg_common
{
    /// <summary>
    /// An instance's variables; the kind, "WP" or "Placeable", says which class the instance is.
    /// </summary>
    public static class InstanceVars
    {
        public static string GetInstanceVariable(INWN2Instance iInstance, string sName, string sType, string sKind)
        {
            return ModAreaVars.GetVariable(GetVariables(iInstance, sKind), sName, sType);
        }

        public static void UpdateInstanceVariable(INWN2Instance iInstance, string sName, string sType, string sValue, string sKind)
        {
            ModAreaVars.UpdateVariable(GetVariables(iInstance, sKind), sName, sType, sValue);
        }

        public static void RemoveInstanceVariable(INWN2Instance iInstance, string sName, string sType, string sKind)
        {
            ModAreaVars.RemoveVariable(GetVariables(iInstance, sKind), sName, sType);
        }

        /// <summary>
        /// Only the exact, case-sensitive "WP" selects a waypoint. Any other kind, such as
        /// "Placeable", "wp" or null, casts to a placeable instance and throws InvalidCastException
        /// when the object is not one.
        /// </summary>
        private static NWN2ScriptVarTable GetVariables(INWN2Instance iInstance, string sKind)
        {
            if (sKind == "WP")
            {
                return ((NWN2WaypointInstance)iInstance).Variables;
            }
            return ((NWN2PlaceableInstance)iInstance).Variables;
        }
    }
}
