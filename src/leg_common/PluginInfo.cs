using System;
using System.Reflection;

namespace leg_common
{
    /// <summary>The plug-in's name and version, from its assembly.</summary>
    public static class PluginInfo
    {
        public static string GetPluginName()
        {
            return ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(typeof(PluginInfo).Assembly, typeof(AssemblyTitleAttribute))).Title;
        }

        /// <summary>Major and minor version, such as "1.7".</summary>
        public static string GetPluginVersionMajMin()
        {
            Version version = typeof(PluginInfo).Assembly.GetName().Version;
            return version.Major + "." + version.Minor;
        }
    }
}
