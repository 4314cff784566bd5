// Stand-in for the toolset's game data (NWN2Toolset.NWN2.Data and below): a module and a campaign
// on real directories, their scripts, areas, blueprints, instances and templates, each object
// keeping its own typed script variables. Only what the plug-in calls, plus what a host needs to
// fill them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.ModuleProperties;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.TypedCollections;
using NWN2Toolset.NWN2.IO;
using OEIShared.IO;
using OEIShared.Utils;

namespace NWN2Toolset.NWN2.IO
{
    /// <summary>The resources of a module or campaign, as files in one directory.</summary>
    public class DirectoryRepository
    {
        public DirectoryRepository(string directoryName)
        {
            Directory.CreateDirectory(directoryName);
            DirectoryName = directoryName;
        }

        public string DirectoryName { get; private set; }

        /// <summary>The entry of a resource by name and type, whether or not its file exists yet.</summary>
        public IResourceEntry GetResource(OEIResRef resRef, ushort type)
        {
            return new FileResourceEntry(resRef, Path.Combine(DirectoryName, resRef.Value + "." + BWResourceTypes.GetExtension(type)));
        }

        /// <summary>Makes the resource's file (empty) unless it is there already.</summary>
        public IResourceEntry CreateResource(OEIResRef resRef, ushort type)
        {
            FileResourceEntry entry = (FileResourceEntry)GetResource(resRef, type);
            if (!File.Exists(entry.FileName))
            {
                File.WriteAllText(entry.FileName, "");
            }
            return entry;
        }
    }

    public class FileResourceEntry : IResourceEntry
    {
        public FileResourceEntry(OEIResRef resRef, string fileName)
        {
            ResRef = resRef;
            FileName = fileName;
        }

        public OEIResRef ResRef { get; private set; }

        public string FileName { get; private set; }

        public override string ToString()
        {
            return ResRef.Value;
        }
    }
}

namespace NWN2Toolset.NWN2.Data
{
    /// <summary>A typed script variable: Type is "Integer" or "String".</summary>
    public class NWN2ScriptVariable
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
    }

    public class NWN2ScriptVarTable : List<NWN2ScriptVariable>
    {
    }

    public class NWN2GameScript
    {
        public NWN2GameScript(IResourceEntry resource)
        {
            Resource = resource;
        }

        public IResourceEntry Resource { get; private set; }

        public string Name
        {
            get { return Resource.ResRef.Value; }
        }
    }

    public class NWN2GameArea
    {
        public NWN2GameArea()
        {
            Tag = "";
        }

        public string Tag { get; set; }
    }

    public class NWN2GameModule
    {
        public NWN2GameModule(string directoryName)
        {
            Repository = new DirectoryRepository(directoryName);
            ModuleInfo = new NWN2ModuleInformation();
            Scripts = new List<NWN2GameScript>();
            Blueprints = new NWN2BlueprintCollection();
        }

        public DirectoryRepository Repository { get; private set; }
        public NWN2ModuleInformation ModuleInfo { get; private set; }
        public List<NWN2GameScript> Scripts { get; private set; }
        public NWN2BlueprintCollection Blueprints { get; private set; }
    }
}

namespace NWN2Toolset.NWN2.Data.ModuleProperties
{
    public class NWN2ModuleInformation
    {
        public NWN2ModuleInformation()
        {
            Tag = "";
            Variables = new NWN2Toolset.NWN2.Data.NWN2ScriptVarTable();
        }

        public string Tag { get; set; }
        public NWN2Toolset.NWN2.Data.NWN2ScriptVarTable Variables { get; private set; }
    }
}

namespace NWN2Toolset.NWN2.Data.Campaign
{
    public class NWN2Campaign
    {
        public NWN2Campaign()
        {
            Scripts = new List<NWN2Toolset.NWN2.Data.NWN2GameScript>();
            Blueprints = new NWN2BlueprintCollection();
        }

        /// <summary>Null until the campaign is given a directory.</summary>
        public DirectoryRepository Repository { get; set; }
        public List<NWN2Toolset.NWN2.Data.NWN2GameScript> Scripts { get; private set; }
        public NWN2BlueprintCollection Blueprints { get; private set; }
    }

    public class NWN2CampaignManager
    {
        private static readonly NWN2CampaignManager instance = new NWN2CampaignManager();

        public static NWN2CampaignManager Instance
        {
            get { return instance; }
        }

        /// <summary>Null when no campaign is open.</summary>
        public NWN2Campaign ActiveCampaign { get; set; }
    }
}

namespace NWN2Toolset.NWN2.Data.TypedCollections
{
    public class NWN2BlueprintCollection : CollectionBase
    {
        public void Add(INWN2Blueprint blueprint)
        {
            List.Add(blueprint);
        }
    }
}

namespace NWN2Toolset.NWN2.Data.Templates
{
    public enum NWN2ObjectType { Item, Creature, Placeable }

    public class NWN2ItemTemplate
    {
        public NWN2ItemTemplate()
        {
            LocalizedName = new OEIExoLocString();
        }

        public OEIExoLocString LocalizedName { get; set; }
    }

    public class NWN2CreatureTemplate
    {
        public NWN2CreatureTemplate()
        {
            Variables = new NWN2Toolset.NWN2.Data.NWN2ScriptVarTable();
        }

        public NWN2Toolset.NWN2.Data.NWN2ScriptVarTable Variables { get; private set; }
        public IResourceEntry OnSpawnIn { get; set; }
        public IResourceEntry OnDeath { get; set; }
    }

    public class NWN2PlaceableTemplate
    {
        public NWN2PlaceableTemplate()
        {
            Variables = new NWN2Toolset.NWN2.Data.NWN2ScriptVarTable();
            LocalizedName = new OEIExoLocString();
            LocalizedDescription = new OEIExoLocString();
            Tag = "";
        }

        public NWN2Toolset.NWN2.Data.NWN2ScriptVarTable Variables { get; private set; }
        public OEIExoLocString LocalizedName { get; set; }
        public OEIExoLocString LocalizedDescription { get; set; }
        public string Tag { get; set; }
        public bool HasInventory { get; set; }
        public bool Usable { get; set; }
        public IResourceEntry OnOpen { get; set; }
        public IResourceEntry OnUsed { get; set; }
        public IResourceEntry OnDeath { get; set; }
    }

    public class NWN2WaypointTemplate
    {
        public NWN2WaypointTemplate()
        {
            Variables = new NWN2Toolset.NWN2.Data.NWN2ScriptVarTable();
        }

        public NWN2Toolset.NWN2.Data.NWN2ScriptVarTable Variables { get; private set; }
    }
}

namespace NWN2Toolset.NWN2.Data.Blueprints
{
    public interface INWN2Blueprint
    {
        OEIResRef ResourceName { get; }
        NWN2ObjectType ObjectType { get; }
    }

    public class NWN2ItemBlueprint : NWN2ItemTemplate, INWN2Blueprint
    {
        public NWN2ItemBlueprint()
        {
            ResourceName = new OEIResRef("");
        }

        public OEIResRef ResourceName { get; set; }

        public NWN2ObjectType ObjectType
        {
            get { return NWN2ObjectType.Item; }
        }
    }

    public class NWN2CreatureBlueprint : NWN2CreatureTemplate, INWN2Blueprint
    {
        public NWN2CreatureBlueprint()
        {
            ResourceName = new OEIResRef("");
        }

        public OEIResRef ResourceName { get; set; }

        public NWN2ObjectType ObjectType
        {
            get { return NWN2ObjectType.Creature; }
        }
    }

    public class NWN2PlaceableBlueprint : NWN2PlaceableTemplate, INWN2Blueprint
    {
        public NWN2PlaceableBlueprint()
        {
            ResourceName = new OEIResRef("");
        }

        public OEIResRef ResourceName { get; set; }

        public NWN2ObjectType ObjectType
        {
            get { return NWN2ObjectType.Placeable; }
        }
    }

    /// <summary>
    /// The blueprints of the three sources: its own global ones, the open module's and the active
    /// campaign's.
    /// </summary>
    public static class NWN2GlobalBlueprintManager
    {
        private static readonly NWN2BlueprintCollection global = new NWN2BlueprintCollection();

        public static NWN2BlueprintCollection GlobalBlueprints
        {
            get { return global; }
        }

        public static CollectionBase GetBlueprintsOfType(NWN2ObjectType type)
        {
            return GetBlueprintsOfType(type, true, true, true);
        }

        public static CollectionBase GetBlueprintsOfType(NWN2ObjectType type, bool bGlobal, bool bModule, bool bCampaign)
        {
            NWN2BlueprintCollection found = new NWN2BlueprintCollection();
            NWN2Campaign campaign = NWN2CampaignManager.Instance.ActiveCampaign;
            NWN2Toolset.NWN2.Data.NWN2GameModule module = NWN2ToolsetMainForm.App == null ? null : NWN2ToolsetMainForm.App.Module;
            AddOfType(found, bGlobal ? global : null, type);
            AddOfType(found, bModule && module != null ? module.Blueprints : null, type);
            AddOfType(found, bCampaign && campaign != null ? campaign.Blueprints : null, type);
            return found;
        }

        private static void AddOfType(NWN2BlueprintCollection found, NWN2BlueprintCollection source, NWN2ObjectType type)
        {
            if (source == null)
            {
                return;
            }
            foreach (INWN2Blueprint blueprint in source)
            {
                if (blueprint.ObjectType == type)
                {
                    found.Add(blueprint);
                }
            }
        }
    }
}

namespace NWN2Toolset.NWN2.Data.Instances
{
    public interface INWN2Instance
    {
    }

    public class NWN2WaypointInstance : NWN2WaypointTemplate, INWN2Instance
    {
    }

    public class NWN2PlaceableInstance : NWN2PlaceableTemplate, INWN2Instance
    {
    }
}
