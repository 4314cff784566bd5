using System;
using System.Collections.Generic;
using System.IO;
using NWN2Toolset;

namespace leg_common
{
    /// <summary>
    /// The settings shared by the Legends plug-ins, read from leg_master.ini in the open module's
    /// directory: KEY=VALUE lines DBSERVER, DBPORT, DBUSER, DBPASSWORD, DATABASE and CAMPAIGNLEVEL.
    /// A missing file or key leaves the property null.
    /// </summary>
    public class MasterConfig
    {
        public string DBServer;
        public string DBPort;
        public string DBUser;
        public string DBPassword;
        public string Database;
        public string CampaignLevel;

        public MasterConfig()
        {
            Dictionary<string, string> settings = ReadSettings(Path.Combine(NWN2ToolsetMainForm.App.Module.Repository.DirectoryName, "leg_master.ini"));
            settings.TryGetValue("DBSERVER", out DBServer);
            settings.TryGetValue("DBPORT", out DBPort);
            settings.TryGetValue("DBUSER", out DBUser);
            settings.TryGetValue("DBPASSWORD", out DBPassword);
            settings.TryGetValue("DATABASE", out Database);
            settings.TryGetValue("CAMPAIGNLEVEL", out CampaignLevel);
        }

        /// <summary>
        /// Reads KEY=VALUE lines; the value is everything after the first "=". A missing file gives
        /// no keys.
        /// </summary>
        internal static Dictionary<string, string> ReadSettings(string sFile)
        {
            Dictionary<string, string> settings = new Dictionary<string, string>();
            if (sFile != "" && File.Exists(sFile))
            {
                foreach (string sLine in File.ReadAllLines(sFile))
                {
                    int iEquals = sLine.IndexOf('=');
                    if (iEquals > 0)
                    {
                        settings[sLine.Substring(0, iEquals).Trim()] = sLine.Substring(iEquals + 1).Trim();
                    }
                }
            }
            return settings;
        }
    }
}
