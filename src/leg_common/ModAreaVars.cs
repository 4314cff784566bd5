using System;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.ModuleProperties;

namespace leg_common
{
    /// <summary>
    /// The module's variables, and the variable rules that BlueprintVars and InstanceVars share: a
    /// variable is found by name and type ("Integer" or "String"), a missing one reads as "", and
    /// writing "" removes it.
    /// </summary>
    public static class ModAreaVars
    {
        public static void UpdateModuleVariable(NWN2ModuleInformation moduleInfo, string sName, string sType, string sValue)
        {
            UpdateVariable(moduleInfo.Variables, sName, sType, sValue);
        }

        internal static string GetVariable(NWN2ScriptVarTable variables, string sName, string sType)
        {
            NWN2ScriptVariable variable = variables.Find(v => v.Name == sName && v.Type == sType);
            return variable == null ? "" : variable.Value;
        }

        internal static void UpdateVariable(NWN2ScriptVarTable variables, string sName, string sType, string sValue)
        {
            RemoveVariable(variables, sName, sType);
            if (!String.IsNullOrEmpty(sValue))
            {
                variables.Add(new NWN2ScriptVariable { Name = sName, Type = sType, Value = sValue });
            }
        }

        internal static void RemoveVariable(NWN2ScriptVarTable variables, string sName, string sType)
        {
            variables.RemoveAll(v => v.Name == sName && v.Type == sType);
        }
    }
}
