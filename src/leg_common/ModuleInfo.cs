/*
 * Reads the tag of the module currently open in the toolset.
 */
using NWN2Toolset;

namespace leg_common
{
    public static class ModuleInfo
    {
        /// <summary>The open module's tag.</summary>
        public static string GetModuleTag()
        {
            return NWN2ToolsetMainForm.App.Module.ModuleInfo.Tag;
        }
    }
}
