/*
 * Edits the loot settings stored as LEG_LOOT_ variables on one waypoint or placeable instance
 * selected in the NWN2 toolset's area viewer. Load reads the instance's numbered keys into a grid
 * with one row per loot entry, tagged in cell 0 as Hard Item, Dynamic Item, Database Group or
 * Pre-Configured. The rows are edited through three input groups, the Add button, and a
 * double-click that pulls a row back into the inputs. These draw on item blueprint lists,
 * 2DA-backed combo boxes and a MySQL table of group codes. Finish removes the old keys, writes the
 * grid back as keys numbered from 1 to the row count, and for a placeable sets its OnOpen script.
 * The grid is the only working copy, and nothing reaches the instance until Finish runs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.TypedCollections;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.ModuleProperties;
using NWN2Toolset.NWN2.IO;
using NWN2Toolset.NWN2.Views;
using OEIShared.Utils;
using OEIShared.IO.TwoDA;
using OEIShared.IO;
using System.Text.RegularExpressions;
using System.Data;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;
using leg_common;

namespace Legends_Loot_Plugin
{
  public partial class Waypoint_Instance : Form
  {
    /// <summary>
    /// This holds "WP" or "Placeable", and it selects both which instance class is matched and
    /// whether the OnOpen script is attached.
    /// </summary>
    private string sBluePrintType;
    /// <summary>
    /// Supplies LootDBPrefix, which names the MySQL table that Load and Add query: the prefix
    /// followed by "_items".
    /// </summary>
    LootConfig myConfig = new LootConfig();
    /// <summary>
    /// Supplies ConString for every MySqlConnection this form opens. Each query opens and closes
    /// its own connection.
    /// </summary>
    SQLConnect mysConnect = new SQLConnect();

    /// <summary>
    /// This is a placeholder until Load stores the viewed area. Finish reads its Tag only when a
    /// new loot ID has to be made.
    /// </summary>
    NWN2GameArea myArea = new NWN2GameArea();
    /// <summary>
    /// Holds the matched selected instance, which is passed to every InstanceVars call together
    /// with sBluePrintType. It is null until Load's loop runs, and inside that loop it briefly
    /// holds a fresh probe object before the match is found.
    /// </summary>
    INWN2Instance myBluePrint;
    /// <summary>
    /// Typed copies of myBluePrint for members the base interface lacks. Both are placeholders
    /// until Load replaces the one matching sBluePrintType, and Finish uses only that one.
    /// </summary>
    NWN2WaypointInstance myWPInstanceBluePrint = new NWN2WaypointInstance();
    NWN2PlaceableInstance myPlaceableInstanceBluePrint = new NWN2PlaceableInstance();

    /// <summary>
    /// Holds the display names and resrefs of the blueprints offered in comboBoxHardItemItems. Both
    /// lists are filled in the same loop, so the name and the resref at one index come from one
    /// blueprint. Both lists are cleared together whenever the item source radio changes. Two
    /// blueprints with the same display name give two entries.
    /// </summary>
    private List<string> sListHardItemItemName = new List<string>();
    private List<string> sListHardItemItemResRef = new List<string>();
    /// <summary>
    /// Holds the same name and resref pairing for comboBoxHardItemAlternateItems. It is kept
    /// separate so that the alternate list can come from a different blueprint set than the main
    /// list.
    /// </summary>
    private List<string> sListHardItemAltItemName = new List<string>();
    private List<string> sListHardItemAltItemResRef = new List<string>();
    /// <summary>
    /// Paired lists for the first parameter combo box, filled by whichever PropertyLists helper
    /// RequiredProps picks. Add passes them with the combo text to GetValueFromList to get the
    /// stored value. The double-click passes them with a stored value to GetListItemFromValue to
    /// get the shown text back.
    /// </summary>
    private List<string> myPar1List1 = new List<string>();
    private List<string> myPar1List2 = new List<string>();
    /// <summary>
    /// The same pair of lists, for the second parameter combo box.
    /// </summary>
    private List<string> myPar2List1 = new List<string>();
    private List<string> myPar2List2 = new List<string>();
    /// <summary>
    /// The same pair of lists, for the third parameter combo box, which only required property
    /// types 16 and 17 fill.
    /// </summary>
    private List<string> myPar3List1 = new List<string>();
    private List<string> myPar3List2 = new List<string>();


    /// <summary>
    /// Leaves sBluePrintType null, which matches none of the strings that Load and Finish switch
    /// on.
    /// </summary>
    public Waypoint_Instance()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Type must be "WP" or "Placeable", because Load and Finish switch on exactly these strings.
    /// </summary>
    public Waypoint_Instance(string Type)
    {
      InitializeComponent();
      this.sBluePrintType = Type;
    }
    /// <summary>
    /// Fills the parameter combo boxes and their paired lists for one required property type.
    /// iRequiredProp is comboBoxDynReqProp.SelectedIndex + 1, so the first entry in that box is
    /// case 1. The only caller clears the combos and all six lists before calling. A type with no
    /// case here, such as 25 or 31, fills nothing, and so do cases 33 and 34. Cases 13 and 14, 23
    /// and 24, and 26 and 27 share their fills.
    /// </summary>
    private void RequiredProps(int iRequiredProp, string sProp1, string sProp2, string sProp3)
    {
      switch (iRequiredProp)
      {
        case 1:
          // Add's switch on the same number reads back exactly the combos that each case fills
          // here. The two switches therefore have to change together, or a filled parameter is
          // never stored.
          PropertyLists.LightRanges(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.LightColors(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 2:
          PropertyLists.AlignmentGroup(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          break;
        case 3:
          PropertyLists.Attributes(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 4:
          PropertyLists.OneToTwenty(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          break;
        case 5:
          PropertyLists.AlignmentGroup(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 6:
          PropertyLists.ThreeDamageTypes(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 7:
          PropertyLists.RacialTypes(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 8:
          PropertyLists.OneToTwenty(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          break;
        case 9:
          PropertyLists.AlignmentGroup(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 10:
          PropertyLists.RacialTypes(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 11:
          PropertyLists.BonusHP(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          break;
        case 12:
          PropertyLists.Classes(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.ZeroToNine(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 13:
        case 14:
          PropertyLists.SaveVS(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 15:
          PropertyLists.DamageTypes(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 16:
          PropertyLists.AlignmentGroup(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.DamageTypes(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          // Only cases 16 and 17 fill the third combo, which is why only those two cases read
          // comboBoxDynPara3 in Add.
          PropertyLists.OneToTwenty(comboBoxDynPara3, ref myPar3List1, ref myPar3List2);
          break;
        case 17:
          PropertyLists.RacialTypes(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.DamageTypes(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          PropertyLists.OneToTwenty(comboBoxDynPara3, ref myPar3List1, ref myPar3List2);
          break;
        case 18:
          PropertyLists.OneToTwenty(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.DamageTypesFull(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 19:
          PropertyLists.OneToTwenty(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          break;
        case 20:
          PropertyLists.AlignmentGroup(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 21:
          PropertyLists.RacialTypes(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 22:
          PropertyLists.Alignments(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToTwenty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 23:
        case 24:
          PropertyLists.ThreeDamageTypes(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          break;
        case 26:
        case 27:
          PropertyLists.OneToTwenty(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          break;
        case 28:
          PropertyLists.Skills(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          PropertyLists.OneToFifty(comboBoxDynPara2, ref myPar2List1, ref myPar2List2);
          break;
        case 29:
          PropertyLists.OneToTwenty(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          break;
        case 30:
          PropertyLists.SpellResistance(comboBoxDynPara1, ref myPar1List1, ref myPar1List2);
          break;
        case 32:
          // Unlike the other cases, this one replaces myPar1List1 with the list that
          // Populate2DAComboBox returns for the LABEL column of the spells 2DA. It does not fill a
          // pair through a PropertyLists helper.
          myPar1List1 = ComboBoxes.Populate2DAComboBox(comboBoxDynPara1, "spells", "LABEL");
          ComboBoxes.RemoveDupesComboBox(comboBoxDynPara2);
          break;
        case 33:
          break;
        case 34:
          break;
      }
      // Setting Text after the fill lets a caller preselect values. The empty strings passed by
      // the caller leave the combos blank.
      comboBoxDynPara1.Text = sProp1;
      comboBoxDynPara2.Text = sProp2;
      comboBoxDynPara3.Text = sProp3;
    }
    /// <summary>
    /// Resets every input in the three groups to its default: empty text and no selection,
    /// Identified boxes checked, other boxes unchecked, and area level as the loot level. Load
    /// calls it first, Add calls it after each row, and the double-click calls it before copying a
    /// row in. The parameter combos keep their items, and only their selection is cleared.
    /// </summary>
    private void CleanUpForm()
    {
      comboBoxHardItemItems.SelectedIndex = -1;
      comboBoxHardItemAlternateItems.SelectedIndex = -1;
      textBoxHardItemMinQty.Text = "";
      textBoxHardItemMaxQty.Text = "";
      textBoxHardItemChance.Text = "";
      textBoxHardItemAltChance.Text = "";
      // Identified defaults to checked in all three groups, so a row added without touching it
      // stores "1" in cell 16.
      checkBoxHardItemIdentified.Checked = true;
      checkBoxHardItemUniqueItem.Checked = false;
      comboBoxDynBaseType.SelectedIndex = -1;
      comboBoxDynItemGroup.SelectedIndex = -1;
      // Moving to index -1 can raise comboBoxDynReqProp_SelectedIndexChanged. That handler acts
      // only when the index plus one is above zero, so the parameter lists are not rebuilt here.
      comboBoxDynReqProp.SelectedIndex = -1;
      comboBoxDynPara1.SelectedIndex = -1;
      comboBoxDynPara2.SelectedIndex = -1;
      comboBoxDynPara3.SelectedIndex = -1;
      textBoxDynMaxQty.Text = "";
      textBoxDynMinQty.Text = "";
      textBoxDynItemLevel.Text = "";
      textBoxDynChance.Text = "";
      textBoxDynNameLen.Text = "";
      textBoxDynPropCount.Text = "";
      textBoxDynQtyMult.Text = "";
      // Checking this radio runs radioButtonDynAreaLevel_CheckedChanged, which disables and
      // empties the item level box.
      radioButtonDynAreaLevel.Checked = true;
      radioButtonDynCRLevel.Checked = false;
      radioButtonDynPCLevel.Checked = false;
      radioButtonDynSpecificLevel.Checked = false;
      checkBoxDynAllowDupes.Checked = false;
      checkBoxDynCountReqProp.Checked = false;
      checkBoxDynIdentified.Checked = true;
      checkBoxDynMaxItemLevel.Checked = false;
      checkBoxDynMultExemptOver.Checked = false;
      comboBoxDBGroup.SelectedIndex = -1;
      comboBoxDBGroup.Text = "";
      textBoxDBGroupMin.Text = "";
      textBoxDBGroupMax.Text = "";
      textBoxDBGroupChance.Text = "";
      textBoxDBGroupTableQty.Text = "";
      checkBoxDBGroupIdentified.Checked = true;
    }
    /// <summary>
    /// Binds the dialog to the first selected instance in the area viewer whose type exactly
    /// matches sBluePrintType and loads its loot entries into the grid. Without a match it shows
    /// an error and closes.
    /// </summary>
    private void Waypoint_Instance_Load(object sender, EventArgs e)
    {
      // Clearing first puts the inputs in their defaults before any lists are filled.
      CleanUpForm();
      if (NWN2ToolsetMainForm.App.GetActiveViewer() == null)
      {
        MessageBox.Show("You must Load an Area first.", "Error 1: No Area", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.Hide();
        Close();
        return;
      }
      // The active viewer may be some other kind of view. The as-cast then gives null, and the
      // code falls through to the no-instance message at the end.
      NWN2AreaViewer nwn2AreaViewer = NWN2ToolsetMainForm.App.GetActiveViewer() as NWN2AreaViewer;
      if (nwn2AreaViewer != null)
      {
        // The area is kept because its tag becomes part of a new loot ID in Finish.
        myArea = nwn2AreaViewer.Area;
        if (myArea != null)
        {
          // Walks the current selection in order. Reset places the enumerator before the first
          // element, so MoveNext starts at the first selected instance.
          IEnumerator myEnum = NWN2ToolsetMainForm.App.AreaContents.AreaViewer.SelectedInstances.GetEnumerator();
          myEnum.Reset();
          while (myEnum.MoveNext())
          {
            switch (sBluePrintType)
            {
              case "WP":
                myBluePrint = new NWN2WaypointInstance();
                break;
              case "Placeable":
                myBluePrint = new NWN2PlaceableInstance();
                break;
            }
            // This is an exact runtime type comparison, and the freshly created instance only
            // serves as the type probe. The first selected instance of the right type is used, and
            // any others in the selection are skipped.
            if (myEnum.Current.GetType() == myBluePrint.GetType())
            {
              // The cast replaces the probe with the selected instance itself, so the InstanceVars
              // calls below read, and Finish later writes, that instance. The window title tells
              // the user which kind was found.
              switch (sBluePrintType)
              {
                case "WP":
                  myBluePrint = (NWN2WaypointInstance)myEnum.Current;
                  this.Text = "Waypoint Instance";
                  break;
                case "Placeable":
                  myBluePrint = (NWN2PlaceableInstance)myEnum.Current;
                  this.Text = "Placeable Instance";
                  break;
              }
              if (myBluePrint != null)
              {
                // The Hard Item group starts visible, and the other two groups start hidden.
                groupBoxHardItem.Show();
                groupBoxDynamicItem.Hide();
                groupBoxDatabaseGroup.Hide();
                // Both item combo boxes start with the full blueprint set, using the same true,
                // true, true flags that the two All source radios pass. Each name is stored at the
                // same index as its resref in the paired lists.
                CollectionBase itemBlueprints = NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, true, true, true);
                {
                  foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint in itemBlueprints)
                  {
                    string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
                    string sResRef = myItemBlueprint.ResourceName.ToString();
                    comboBoxHardItemItems.Items.Add(sName);
                    sListHardItemItemName.Add(sName);
                    sListHardItemItemResRef.Add(sResRef);
                    comboBoxHardItemAlternateItems.Items.Add(sName);
                    sListHardItemAltItemName.Add(sName);
                    sListHardItemAltItemResRef.Add(sResRef);
                  }
                }
                // Both calls target the same base type combo box, each with the RESREF column of a
                // different 2DA.
                ComboBoxes.Populate2DAComboBox(comboBoxDynBaseType, "leg_loot_groupmember", "RESREF");
                ComboBoxes.Populate2DAComboBox(comboBoxDynBaseType, "leg_loot_armor", "RESREF");
                try
                {
                  // GROUP BY TableID gives one row per group, and the first column of each row
                  // goes into the group combo. A MySqlException shows its number and message, and
                  // loading then continues with whatever the combo holds.
                  string qString = "SELECT * FROM `" + myConfig.LootDBPrefix + "_items` GROUP BY `TableID` ORDER BY `TableID`, `ItemID`";
                  MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                  MySqlCommand myCommand = new MySqlCommand(qString, myConnection);
                  myConnection.Open();
                  MySqlDataReader dbReader = myCommand.ExecuteReader();
                  while (dbReader.Read())
                  {
                    string sGroupCode = dbReader.GetString(0);
                    comboBoxDBGroup.Items.Add(sGroupCode);
                  }
                  dbReader.Close();
                  myConnection.Close();
                }
                catch (MySqlException ex)
                {
                  System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Only these four columns are resized and centred here. The other columns keep the
                // width they already have.
                dataGridViewItems.Columns["ItemType"].Width = 50;
                dataGridViewItems.Columns["MinQty"].Width = 50;
                dataGridViewItems.Columns["MinQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridViewItems.Columns["MinQty"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridViewItems.Columns["MaxQty"].Width = 50;
                dataGridViewItems.Columns["MaxQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridViewItems.Columns["MaxQty"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridViewItems.Columns["Chance"].Width = 50;
                dataGridViewItems.Columns["Chance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridViewItems.Columns["Chance"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Reads the three behaviour flags. For each flag, both "" and "0" count as off.
                string sFound1 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_PerPlayer", "Integer", sBluePrintType);
                string sFound2 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_LootOncePerReset", "Integer", sBluePrintType);
                string sFound3 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_LootOnceOnly", "Integer", sBluePrintType);
                // LootOnceOnly takes precedence over LootOncePerReset, and with neither set the
                // per-respawn choice is checked. For example, PerReset 1 with OnceOnly 0 checks
                // radioButtonOncePerReset.
                if((sFound3 != "") && (sFound3 != "0"))
                {
                  radioButtonOnceOnlyEver.Checked = true;
                }
                else if ((sFound2 != "") && (sFound2 != "0"))
                {
                  radioButtonOncePerReset.Checked = true;
                }
                else
                {
                  radioButtonOncePerRespawn.Checked = true;
                }
                // The per-player flag is a second, separate choice. A non-zero value checks the
                // per-player radio, and anything else checks the one-player-only radio.
                if ((sFound1 != "") && (sFound1 != "0"))
                {
                  radioButtonOncePerPlayer.Checked = true;
                }
                else
                {
                  radioButtonOncePerSpawnOnePlayer.Checked = true;
                }
                // LEG_LOOT_Count is the number of numbered entries, and each entry i has keys
                // ending in _i. A non-numeric count makes Convert.ToInt32 throw FormatException.
                string sCount = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Count", "Integer", sBluePrintType);
                if (sCount != "")
                {
                  int iCount = Convert.ToInt32(sCount);
                  // For each index the kinds are tried in a fixed order: HardItem, then TableCode,
                  // then BaseType or RandomBase, then PreCon. The first kind present decides the
                  // row's kind. An index with none of them adds no row, so after Finish renumbers
                  // the entries, later entries move down by one.
                  for (int i = 1; i <= iCount; ++i)
                  {
                    string sFound = "";
                    string sFound1a = "";
                    string sFound2a = "";
                    string sFound4a = "";
                    sFound = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_HardItem_" + i.ToString(), "String", sBluePrintType);
                    if (sFound != "")
                    {
                      sFound1a = "Hard Item";
                      // The resref must resolve to a blueprint. Otherwise the whole dialog closes,
                      // and the instance is unchanged because nothing has been written yet.
                      NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint = BlueprintSearch.FindItemBlueprintByResRef(sFound, true, true, true);
                      if (myItemBlueprint != null)
                      {
                        string myQty2 = "";
                        string myName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
                        string myQty1 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_MinQty_" + i.ToString(), "Integer", sBluePrintType);
                        // A Hard Item without a MinQty key shows "2DA" for both quantities, and
                        // its MaxQty key is not read in that case.
                        if (myQty1 == "")
                        {
                          myQty1 = "2DA";
                          myQty2 = "2DA";
                        }
                        else
                        {
                          myQty2 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_MaxQty_" + i.ToString(), "Integer", sBluePrintType);
                        }
                        string myUChance = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Chance_" + i.ToString(), "Integer", sBluePrintType);
                        string myAltItem = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_HardAlternate_" + i.ToString(), "String", sBluePrintType);
                        string myAltChance = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_AlternateChance_" + i.ToString(), "Integer", sBluePrintType);
                        string myUnique = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_UniqueItem_" + i.ToString(), "Integer", sBluePrintType);
                        string myIdentify = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Identified_" + i.ToString(), "Integer", sBluePrintType);
                        // Hard Item row layout: cell 0 is the kind, 1 the display name, 2 MinQty,
                        // 3 MaxQty, 4 Chance, 5 the resref, 16 Identified, 17 Unique, 18 the
                        // alternate resref and 19 the alternate chance. Cells 6 to 15 hold empty
                        // strings. Add, Finish and the double-click all use these same indexes.
                        dataGridViewItems.Rows.Add(sFound1a, myName, myQty1, myQty2, myUChance, sFound, "", "", "", "", "", "", "", "", "", "", myIdentify, myUnique, myAltItem, myAltChance);
                      }
                      else
                      {
                        System.Windows.Forms.MessageBox.Show("The Blueprint Resources for this loot is missing.\n\nResRef: " + sFound + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Hide();
                        Close();
                        return;
                      }
                    }
                    else
                    {
                      // sFound1a now holds the table code. sFound1, whose flag value was already
                      // used above, is reused as the row's kind label.
                      sFound1a = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_TableCode_" + i.ToString(), "String", sBluePrintType);
                      if (sFound1a != "")
                      {
                        sFound1 = "Database Group";
                        string myQty1 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_MinQty_" + i.ToString(), "Integer", sBluePrintType);
                        string myQty2 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_MaxQty_" + i.ToString(), "Integer", sBluePrintType);
                        string myUChance = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Chance_" + i.ToString(), "Integer", sBluePrintType);
                        string myTableQty = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_TableQty_" + i.ToString(), "Integer", sBluePrintType);
                        string myGroupCount = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_TableGroupCount_" + i.ToString(), "Integer", sBluePrintType);
                        string myIdentify = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Identified_" + i.ToString(), "Integer", sBluePrintType);
                        // Database Group row layout: cell 1 is the table code, 2 to 4 the
                        // quantities and chance, 7 TableQty, 8 TableGroupCount and 16 Identified.
                        // Only 17 values are given, so cells 17 and up get no value.
                        dataGridViewItems.Rows.Add(sFound1, sFound1a, myQty1, myQty2, myUChance, "", "", myTableQty, myGroupCount, "", "", "", "", "", "", "", myIdentify);
                      }
                      else
                      {
                        // Either key marks a Dynamic Item. BaseType names one base item, and
                        // RandomBase holds a one-letter group code.
                        sFound1a = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_BaseType_" + i.ToString(), "String", sBluePrintType);
                        sFound2a = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_RandomBase_" + i.ToString(), "String", sBluePrintType);
                        if (sFound1a != "" | sFound2a != "")
                        {
                          sFound1 = "Dynamic Item";
                          string myQty1 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_MinQty_" + i.ToString(), "Integer", sBluePrintType);
                          string myQty2 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_MaxQty_" + i.ToString(), "Integer", sBluePrintType);
                          string myUChance = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Chance_" + i.ToString(), "Integer", sBluePrintType);
                          // Unlike a Hard Item, each Dynamic quantity falls back to "2DA" on its
                          // own.
                          if (myQty1 == "") { myQty1 = "2DA"; }
                          if (myQty2 == "") { myQty2 = "2DA"; }
                          // The display name is the base type when there is one, and otherwise the
                          // group name for the code. For example, RandomBase "N" shows as "Light
                          // Armor". An unknown code leaves the display name empty.
                          string mysItem = sFound1a;
                          if (mysItem == "")
                          {
                            // This letter-to-name table has to stay in step with the
                            // name-to-letter table in Add and the letter-to-name table in the
                            // double-click handler.
                            switch (sFound2a)
                            {
                              case "A":
                                mysItem = "Ammunition";
                                break;
                              case "B":
                                mysItem = "Armors";
                                break;
                              case "C":
                                mysItem = "Weapons";
                                break;
                              case "D":
                                mysItem = "Jewelry";
                                break;
                              case "E":
                                mysItem = "Ranged Weapons";
                                break;
                              case "F":
                                mysItem = "Melee Weapons";
                                break;
                              case "G":
                                mysItem = "Ranged Throwing";
                                break;
                              case "H":
                                mysItem = "Ranged Ammunition";
                                break;
                              case "I":
                                mysItem = "Equipment";
                                break;
                              case "J":
                                mysItem = "Magic Items";
                                break;
                              case "K":
                                mysItem = "Shields";
                                break;
                              case "L":
                                mysItem = "Armor without Shields";
                                break;
                              case "M":
                                mysItem = "Cloth Armor";
                                break;
                              case "N":
                                mysItem = "Light Armor";
                                break;
                              case "O":
                                mysItem = "Medium Armor";
                                break;
                              case "P":
                                mysItem = "Heavy Armor";
                                break;
                              case "Q":
                                mysItem = "Scrolls";
                                break;
                              case "R":
                                mysItem = "Potions";
                                break;
                              case "S":
                                mysItem = "Scrolls AND Potions";
                                break;
                              case "*":
                                mysItem = "ALL Items";
                                break;
                            }
                          }
                          string myQtyMult = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_QtyMultiplyer_" + i.ToString(), "Integer", sBluePrintType);
                          string myQtyMultNoEx = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_QtyMultiplyerNoExempt_" + i.ToString(), "Integer", sBluePrintType);
                          string myPropCount = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Properties_" + i.ToString(), "Integer", sBluePrintType);
                          string myReqProp = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_RequiredProp_" + i.ToString(), "Integer", sBluePrintType);
                          string myReqPropPara1 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropPar1_" + i.ToString(), "Integer", sBluePrintType);
                          string myReqPropPara2 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropPar2_" + i.ToString(), "Integer", sBluePrintType);
                          string myReqPropPara3 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropPar3_" + i.ToString(), "Integer", sBluePrintType);
                          string myReqPropInc = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropInc_" + i.ToString(), "Integer", sBluePrintType);
                          string myAllowDupes = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_AllowDupeProps_" + i.ToString(), "Integer", sBluePrintType);
                          string myItemLevel = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_ItemLevel_" + i.ToString(), "Integer", sBluePrintType);
                          string myItemLevelMax = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_ItemLevelMax_" + i.ToString(), "Integer", sBluePrintType);
                          string myIdentify = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Identified_" + i.ToString(), "Integer", sBluePrintType);
                          string myRandomName = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_RandomName_" + i.ToString(), "Integer", sBluePrintType);
                          string myPCLootLevelIndicator = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_PCLootLevel_" + i.ToString(), "Integer", sBluePrintType);
                          string myCRLootLevelIndicator = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_CRLootLevel_" + i.ToString(), "Integer", sBluePrintType);
                          // The loot level is derived from which key exists, not from its value:
                          // PCLootLevel first, then CRLootLevel, then ItemLevel as SP, and
                          // otherwise AR. Finish writes at most one of these keys per row. If
                          // several are present, PC takes precedence over CR, and CR over SP.
                          string myLootLevel = "";
                          if (myPCLootLevelIndicator != "") { myLootLevel = "PC"; }
                          else if (myCRLootLevelIndicator != "") { myLootLevel = "CR"; }
                          else if (myItemLevel != "") { myLootLevel = "SP"; }
                          else { myLootLevel = "AR"; }

                          // Dynamic Item row layout: cell 5 is the base type, 6 the group code, 7
                          // QtyMultiplyer, 8 Properties, 9 ItemLevel, 10 RandomName, 11 the loot
                          // level code, 12 ItemLevelMax, 13 AllowDupeProps, 14
                          // QtyMultiplyerNoExempt, 15 RequiredPropInc, 16 Identified, 17 empty, 18
                          // RequiredProp, and 19 to 21 its parameters.
                          dataGridViewItems.Rows.Add(sFound1, mysItem, myQty1, myQty2, myUChance, sFound1a, sFound2a, myQtyMult, myPropCount, myItemLevel, myRandomName, myLootLevel, myItemLevelMax, myAllowDupes, myQtyMultNoEx, myReqPropInc, myIdentify, "", myReqProp, myReqPropPara1, myReqPropPara2, myReqPropPara3);
                        }
                        else
                        {
                          // Pre-Configured is the last kind tried for an index.
                          sFound4a = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_PreCon_" + i.ToString(), "String", sBluePrintType);
                          if (sFound4a != "")
                          {
                            sFound1 = "Pre-Configured";
                            string myQty1 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_MinQty_" + i.ToString(), "Integer", sBluePrintType);
                            string myQty2 = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_MaxQty_" + i.ToString(), "Integer", sBluePrintType);
                            string myUChance = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Chance_" + i.ToString(), "Integer", sBluePrintType);
                            // Only five values are given, so cells 5 and up get no value. Finish
                            // reads no further than cell 4 for this kind, and the double-click
                            // stops after reading cell 0.
                            dataGridViewItems.Rows.Add(sFound1, sFound4a, myQty1, myQty2, myUChance);
                          }
                        }
                      }
                    }
                  }
                }
                // The matched instance is kept here because Finish needs the typed reference.
                switch (sBluePrintType)
                {
                  // Only the field for the current type is replaced, and the other field keeps its
                  // placeholder.
                  case "WP":
                    myWPInstanceBluePrint = (NWN2WaypointInstance)myBluePrint;
                    break;
                  case "Placeable":
                    myPlaceableInstanceBluePrint = (NWN2PlaceableInstance)myBluePrint;
                    break;
                }
                // Returning here skips the no-instance message below, and the remaining selected
                // instances are never examined.
                return;
              }
            }
          }
        }
      }
      // This is reached when there is no area viewer or area, or when the selection holds no
      // instance of the requested type.
      System.Windows.Forms.MessageBox.Show("You must select a Waypoint or Placeable Instance first.", "No Instance", MessageBoxButtons.OK, MessageBoxIcon.Error);
      this.Hide();
      Close();
    }
    /// <summary>
    /// Closes without writing anything, because every change made since Load existed only in the
    /// grid and the inputs.
    /// </summary>
    private void buttonWaypointCancel_Click(object sender, EventArgs e)
    {
      this.Hide();
      Close();
    }

    /// <summary>
    /// Each of these three handlers shows its own group and hides the other two, so the visible
    /// group follows the loot kind radios that Add tests.
    /// </summary>
    private void radioButtonHardOnly_CheckedChanged(object sender, EventArgs e)
    {
      groupBoxHardItem.Show();
      groupBoxDynamicItem.Hide();
      groupBoxDatabaseGroup.Hide();
    }

    private void radioButtonDynamicItem_CheckedChanged(object sender, EventArgs e)
    {
      groupBoxDynamicItem.Show();
      groupBoxHardItem.Hide();
      groupBoxDatabaseGroup.Hide();
    }

    private void radioButtonDBGroup_CheckedChanged(object sender, EventArgs e)
    {
      groupBoxDynamicItem.Hide();
      groupBoxHardItem.Hide();
      groupBoxDatabaseGroup.Show();
    }

    private void buttonRemove_Click(object sender, EventArgs e)
    {
      // An empty grid has no current cell, and so nothing to remove.
      if (dataGridViewItems.CurrentCell == null) { return; }
      // Removing a row renumbers the entries that follow it, because Finish numbers rows by their
      // position.
      dataGridViewItems.Rows.RemoveAt(dataGridViewItems.CurrentCell.RowIndex);
    }

    /// <summary>
    /// Turns the visible input group into one grid row, chosen by which loot kind radio is checked.
    /// It fills defaults for empty boxes and clears the inputs after the row is added. Nothing is
    /// written to the instance until Finish runs. The row goes at the end of the grid, so its
    /// position, and therefore its key number, is the next free one.
    /// </summary>
    private void buttonAdd_Click(object sender, EventArgs e)
    {
      if (radioButtonHardOnly.Checked)
      {
        string mysName1 = "Hard Item";
        // The combo text is mapped back to a resref through the paired name and resref lists. The
        // blueprint lookup then confirms that such an item exists.
        string mysName2 = ComboBoxes.GetValueFromList(sListHardItemItemName, sListHardItemItemResRef, comboBoxHardItemItems.Text);
        NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint = BlueprintSearch.FindItemBlueprintByResRef(mysName2, true, true, true);
        // When no blueprint is found, no row is added and the inputs keep what was typed.
        if (myItemBlueprint != null)
        {
          string mysName3 = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
          // Empty quantities default to 1 and an empty chance defaults to 100. Typed text is kept
          // as it is and is only checked for being a number in Finish.
          string mysName4 = textBoxHardItemMinQty.Text.Trim();
          if (mysName4 == "") { mysName4 = "1"; }
          string mysName5 = textBoxHardItemMaxQty.Text.Trim();
          if (mysName5 == "") { mysName5 = "1"; }
          string mysName6 = textBoxHardItemChance.Text.Trim();
          if (mysName6 == "") { mysName6 = "100"; }
          string mysName7 = "";
          string mysName8 = ComboBoxes.GetValueFromList(sListHardItemAltItemName, sListHardItemAltItemResRef, comboBoxHardItemAlternateItems.Text);
          // The alternate chance is kept only when an alternate item resolves. With no alternate
          // item, cells 18 and 19 both stay empty.
          if (mysName8 != "")
          {
            mysName7 = textBoxHardItemAltChance.Text.Trim();
            if (mysName7 == "") { mysName7 = "100"; }
          }
          string mysName9 = "";
          string mysName10 = "";
          // Checked boxes store "1" and unchecked ones store "". The double-click tests these
          // cells only for being non-empty, and Finish passes them through unchanged.
          if (checkBoxHardItemIdentified.Checked)
          {
            mysName10 = "1";
          }
          if (checkBoxHardItemUniqueItem.Checked)
          {
            mysName9 = "1";
          }
          // This matches the Hard Item layout that Load builds, so a row added here and a loaded
          // row are treated the same in Finish.
          dataGridViewItems.Rows.Add(mysName1, mysName3, mysName4, mysName5, mysName6, mysName2, "", "", "", "", "", "", "", "", "", "", mysName10, mysName9, mysName8, mysName7);
          CleanUpForm();
        }
      }
      else if (radioButtonDynamicItem.Checked)
      {
        string mysName1 = "Dynamic Item";
        // The base type takes precedence for the display name, and the group name is shown only
        // when the base type is empty.
        string mysName2 = comboBoxDynBaseType.Text;
        if (mysName2 == "") { mysName2 = comboBoxDynItemGroup.Text; }
        // Without either a base type or a group, nothing is added.
        if (mysName2 != "")
        {
          string mysName3 = textBoxDynMinQty.Text.Trim();
          // Empty Dynamic quantities become "2DA", which Finish stores as empty values. The chance
          // defaults to 100.
          if (mysName3 == "") { mysName3 = "2DA"; }
          string mysName4 = textBoxDynMaxQty.Text.Trim();
          if (mysName4 == "") { mysName4 = "2DA"; }
          string mysName5 = textBoxDynChance.Text.Trim();
          if (mysName5 == "") { mysName5 = "100"; }
          string mysName6 = "";
          if (checkBoxDynIdentified.Checked)
          {
            mysName6 = "1";
          }
          string mysName7 = "";
          // The loot level code follows the checked level radio, with area level (AR) as the
          // fallback.
          if (radioButtonDynPCLevel.Checked) { mysName7 = "PC"; }
          else if (radioButtonDynCRLevel.Checked) { mysName7 = "CR"; }
          else if (radioButtonDynSpecificLevel.Checked) { mysName7 = "SP"; }
          else { mysName7 = "AR"; }
          string mysName8 = "";
          string mysName11 = "";
          // When a group is chosen, its letter goes to cell 6 and cell 5 stays empty, even if a
          // base type was also chosen. For example, a chosen base type together with group Shields
          // shows the base type in cell 1, but Finish writes LEG_LOOT_RandomBase_i = "K" because
          // cell 5 is empty.
          if (comboBoxDynItemGroup.Text != "")
          {
            switch (comboBoxDynItemGroup.Text)
            {
              case "Ammunition":
                mysName8 = "A";
                break;
              case "Armors":
                mysName8 = "B";
                break;
              case "Weapons":
                mysName8 = "C";
                break;
              case "Jewelry":
                mysName8 = "D";
                break;
              case "Ranged Weapons":
                mysName8 = "E";
                break;
              case "Melee Weapons":
                mysName8 = "F";
                break;
              case "Ranged Throwing":
                mysName8 = "G";
                break;
              case "Ranged Ammunition":
                mysName8 = "H";
                break;
              case "Equipment":
                mysName8 = "I";
                break;
              case "Magic Items":
                mysName8 = "J";
                break;
              case "Shields":
                mysName8 = "K";
                break;
              case "Armor without Shields":
                mysName8 = "L";
                break;
              case "Cloth Armor":
                mysName8 = "M";
                break;
              case "Light Armor":
                mysName8 = "N";
                break;
              case "Medium Armor":
                mysName8 = "O";
                break;
              case "Heavy Armor":
                mysName8 = "P";
                break;
              case "Scrolls":
                mysName8 = "Q";
                break;
              case "Potions":
                mysName8 = "R";
                break;
              case "Scrolls AND Potions":
                mysName8 = "S";
                break;
              case "ALL Items":
                mysName8 = "*";
                break;
              // Any other text, such as the "All Items" that the double-click writes back, maps to
              // "*".
              default:
                mysName8 = "*";
                break;
            }
          }
          else
          {
            mysName11 = comboBoxDynBaseType.Text;
          }
          string mysName9 = textBoxDynQtyMult.Text.Trim();
          string mysName10 = textBoxDynPropCount.Text.Trim();
          string mysName12 = textBoxDynItemLevel.Text.Trim();
          string mysName13 = textBoxDynNameLen.Text.Trim();
          // Only the property count has a default, which is 1. The multiplier, item level and name
          // length may stay empty.
          if (mysName10 == "") { mysName10 = "1"; }
          // Each flag is "1" or "", the same encoding the double-click reads back.
          string mysName14 = checkBoxDynMultExemptOver.Checked ? "1" : "";
          string mysName15 = checkBoxDynCountReqProp.Checked ? "1" : "";
          string mysName16 = checkBoxDynAllowDupes.Checked ? "1" : "";
          string mysName17 = checkBoxDynMaxItemLevel.Checked ? "1" : "";
          mysName6 = checkBoxDynIdentified.Checked ? "1" : "";
          int iType;
          // With nothing selected, SelectedIndex is -1, so iType is 0 and cell 18 gets "0". Finish
          // skips writing RequiredProp when cell 18 is "0".
          iType = comboBoxDynReqProp.SelectedIndex + 1;
          string mysName18 = iType.ToString();
          string mysName19 = "";
          string mysName20 = "";
          string mysName21 = "";
          // Each case reads the same combos that RequiredProps filled for that number, turning the
          // shown text into the stored value. Numbers with no case, such as 25 and 31, leave all
          // three parameters empty, and so do cases 33 and 34.
          if (iType > 0)
          {
            switch (iType)
            {
              case 1:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 2:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                break;
              case 3:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 4:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                break;
              case 5:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 6:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 7:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 8:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                break;
              case 9:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 10:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 11:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                break;
              case 12:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 13:
              case 14:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 15:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 16:
              case 17:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                mysName21 = ComboBoxes.GetValueFromList(myPar3List1, myPar3List2, comboBoxDynPara3.Text);
                break;
              case 18:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 19:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                break;
              case 20:
              case 21:
              case 22:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 23:
              case 24:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                break;
              case 26:
              case 27:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                break;
              case 28:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 29:
              case 30:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                break;
              case 32:
                mysName19 = ComboBoxes.GetValueFromList(myPar1List1, myPar1List2, comboBoxDynPara1.Text);
                mysName20 = ComboBoxes.GetValueFromList(myPar2List1, myPar2List2, comboBoxDynPara2.Text);
                break;
              case 33:
                break;
              case 34:
                break;
            }
          }
          // This is the Dynamic layout from Load. Cell 17, which holds the unique flag for Hard
          // Items, stays empty here.
          dataGridViewItems.Rows.Add(mysName1, mysName2, mysName3, mysName4, mysName5, mysName11, mysName8, mysName9, mysName10, mysName12, mysName13, mysName7, mysName17, mysName16, mysName14, mysName15, mysName6, "",
            mysName18, mysName19, mysName20, mysName21);
          CleanUpForm();
        }
      }
      else if (radioButtonDBGroup.Checked)
      {
        string mysName1 = "Database Group";
        string mysName2 = comboBoxDBGroup.Text;
        // An empty group code ends Add without adding a row or clearing the inputs.
        if (mysName2 == "") { return; }
        if (mysName2 != "")
        {
          string mysName3 = textBoxDBGroupMin.Text.Trim();
          // Empty quantities and an empty table quantity default to 1, and the chance defaults to
          // 100. There is no "2DA" option here, because Finish parses these cells as integers.
          if (mysName3 == "") { mysName3 = "1"; }
          string mysName4 = textBoxDBGroupMax.Text.Trim();
          if (mysName4 == "") { mysName4 = "1"; }
          string mysName5 = textBoxDBGroupChance.Text.Trim();
          if (mysName5 == "") { mysName5 = "100"; }
          string mysName6 = textBoxDBGroupTableQty.Text.Trim();
          if (mysName6 == "") { mysName6 = "1"; }
          string mysName7 = "";
          try
          {
            // Counts the item rows in the chosen group, passing the table code as a query
            // parameter. The count goes into cell 8, the group count. If the query throws a
            // MySqlException, the cell stays empty and the row is still added.
            string qString = "SELECT COUNT(*) FROM `" + myConfig.LootDBPrefix + "_items` WHERE `TableID` = @TableID;";
            MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
            MySqlCommand myCommand = new MySqlCommand(qString, myConnection);
            myCommand.Parameters.AddWithValue("@TableID", mysName2);
            myConnection.Open();
            MySqlDataReader dbReader = myCommand.ExecuteReader();
            while (dbReader.Read())
            {
              mysName7 = dbReader.GetString(0);
            }
            dbReader.Close();
            myConnection.Close();
          }
          catch (MySqlException ex)
          {
            System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          string mysName8 = "";
          if (checkBoxDBGroupIdentified.Checked)
          {
            mysName8 = "1";
          }
          dataGridViewItems.Rows.Add(mysName1, mysName2, mysName3, mysName4, mysName5, "", "", mysName6, mysName7, "", "", "", "", "", "", "", mysName8);
          CleanUpForm();
        }
      }
    }

    /// <summary>
    /// Only the specific level choice enables the item level box. The other three level handlers
    /// disable and empty it, so a level typed earlier is not carried into a row with another level
    /// choice.
    /// </summary>
    private void radioButtonDynSpecificLevel_CheckedChanged(object sender, EventArgs e)
    {
      textBoxDynItemLevel.Enabled = true;
      labelItemLevel.Enabled = true;
    }

    private void radioButtonDynAreaLevel_CheckedChanged(object sender, EventArgs e)
    {
      textBoxDynItemLevel.Enabled = false;
      labelItemLevel.Enabled = false;
      textBoxDynItemLevel.Text = "";
    }

    private void radioButtonDynPCLevel_CheckedChanged(object sender, EventArgs e)
    {
      textBoxDynItemLevel.Enabled = false;
      labelItemLevel.Enabled = false;
      textBoxDynItemLevel.Text = "";
    }

    private void radioButtonDynCRLevel_CheckedChanged(object sender, EventArgs e)
    {
      textBoxDynItemLevel.Enabled = false;
      labelItemLevel.Enabled = false;
      textBoxDynItemLevel.Text = "";
    }

    /// <summary>
    /// Rebuilds the parameter combos whenever a required property type is chosen. It clears the
    /// combos, their text and all six lists first, so nothing from the previous type is left.
    /// Moving to no selection (index -1) leaves everything as it is.
    /// </summary>
    private void comboBoxDynReqProp_SelectedIndexChanged(object sender, EventArgs e)
    {
      int iType;
      iType = comboBoxDynReqProp.SelectedIndex + 1;
      if (iType > 0)
      {
        comboBoxDynPara1.Items.Clear();
        comboBoxDynPara2.Items.Clear();
        comboBoxDynPara3.Items.Clear();
        comboBoxDynPara1.Text = "";
        comboBoxDynPara2.Text = "";
        comboBoxDynPara3.Text = "";
        myPar1List1.Clear();
        myPar1List2.Clear();
        myPar2List1.Clear();
        myPar2List2.Clear();
        myPar3List1.Clear();
        myPar3List2.Clear();
        // The empty strings leave all three combos blank for the new type.
        RequiredProps(iType, "", "", "");
      }
    }

    /// <summary>
    /// Rewrites every loot key on the instance from the grid and, for a placeable, attaches the
    /// OnOpen script when at least one row exists.
    /// </summary>
    private void buttonWaypointFinish_Click(object sender, EventArgs e)
    {
      // The old count has to be read before LEG_LOOT_Count is removed below, because it bounds the
      // cleanup loop. An instance with no count skips the loop.
      string sCount = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Count", "Integer", sBluePrintType);
      int iCount = 0;
      if (sCount != "")
      {
        iCount = Convert.ToInt32(sCount);
      }
      // The top-level keys are removed even when rows remain, because they are written again below
      // from the current radios.
      InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_Count", "Integer", sBluePrintType);
      InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_PerPlayer", "Integer", sBluePrintType);
      InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_LootOncePerReset", "Integer", sBluePrintType);
      InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_LootOnceOnly", "Integer", sBluePrintType);
      // Removes keys 1 to the old count for every kind, whatever kind each entry was. For example,
      // an old count of 5 and a grid of 3 rows removes keys _1 to _5 and then writes _1 to _3, so
      // no entry 4 or 5 remains.
      for (int i = 1; i <= iCount; ++i)
      {
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_PCLootLevel_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_CRLootLevel_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_ItemLevel_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_MinQty_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_MaxQty_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_Chance_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_HardItem_" + i.ToString(), "String", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_HardAlternate_" + i.ToString(), "String", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_AlternateChance_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_UniqueItem_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_TableQty_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_TableCode_" + i.ToString(), "String", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_TableGroupCount_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_BaseType_" + i.ToString(), "String", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_RandomBase_" + i.ToString(), "String", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_PreCon_" + i.ToString(), "String", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_Properties_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_RequiredProp_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropPar1_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropPar2_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropPar3_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropInc_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_AllowDupeProps_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_ItemLevelMax_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_QtyMultiplyer_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_QtyMultiplyerNoExempt_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_Identified_" + i.ToString(), "Integer", sBluePrintType);
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_RandomName_" + i.ToString(), "Integer", sBluePrintType);
      }
      if (this.dataGridViewItems.Rows.Count > 0)
      {
        string sID = InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_ID", "String", sBluePrintType);
        if (sID == "")
        {
          // The ID is made once per instance and then kept across later saves. It is "LOOT_", a
          // number from Utility.RandomNumber(10000, 99999), "_" and the area tag. For example,
          // 12345 in an area tagged Town01 gives "LOOT_12345_Town01". An untagged area gives
          // "LOOT_12345_RandomArea".
          string sAreaName = myArea.Tag.ToString();
          if (sAreaName == "")
          {
            sAreaName = "RandomArea";
          }
          sID = "LOOT_" + Convert.ToString(Utility.RandomNumber(10000, 99999)) + "_" + sAreaName;
          InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_ID", "String", sID, sBluePrintType);
        }
        // PerPlayer is written as 1 for the per-player choice and 0 for the one-player-only
        // choice.
        if (radioButtonOncePerPlayer.Checked)
        {
          InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_PerPlayer", "Integer", "1", sBluePrintType);
        }
        if (radioButtonOncePerSpawnOnePlayer.Checked)
        {
          InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_PerPlayer", "Integer", "0", sBluePrintType);
        }
        // The per-respawn choice writes neither flag. Load reads that back as per respawn, because
        // both flags are then missing.
        if (radioButtonOncePerReset.Checked)
        {
          InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_LootOncePerReset", "Integer", "1", sBluePrintType);
        }
        else if (radioButtonOnceOnlyEver.Checked)
        {
          InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_LootOnceOnly", "Integer", "1", sBluePrintType);
        }
        // Grid row i - 1 becomes entry i, so the count equals the row count and the grid order
        // decides the key numbers.
        int iFinishCount = this.dataGridViewItems.Rows.Count;
        InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_Count", "Integer", iFinishCount.ToString(), sBluePrintType);
        for (int i = 1; i <= iFinishCount; ++i)
        {
          // The kind in each row's cell 0 decides which keys are written. Cells are read by index,
          // using the layouts built in Load and Add.
          if (this.dataGridViewItems.Rows[i - 1].Cells[0].Value.ToString() == "Hard Item")
          {
            string myItem = this.dataGridViewItems.Rows[i - 1].Cells[5].Value.ToString();
            string myAltItem = this.dataGridViewItems.Rows[i - 1].Cells[18].Value.ToString();
            string myMinQty = this.dataGridViewItems.Rows[i - 1].Cells[2].Value.ToString();
            string myMaxQty = this.dataGridViewItems.Rows[i - 1].Cells[3].Value.ToString();
            string myChance = this.dataGridViewItems.Rows[i - 1].Cells[4].Value.ToString();
            string myAltChance = this.dataGridViewItems.Rows[i - 1].Cells[19].Value.ToString();
            // Hard Item quantities at or below zero become 1, and a chance at or below zero
            // becomes 100. For example, MinQty "0" is saved as "1". An empty alternate chance
            // stays empty.
            // "2DA" is shown for a Hard Item loaded without a MinQty key. Like a Dynamic Item's,
            // it is stored as an empty value, which the load code turns back into "2DA".
            if (myMinQty == "2DA") { myMinQty = ""; }
            else if (myMinQty != "")
            {
              if (Convert.ToInt32(myMinQty) <= 0) { myMinQty = "1"; }
            }
            else { myMinQty = "1"; }
            if (myMaxQty == "2DA") { myMaxQty = ""; }
            else if (myMaxQty != "")
            {
              if (Convert.ToInt32(myMaxQty) <= 0) { myMaxQty = "1"; }
            }
            else { myMaxQty = "1"; }
            if (myChance != "")
            {
              if (Convert.ToInt32(myChance) <= 0) { myChance = "100"; }
            }
            else { myChance = "100"; }
            if (myAltChance != "")
            {
              if (Convert.ToInt32(myAltChance) <= 0) { myAltChance = "100"; }
            }
            else { myAltChance = ""; }
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_MinQty_" + i.ToString(), "Integer", myMinQty, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_MaxQty_" + i.ToString(), "Integer", myMaxQty, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_Chance_" + i.ToString(), "Integer", myChance, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_HardItem_" + i.ToString(), "String", myItem, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_HardAlternate_" + i.ToString(), "String", myAltItem, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_AlternateChance_" + i.ToString(), "Integer", myAltChance, sBluePrintType);
            // Identified and UniqueItem are passed through as "1" or "".
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_Identified_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[16].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_UniqueItem_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[17].Value.ToString(), sBluePrintType);
          }
          else if (this.dataGridViewItems.Rows[i - 1].Cells[0].Value.ToString() == "Dynamic Item")
          {
            // Dynamic quantities and chance are written without the range checks used for Hard
            // Items and Database Groups.
            string myMinQty = this.dataGridViewItems.Rows[i - 1].Cells[2].Value.ToString();
            string myMaxQty = this.dataGridViewItems.Rows[i - 1].Cells[3].Value.ToString();
            string myChance = this.dataGridViewItems.Rows[i - 1].Cells[4].Value.ToString();
            if (myMinQty == "2DA") { myMinQty = ""; }
            if (myMaxQty == "2DA") { myMaxQty = ""; }
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_MinQty_" + i.ToString(), "Integer", myMinQty, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_MaxQty_" + i.ToString(), "Integer", myMaxQty, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_Chance_" + i.ToString(), "Integer", myChance, sBluePrintType);
            string myLootLevel = this.dataGridViewItems.Rows[i - 1].Cells[11].Value.ToString();
            // At most one level key is written per row, and AR writes none. The ItemLevel key is
            // written only for SP, using cell 9.
            if (myLootLevel == "PC")
            {
              InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_PCLootLevel_" + i.ToString(), "Integer", "1", sBluePrintType);
            }
            else if (myLootLevel == "CR")
            {
              InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_CRLootLevel_" + i.ToString(), "Integer", "1", sBluePrintType);
            }
            else if (myLootLevel == "SP")
            {
              InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_ItemLevel_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[9].Value.ToString(), sBluePrintType);
            }
            string myBaseItem = this.dataGridViewItems.Rows[i - 1].Cells[5].Value.ToString();
            // A base type in cell 5 is written as BaseType, and otherwise the group letter in cell
            // 6 is written as RandomBase. Load tests both keys, so either one makes the entry a
            // Dynamic Item again.
            if (myBaseItem != "")
            {
              InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_BaseType_" + i.ToString(), "String", myBaseItem, sBluePrintType);
            }
            else
            {
              InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_RandomBase_" + i.ToString(), "String", dataGridViewItems.Rows[i - 1].Cells[6].Value.ToString(), sBluePrintType);
            }
            // Properties comes from cell 8, which Add fills with at least a default of 1.
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_Properties_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[8].Value.ToString(), sBluePrintType);
            string myReqProp = this.dataGridViewItems.Rows[i - 1].Cells[18].Value.ToString();
            string myReqPropPara1 = this.dataGridViewItems.Rows[i - 1].Cells[19].Value.ToString();
            string myReqPropPara2 = this.dataGridViewItems.Rows[i - 1].Cells[20].Value.ToString();
            string myReqPropPara3 = this.dataGridViewItems.Rows[i - 1].Cells[21].Value.ToString();
            // "0" means no required property, so that key stays removed. The three parameter keys
            // are written either way.
            if (myReqProp != "0") { InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_RequiredProp_" + i.ToString(), "Integer", myReqProp, sBluePrintType); }
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropPar1_" + i.ToString(), "Integer", myReqPropPara1, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropPar2_" + i.ToString(), "Integer", myReqPropPara2, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropPar3_" + i.ToString(), "Integer", myReqPropPara3, sBluePrintType);
            string myReqPropInc = dataGridViewItems.Rows[i - 1].Cells[15].Value.ToString();
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_RequiredPropInc_" + i.ToString(), "Integer", myReqPropInc, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_AllowDupeProps_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[13].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_ItemLevelMax_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[12].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_Identified_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[16].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_RandomName_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[10].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_QtyMultiplyer_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[7].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_QtyMultiplyerNoExempt_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[14].Value.ToString(), sBluePrintType);
          }
          else if (this.dataGridViewItems.Rows[i - 1].Cells[0].Value.ToString() == "Database Group")
          {
            string myMinQty = this.dataGridViewItems.Rows[i - 1].Cells[2].Value.ToString();
            string myMaxQty = this.dataGridViewItems.Rows[i - 1].Cells[3].Value.ToString();
            string myChance = this.dataGridViewItems.Rows[i - 1].Cells[4].Value.ToString();
            // These cells have to parse as integers. Add fills empty boxes with defaults, and a
            // non-numeric cell makes Convert.ToInt32 throw FormatException.
            if (Convert.ToInt32(myMinQty) <= 0) { myMinQty = "1"; }
            if (Convert.ToInt32(myMaxQty) <= 0) { myMaxQty = "1"; }
            if (Convert.ToInt32(myChance) <= 0) { myChance = "100"; }
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_MinQty_" + i.ToString(), "Integer", myMinQty, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_MaxQty_" + i.ToString(), "Integer", myMaxQty, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_Chance_" + i.ToString(), "Integer", myChance, sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_Identified_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[16].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_TableQty_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[7].Value.ToString(), sBluePrintType);
            // The table code from cell 1 is the key Load looks for to classify the entry as a
            // Database Group.
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_TableCode_" + i.ToString(), "String", dataGridViewItems.Rows[i - 1].Cells[1].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_TableGroupCount_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[8].Value.ToString(), sBluePrintType);
          }
          else if (this.dataGridViewItems.Rows[i - 1].Cells[0].Value.ToString() == "Pre-Configured")
          {
            // Only the load code makes these rows. Their key, quantities and chance are written
            // back as they were read.
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_PreCon_" + i.ToString(), "String", dataGridViewItems.Rows[i - 1].Cells[1].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_MinQty_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[2].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_MaxQty_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[3].Value.ToString(), sBluePrintType);
            InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_Chance_" + i.ToString(), "Integer", dataGridViewItems.Rows[i - 1].Cells[4].Value.ToString(), sBluePrintType);
          }
        }
        // The script is attached only when rows exist. A waypoint gets no script.
        if (sBluePrintType == "Placeable")
        {
          string currListeningPattern;
          // An empty OnOpen slot gets leg_loot_onopen directly. A script whose name contains
          // either lg_ope or leg_loot_onopen as a regex match is left as it is.
          IResourceEntry eOnOpen = Scripts.GetScriptResource("leg_loot_onopen");
          IResourceEntry eResult = null;
          // myPlaceableInstanceBluePrint is the instance Load matched, the same object as
          // myBluePrint, held with its concrete type so that OnOpen can be read and set.
          IResourceEntry eFoundResource = myPlaceableInstanceBluePrint.OnOpen;
          if (eFoundResource != null)
          {
            currListeningPattern = myPlaceableInstanceBluePrint.OnOpen.ToString();
          }
          else
          {
            currListeningPattern = "";
          }
          if (currListeningPattern == "")
          {
            myPlaceableInstanceBluePrint.OnOpen = eOnOpen;
          }
          else if ((!Regex.Match(currListeningPattern, "lg_ope").Success) && (!Regex.Match(currListeningPattern, "leg_loot_onopen").Success))
          {
            // Any other script is passed to CreateLegendsScript together with leg_loot_onopen and
            // the suffix "ope". The resource named by its return value is looked up and set as
            // OnOpen in its place.
            String sResource = Scripts.CreateLegendsScript(eFoundResource, "leg_loot_onopen", "ope");
            if (sResource == "")
            {
              // Returning here skips Hide and Close, so the dialog stays open. The instance
              // variables above have already been written at this point.
              return;
            }

            eResult = Scripts.GetScriptResource(sResource);
            myPlaceableInstanceBluePrint.OnOpen = eResult;
          }
        }
      }
      else
      {
        // With no rows, the ID is dropped along with the keys removed above. Scripts attached by
        // an earlier save stay on the instance.
        InstanceVars.RemoveInstanceVariable(myBluePrint, "LEG_LOOT_ID", "String", sBluePrintType);
      }
      this.Hide();
      Close();
    }

    /// <summary>
    /// Moves a row back into its input group for editing. The inputs are reset, the row's cells are
    /// copied into the matching controls, and the row is removed. Adding it again with Add appends
    /// it at the end, so the entry's key number changes on the next Finish.
    /// </summary>
    private void dataGridViewItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // A header double-clicked on an empty grid leaves no current cell.
      if (dataGridViewItems.CurrentCell == null) { return; }
      // Cell 0 is read first because the row kind decides everything else.
      string sRemove = dataGridViewItems.Rows[dataGridViewItems.CurrentCell.RowIndex].Cells[0].Value.ToString();
      // A Pre-Configured row has no input group to be taken back into, so it stays in the grid.
      if (sRemove == "Pre-Configured") { return; }
      // iLine is taken once. Later lines use either it or the CurrentCell index, which nothing in
      // this handler changes.
      int iLine = dataGridViewItems.CurrentCell.RowIndex;
      CleanUpForm();
      if (dataGridViewItems.Rows[dataGridViewItems.CurrentCell.RowIndex].Cells[0].Value.ToString() == "Hard Item")
      {
        // Checking the radio runs its handler, which shows the Hard Item group.
        radioButtonHardOnly.Checked = true;
        string myItemName = dataGridViewItems.Rows[iLine].Cells[5].Value.ToString();
        NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint = BlueprintSearch.FindItemBlueprintByResRef(myItemName, true, true, true);
        // Every Hard Item row is added only after its blueprint resolved in Load or Add, and the
        // lookup here gets the shown name from that blueprint again.
        string mysName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
        comboBoxHardItemItems.Text = mysName;
        myItemName = dataGridViewItems.Rows[iLine].Cells[18].Value.ToString();
        if (myItemName != "")
        {
          myItemBlueprint = BlueprintSearch.FindItemBlueprintByResRef(myItemName, true, true, true);
          // An alternate item that is not in the module leaves the box empty.
          mysName = Utility.StripQuotes(myItemBlueprint?.LocalizedName.ToString() ?? "");
          comboBoxHardItemAlternateItems.Text = mysName;
        }
        // A loaded "2DA" quantity is copied into the box as text, so adding the row again keeps
        // "2DA".
        textBoxHardItemMinQty.Text = dataGridViewItems.Rows[iLine].Cells[2].Value.ToString();
        textBoxHardItemMaxQty.Text = dataGridViewItems.Rows[iLine].Cells[3].Value.ToString();
        textBoxHardItemChance.Text = dataGridViewItems.Rows[iLine].Cells[4].Value.ToString();
        textBoxHardItemAltChance.Text = dataGridViewItems.Rows[iLine].Cells[19].Value.ToString();
        // Any non-empty cell checks the box.
        if (dataGridViewItems.Rows[iLine].Cells[16].Value.ToString() != "")
        {
          checkBoxHardItemIdentified.Checked = true;
        }
        else
        {
          checkBoxHardItemIdentified.Checked = false;
        }
        // CleanUpForm has already unchecked Unique, so only the checked case needs setting.
        if (dataGridViewItems.Rows[iLine].Cells[17].Value.ToString() != "")
        {
          checkBoxHardItemUniqueItem.Checked = true;
        }
      }
      else if (dataGridViewItems.Rows[dataGridViewItems.CurrentCell.RowIndex].Cells[0].Value.ToString() == "Dynamic Item")
      {
        radioButtonDynamicItem.Checked = true;
        string mysName;
        string myBaseItem = dataGridViewItems.Rows[iLine].Cells[5].Value.ToString();
        string myItemGroup = dataGridViewItems.Rows[iLine].Cells[6].Value.ToString();
        // A base type goes back into the base type combo. Otherwise the group letter is turned
        // back into its name.
        if (myBaseItem != "")
        {
          comboBoxDynBaseType.Text = myBaseItem;
        }
        else
        {
          // This table gives "All Items" for "*" and for unknown codes, while Add's table lists
          // "ALL Items". Add's default case maps either text to "*", so the round trip keeps the
          // code.
          mysName = "All Items";
          switch (myItemGroup)
          {
            case "A":
              mysName = "Ammunition";
              break;
            case "B":
              mysName = "Armors";
              break;
            case "C":
              mysName = "Weapons";
              break;
            case "D":
              mysName = "Jewelry";
              break;
            case "E":
              mysName = "Ranged Weapons";
              break;
            case "F":
              mysName = "Melee Weapons";
              break;
            case "G":
              mysName = "Ranged Throwing";
              break;
            case "H":
              mysName = "Ranged Ammunition";
              break;
            case "I":
              mysName = "Equipment";
              break;
            case "J":
              mysName = "Magic Items";
              break;
            case "K":
              mysName = "Shields";
              break;
            case "L":
              mysName = "Armor without Shields";
              break;
            case "M":
              mysName = "Cloth Armor";
              break;
            case "N":
              mysName = "Light Armor";
              break;
            case "O":
              mysName = "Medium Armor";
              break;
            case "P":
              mysName = "Heavy Armor";
              break;
            case "Q":
              mysName = "Scrolls";
              break;
            case "R":
              mysName = "Potions";
              break;
            case "S":
              mysName = "Scrolls AND Potions";
              break;
            case "*":
              mysName = "All Items";
              break;
            default:
              mysName = "All Items";
              break;
          }
          comboBoxDynItemGroup.Text = mysName;
        }
        string myMinQty = dataGridViewItems.Rows[iLine].Cells[2].Value.ToString();
        // A "2DA" minimum leaves both quantity boxes empty, and Add turns empty boxes back into
        // "2DA". The maximum is copied only when the minimum is not "2DA".
        if (myMinQty != "2DA")
        {
          textBoxDynMinQty.Text = dataGridViewItems.Rows[iLine].Cells[2].Value.ToString();
          textBoxDynMaxQty.Text = dataGridViewItems.Rows[iLine].Cells[3].Value.ToString();
        }
        textBoxDynChance.Text = dataGridViewItems.Rows[iLine].Cells[4].Value.ToString();
        textBoxDynPropCount.Text = dataGridViewItems.Rows[iLine].Cells[8].Value.ToString();
        // Checking a level radio runs its handler. The SP handler enables the item level box
        // before cell 9 is copied in.
        string myLootLevel = dataGridViewItems.Rows[iLine].Cells[11].Value.ToString();
        if (myLootLevel == "PC")
        {
          radioButtonDynPCLevel.Checked = true;
        }
        else if (myLootLevel == "CR")
        {
          radioButtonDynCRLevel.Checked = true;
        }
        else if (myLootLevel == "SP")
        {
          radioButtonDynSpecificLevel.Checked = true;
          textBoxDynItemLevel.Text = dataGridViewItems.Rows[iLine].Cells[9].Value.ToString();
        }
        else
        {
          radioButtonDynAreaLevel.Checked = true;
        }
        string myReqProp = dataGridViewItems.Rows[iLine].Cells[18].Value.ToString();
        if (myReqProp != "")
        {
          // CleanUpForm set the index to -1, so any stored type from 1 up changes the index and
          // runs comboBoxDynReqProp_SelectedIndexChanged. That handler rebuilds the parameter
          // lists before the three lookups below. For example, a stored "16" selects index 15 and
          // fills all three combos. A stored "0" selects -1 and leaves the lists as they are.
          comboBoxDynReqProp.SelectedIndex = Convert.ToInt32(myReqProp) - 1;
          comboBoxDynPara1.Text = ComboBoxes.GetListItemFromValue(myPar1List1, myPar1List2, dataGridViewItems.Rows[iLine].Cells[19].Value.ToString());
          comboBoxDynPara2.Text = ComboBoxes.GetListItemFromValue(myPar2List1, myPar2List2, dataGridViewItems.Rows[iLine].Cells[20].Value.ToString());
          comboBoxDynPara3.Text = ComboBoxes.GetListItemFromValue(myPar3List1, myPar3List2, dataGridViewItems.Rows[iLine].Cells[21].Value.ToString());
        }
        // In rows made by Add these flags are "1" or "", and CleanUpForm has already cleared each
        // box, so only the checked case is set.
        if (dataGridViewItems.Rows[iLine].Cells[15].Value.ToString() != "")
        {
          checkBoxDynCountReqProp.Checked = true;
        }
        if (dataGridViewItems.Rows[iLine].Cells[13].Value.ToString() != "")
        {
          checkBoxDynAllowDupes.Checked = true;
        }
        if (dataGridViewItems.Rows[iLine].Cells[12].Value.ToString() != "")
        {
          checkBoxDynMaxItemLevel.Checked = true;
        }
        if (dataGridViewItems.Rows[iLine].Cells[16].Value.ToString() != "")
        {
          checkBoxDynIdentified.Checked = true;
        }
        else
        {
          checkBoxDynIdentified.Checked = false;
        }
        if (dataGridViewItems.Rows[iLine].Cells[14].Value.ToString() != "")
        {
          checkBoxDynMultExemptOver.Checked = true;
        }
        textBoxDynNameLen.Text = dataGridViewItems.Rows[iLine].Cells[10].Value.ToString();
        textBoxDynQtyMult.Text = dataGridViewItems.Rows[iLine].Cells[7].Value.ToString();
      }
      else if (dataGridViewItems.Rows[iLine].Cells[0].Value.ToString() == "Database Group")
      {
        // Only the cells a Database Group row was given, up to cell 16, are read.
        radioButtonDBGroup.Checked = true;
        textBoxDBGroupMin.Text = dataGridViewItems.Rows[iLine].Cells[2].Value.ToString();
        textBoxDBGroupMax.Text = dataGridViewItems.Rows[iLine].Cells[3].Value.ToString();
        textBoxDBGroupChance.Text = dataGridViewItems.Rows[iLine].Cells[4].Value.ToString();
        if (dataGridViewItems.Rows[iLine].Cells[16].Value.ToString() != "")
        {
          checkBoxDBGroupIdentified.Checked = true;
        }
        else
        {
          checkBoxDBGroupIdentified.Checked = false;
        }
        textBoxDBGroupTableQty.Text = dataGridViewItems.Rows[iLine].Cells[7].Value.ToString();
        comboBoxDBGroup.Text = dataGridViewItems.Rows[iLine].Cells[1].Value.ToString();
      }
      // The row is removed only after its values have been copied out. CurrentCell still points at
      // it, because nothing above changes the grid.
      dataGridViewItems.Rows.RemoveAt(dataGridViewItems.CurrentCell.RowIndex);
    }

    /// <summary>
    /// All three scope handlers share the same body. Whichever radio raises the event, the labels
    /// of the two per-player choices follow the checked scope: ever, per server reset, or per
    /// spawn.
    /// </summary>
    private void radioButtonOnceOnlyEver_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonOnceOnlyEver.Checked)
      {
        radioButtonOncePerPlayer.Text = "Once Per Player EVER";
        radioButtonOncePerSpawnOnePlayer.Text = "Once EVER, One Player Only";
      }
      else if (radioButtonOncePerReset.Checked)
      {
        radioButtonOncePerPlayer.Text = "Once Per Player Per Server Reset";
        radioButtonOncePerSpawnOnePlayer.Text = "Once Per Server Reset, One Player Only";
      }
      else
      {
        radioButtonOncePerPlayer.Text = "Once Per Player Per Spawn";
        radioButtonOncePerSpawnOnePlayer.Text = "Once Per Spawn, One Player Only";
      }
    }

    /// <summary>
    /// This runs both for the radio being checked and for the one being cleared, and sets the same
    /// text in either case.
    /// </summary>
    private void radioButtonOncePerReset_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonOnceOnlyEver.Checked)
      {
        radioButtonOncePerPlayer.Text = "Once Per Player EVER";
        radioButtonOncePerSpawnOnePlayer.Text = "Once EVER, One Player Only";
      }
      else if (radioButtonOncePerReset.Checked)
      {
        radioButtonOncePerPlayer.Text = "Once Per Player Per Server Reset";
        radioButtonOncePerSpawnOnePlayer.Text = "Once Per Server Reset, One Player Only";
      }
      else
      {
        radioButtonOncePerPlayer.Text = "Once Per Player Per Spawn";
        radioButtonOncePerSpawnOnePlayer.Text = "Once Per Spawn, One Player Only";
      }
    }

    private void radioButtonOncePerRespawn_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonOnceOnlyEver.Checked)
      {
        radioButtonOncePerPlayer.Text = "Once Per Player EVER";
        radioButtonOncePerSpawnOnePlayer.Text = "Once EVER, One Player Only";
      }
      else if (radioButtonOncePerReset.Checked)
      {
        radioButtonOncePerPlayer.Text = "Once Per Player Per Server Reset";
        radioButtonOncePerSpawnOnePlayer.Text = "Once Per Server Reset, One Player Only";
      }
      else
      {
        radioButtonOncePerPlayer.Text = "Once Per Player Per Spawn";
        radioButtonOncePerSpawnOnePlayer.Text = "Once Per Spawn, One Player Only";
      }
    }

    /// <summary>
    /// The four item source handlers rebuild only the main item combo and its paired lists, each
    /// calling GetBlueprintsOfType with a different flag triple. This one passes all three as true,
    /// as Load does. Acting only when Checked stops the handler of the radio being cleared from
    /// rebuilding the list as well.
    /// </summary>
    private void radioButtonLootItemsAll_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonLootItemsAll.Checked)
      {
        comboBoxHardItemItems.Items.Clear();
        // Any chosen item is dropped, because the new list may not contain it.
        comboBoxHardItemItems.Text = "";
        sListHardItemItemName.Clear();
        sListHardItemItemResRef.Clear();
        CollectionBase itemBlueprints = NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, true, true, true);
        {
          foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint in itemBlueprints)
          {
            string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
            string sResRef = myItemBlueprint.ResourceName.ToString();
            comboBoxHardItemItems.Items.Add(sName);
            sListHardItemItemName.Add(sName);
            sListHardItemItemResRef.Add(sResRef);
          }
        }
      }
    }

    /// <summary>
    /// Passes the flags true, false, false.
    /// </summary>
    private void radioButtonLootItemsGlobal_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonLootItemsGlobal.Checked)
      {
        comboBoxHardItemItems.Items.Clear();
        comboBoxHardItemItems.Text = "";
        sListHardItemItemName.Clear();
        sListHardItemItemResRef.Clear();
        CollectionBase itemBlueprints = NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, true, false, false);
        {
          foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint in itemBlueprints)
          {
            string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
            string sResRef = myItemBlueprint.ResourceName.ToString();
            comboBoxHardItemItems.Items.Add(sName);
            sListHardItemItemName.Add(sName);
            sListHardItemItemResRef.Add(sResRef);
          }
        }
      }
    }

    /// <summary>
    /// Passes the flags false, true, false.
    /// </summary>
    private void radioButtonLootItemsModule_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonLootItemsModule.Checked)
      {
        comboBoxHardItemItems.Items.Clear();
        comboBoxHardItemItems.Text = "";
        sListHardItemItemName.Clear();
        sListHardItemItemResRef.Clear();
        CollectionBase itemBlueprints = NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, false, true, false);
        {
          foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint in itemBlueprints)
          {
            string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
            string sResRef = myItemBlueprint.ResourceName.ToString();
            comboBoxHardItemItems.Items.Add(sName);
            sListHardItemItemName.Add(sName);
            sListHardItemItemResRef.Add(sResRef);
          }
        }
      }
    }

    /// <summary>
    /// Passes the flags false, false, true.
    /// </summary>
    private void radioButtonLootItemsCampaign_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonLootItemsCampaign.Checked)
      {
        comboBoxHardItemItems.Items.Clear();
        comboBoxHardItemItems.Text = "";
        sListHardItemItemName.Clear();
        sListHardItemItemResRef.Clear();
        CollectionBase itemBlueprints = NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, false, false, true);
        {
          foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint in itemBlueprints)
          {
            string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
            string sResRef = myItemBlueprint.ResourceName.ToString();
            comboBoxHardItemItems.Items.Add(sName);
            sListHardItemItemName.Add(sName);
            sListHardItemItemResRef.Add(sResRef);
          }
        }
      }
    }

    /// <summary>
    /// The alternate source handlers mirror the four above for the alternate combo and its own
    /// lists, so the main and alternate items can come from different blueprint sets.
    /// </summary>
    private void radioButtonAltItemsAll_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonAltItemsAll.Checked)
      {
        comboBoxHardItemAlternateItems.Items.Clear();
        comboBoxHardItemAlternateItems.Text = "";
        sListHardItemAltItemName.Clear();
        sListHardItemAltItemResRef.Clear();
        CollectionBase itemBlueprints = NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, true, true, true);
        {
          foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint in itemBlueprints)
          {
            string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
            string sResRef = myItemBlueprint.ResourceName.ToString();
            comboBoxHardItemAlternateItems.Items.Add(sName);
            sListHardItemAltItemName.Add(sName);
            sListHardItemAltItemResRef.Add(sResRef);
          }
        }
      }
    }

    /// <summary>
    /// Passes the flags true, false, false, like the main item's global handler.
    /// </summary>
    private void radioButtonAltItemsGlobal_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonAltItemsGlobal.Checked)
      {
        comboBoxHardItemAlternateItems.Items.Clear();
        comboBoxHardItemAlternateItems.Text = "";
        sListHardItemAltItemName.Clear();
        sListHardItemAltItemResRef.Clear();
        CollectionBase itemBlueprints = NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, true, false, false);
        {
          foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint in itemBlueprints)
          {
            string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
            string sResRef = myItemBlueprint.ResourceName.ToString();
            comboBoxHardItemAlternateItems.Items.Add(sName);
            sListHardItemAltItemName.Add(sName);
            sListHardItemAltItemResRef.Add(sResRef);
          }
        }
      }
    }

    /// <summary>
    /// Passes the flags false, true, false, like the main item's module handler.
    /// </summary>
    private void radioButtonAltItemsModule_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonAltItemsModule.Checked)
      {
        comboBoxHardItemAlternateItems.Items.Clear();
        comboBoxHardItemAlternateItems.Text = "";
        sListHardItemAltItemName.Clear();
        sListHardItemAltItemResRef.Clear();
        CollectionBase itemBlueprints = NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, false, true, false);
        {
          foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint in itemBlueprints)
          {
            string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
            string sResRef = myItemBlueprint.ResourceName.ToString();
            comboBoxHardItemAlternateItems.Items.Add(sName);
            sListHardItemAltItemName.Add(sName);
            sListHardItemAltItemResRef.Add(sResRef);
          }
        }
      }
    }

    /// <summary>
    /// Passes the flags false, false, true, like the main item's campaign handler.
    /// </summary>
    private void radioButtonAltItemsCampaign_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButtonAltItemsCampaign.Checked)
      {
        comboBoxHardItemAlternateItems.Items.Clear();
        comboBoxHardItemAlternateItems.Text = "";
        sListHardItemAltItemName.Clear();
        sListHardItemAltItemResRef.Clear();
        CollectionBase itemBlueprints = NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, false, false, true);
        {
          foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint in itemBlueprints)
          {
            string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
            string sResRef = myItemBlueprint.ResourceName.ToString();
            comboBoxHardItemAlternateItems.Items.Add(sName);
            sListHardItemAltItemName.Add(sName);
            sListHardItemAltItemResRef.Add(sResRef);
          }
        }
      }
    }
  }
}
