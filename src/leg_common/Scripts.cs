using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.IO;
using OEIShared.IO;
using OEIShared.Utils;

namespace leg_common
{
    /// <summary>The creature events that SetLegendsCreatureScript hooks.</summary>
    public enum EventType
    {
        OnSpawn,
        OnDeath
    }

    /// <summary>
    /// Scripts of the module, or of the active campaign when leg_master.ini sets CAMPAIGNLEVEL to
    /// TRUE.
    /// </summary>
    public static class Scripts
    {
        /// <summary>The listed script of that name, else one made from its resource.</summary>
        public static NWN2GameScript GetGameScript(string sName)
        {
            NWN2GameScript script = GetScripts().Find(s => s.Name == sName);
            return script ?? new NWN2GameScript(GetScriptResource(sName));
        }

        public static bool ScriptExistsInPallete(string sName)
        {
            return GetScripts().Exists(s => s.Name == sName);
        }

        public static IResourceEntry GetScriptResource(string sName)
        {
            return GetRepository().GetResource(new OEIResRef(sName), BWResourceTypes.GetResourceType("nss"));
        }

        /// <summary>
        /// Writes a script named lg_&lt;suffix&gt;_&lt;current script&gt; (32 characters at most)
        /// that runs the current script and then sScript, lists it and returns its name; "" when it
        /// could not be written.
        /// </summary>
        public static string CreateLegendsScript(IResourceEntry eCurrent, string sScript, string sSuffix)
        {
            string sName = "lg_" + sSuffix + "_" + eCurrent.ToString();
            if (sName.Length > 32)
            {
                sName = sName.Substring(0, 32);
            }
            try
            {
                IResourceEntry eNew = GetRepository().CreateResource(new OEIResRef(sName), BWResourceTypes.GetResourceType("nss"));
                File.WriteAllText(((FileResourceEntry)eNew).FileName,
                    "// Made by the Legends Loot Plugin: runs " + eCurrent + ", then " + sScript + ".\r\n" +
                    "void main()\r\n{\r\n" +
                    "    ExecuteScript(\"" + eCurrent + "\", OBJECT_SELF);\r\n" +
                    "    ExecuteScript(\"" + sScript + "\", OBJECT_SELF);\r\n}\r\n");
                if (!ScriptExistsInPallete(sName))
                {
                    GetScripts().Add(new NWN2GameScript(eNew));
                }
            }
            catch (IOException ex)
            {
                MessageBox.Show("The script " + sName + " could not be written: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            return sName;
        }

        /// <summary>
        /// Hooks sScript to a creature event: an empty event gets it, one whose name holds
        /// lg_&lt;suffix&gt; or sScript stays, and any other is wrapped by CreateLegendsScript.
        /// </summary>
        public static void SetLegendsCreatureScript(NWN2CreatureBlueprint myCreature, EventType eEvent, string sScript, string sSuffix)
        {
            IResourceEntry eCurrent = eEvent == EventType.OnSpawn ? myCreature.OnSpawnIn : myCreature.OnDeath;
            string sCurrent = eCurrent == null ? "" : eCurrent.ToString();
            IResourceEntry eResult;
            if (sCurrent == "")
            {
                eResult = GetScriptResource(sScript);
            }
            else if (!Regex.Match(sCurrent, "lg_" + sSuffix).Success && !Regex.Match(sCurrent, sScript).Success)
            {
                string sNew = CreateLegendsScript(eCurrent, sScript, sSuffix);
                if (sNew == "")
                {
                    return;
                }
                eResult = GetScriptResource(sNew);
            }
            else
            {
                return;
            }
            if (eEvent == EventType.OnSpawn)
            {
                myCreature.OnSpawnIn = eResult;
            }
            else
            {
                myCreature.OnDeath = eResult;
            }
        }

        private static bool IsCampaignLevel()
        {
            return new MasterConfig().CampaignLevel == "TRUE";
        }

        private static List<NWN2GameScript> GetScripts()
        {
            return IsCampaignLevel() ? NWN2CampaignManager.Instance.ActiveCampaign.Scripts : NWN2ToolsetMainForm.App.Module.Scripts;
        }

        private static DirectoryRepository GetRepository()
        {
            return IsCampaignLevel() ? NWN2CampaignManager.Instance.ActiveCampaign.Repository : NWN2ToolsetMainForm.App.Module.Repository;
        }
    }
}
