/*
 * Edits gold-pile loot settings that are stored as instance variables on the instance selected in
 * the active area view. The constructor records the kind of instance ("WP" or "Placeable"). Load
 * runs when the form is shown: it inspects the selection, copies the stored minimum, maximum and
 * uses into the text boxes, and gives the instance a loot ID if it has none. Load keeps the
 * instance in fields that Finish later writes back to, so Finish relies on Load having found a
 * match. For placeables, Finish also renames and retags the object and hooks the gold-pile and
 * death scripts into its events; a failure in Load shows an error and closes the form.
 */
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.TypedCollections;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset;
using OEIShared.IO;
using OEIShared.IO.TwoDA;
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Legends_Loot_Plugin
{
    public partial class GoldPile : Form
    {
        //Connect to Legends Database
        leg_common.SQLConnect mysConnect = new leg_common.SQLConnect();

        /// <summary>
        /// Replaced by the viewer's area in Load; its tag feeds the generated loot ID.
        /// </summary>
        NWN2GameArea myArea = new NWN2GameArea();
        string sBluePrintType;
        /// <summary>
        /// Instance being edited, shared between Load and Finish; typed as the interface so one
        /// path serves both waypoints and placeables.
        /// </summary>
        INWN2Instance myBluePrint;
        NWN2WaypointInstance myWPInstanceBluePrint = new NWN2WaypointInstance();
        /// <summary>
        /// Typed copy of myBluePrint, set in Load when the kind is "Placeable"; Finish sets the
        /// placeable-only properties through it.
        /// </summary>
        NWN2PlaceableInstance myPlaceableInstanceBluePrint =  new NWN2PlaceableInstance();

        /// <summary>
        /// Loot ID read or generated in Load; Finish builds the placeable tag from it.
        /// </summary>
        string sLootID;

        
        //----------------------------------------------------------------------
        public GoldPile(string Type)
        {
            InitializeComponent();
            // Load's switches create and cast only the "WP" and "Placeable" kinds.
            sBluePrintType = Type;
        }
        
        private void GoldPile_Load(object sender, EventArgs e)
        {
            //Read the inputs of the selected Instance
            if (NWN2ToolsetMainForm.App.GetActiveViewer() == null)
            {
                MessageBox.Show("You must Load an Area first.", "Error 1: No Area", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Hide();
                Close();
                return;
            }

            // The active viewer may be some other kind of viewer, in which case the as-cast yields
            // null and the error at the end of Load is shown.
            NWN2AreaViewer nwn2AreaViewer = NWN2ToolsetMainForm.App.GetActiveViewer() as NWN2AreaViewer;
            if (nwn2AreaViewer != null)
            {
                myArea = nwn2AreaViewer.Area;
                if (myArea != null)
                {
                    //Make sure a blueprint is selected
                    IEnumerator enumerator = NWN2ToolsetMainForm.App.AreaContents.AreaViewer.SelectedInstances.GetEnumerator();
                    enumerator.Reset();
                    while (enumerator.MoveNext())
                    {
                        // A fresh instance of the wanted kind is made only so its runtime type can
                        // be compared with the selected object's type below.
                        switch (sBluePrintType)
                        {
                            case "WP":
                                myBluePrint = new NWN2WaypointInstance();
                                break;
                            case "Placeable":
                                myBluePrint = new NWN2PlaceableInstance();
                                break;
                        }
                        // Exact type comparison, so a subclass of the wanted type would not count
                        // as a match.
                        if (enumerator.Current.GetType() == myBluePrint.GetType())
                        {
                            //we use this later
                            switch (sBluePrintType)
                            {
                                case "WP":
                                    myBluePrint = (NWN2WaypointInstance)enumerator.Current;
                                    break;
                                case "Placeable":
                                    myBluePrint = (NWN2PlaceableInstance)enumerator.Current;
                                    break;

                            }
                            if (myBluePrint != null)
                            {
                                //Get Settings from the existing blueprint or lay some out
                                string sMinGold, sMaxGold, sUses;
                                // Values come back as strings; an unset minimum or maximum is
                                // shown as returned, while an unset uses count falls back to 1.
                                sMinGold = leg_common.InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_GoldMin", "Integer", sBluePrintType);
                                sMaxGold = leg_common.InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_GoldMax", "Integer", sBluePrintType);
                                sUses = leg_common.InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_Uses", "Integer", sBluePrintType);
                                if (sUses == "" || sUses == null)
                                {
                                    sUses = "1";
                                }

                                maskedTextBoxMinGold.Text = sMinGold;
                                maskedTextBoxMaxGold.Text = sMaxGold;
                                // The uses box and its label are hidden in the designer layout, so
                                // this value is not edited on screen but is still written back by
                                // Finish.
                                maskedTextBoxUses.Text = sUses;

                                //If no Loot ID is set then make one
                                sLootID = leg_common.InstanceVars.GetInstanceVariable(myBluePrint, "LEG_LOOT_ID", "String", sBluePrintType);
                                // A new loot ID is written to the instance at once, so it stays
                                // even if the user then cancels.
                                if (sLootID == "")
                                {

                                    //Get the Current Area Name or Tag
                                    string sAreaName = myArea.Tag.ToString();
                                    // An empty tag is replaced so the ID still ends with a name.
                                    if (sAreaName == "")
                                    {
                                        sAreaName = "RandomArea";
                                    }

                                    //Build Loot ID
                                    sLootID = "LOOT_" + Convert.ToString(leg_common.Utility.RandomNumber(10000, 99999)) + "_" + sAreaName;
                                    // With tag "cave01" and random number 12345, the stored ID is
                                    // "LOOT_12345_cave01".
                                    leg_common.InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_ID", "String", sLootID, sBluePrintType);

                                }

                                //Set focus to first item so keyboard control works
                                this.maskedTextBoxMinGold.Focus();

                                // Keeps a typed reference for Finish, which sets placeable-only
                                // properties through it.
                                switch (sBluePrintType)
                                {
                                    case "WP":
                                        myWPInstanceBluePrint = (NWN2WaypointInstance)myBluePrint;
                                        break;
                                    case "Placeable":
                                        myPlaceableInstanceBluePrint = (NWN2PlaceableInstance)myBluePrint;
                                        break;
                                    default:
                                        break;
                                }

                                
                                //End of everything and get out of _Load();
                                return;

                            }
                            
                        }
                        else
                        {
                            MessageBox.Show("1You must select a gold instance first.", "Error 2: No Gold", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Hide();
                            Close();
                            return;

                        }
                    }
                    //Didn't get a good blueprint
                }
            }
            // Reached when there is no area viewer or area, or no instance is selected. A match, or a
            // first instance of another type, returns from inside the loop.
            MessageBox.Show("You must select a gold instance first.", "Error 3: No Gold", MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.Hide();
            Close();
        }

        private void buttonGoldPileCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();
        }

        /// <summary>
        /// Writes the three values back as instance variables, using 1 for any empty box; for a
        /// placeable it then sets the name, description, tag, usability and the OnUsed and OnDeath
        /// scripts before closing.
        /// </summary>
        private void buttonGoldPileFinish_Click(object sender, EventArgs e)
        {
            //Read in values from text boxes
            string sMinGold, sMaxGold, sUses;
            sMinGold = maskedTextBoxMinGold.Text;
            sMaxGold = maskedTextBoxMaxGold.Text;
            sUses = maskedTextBoxUses.Text;
                        
            // An empty box is stored as 1 rather than as an empty string.
            if (sMinGold == ""){
                sMinGold = "1";
            }
            if (sMaxGold == ""){
                sMaxGold = "1";
            }
            if (sUses == ""){
                sUses = "1";
            }

            //Update instance variables
            leg_common.InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_GoldMin", "Integer", sMinGold, sBluePrintType);
            leg_common.InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_GoldMax", "Integer", sMaxGold, sBluePrintType);
            leg_common.InstanceVars.UpdateInstanceVariable(myBluePrint, "LEG_LOOT_Uses", "Integer", sUses, sBluePrintType);


            //Extras for a Gold Pile, set the other properties
            if (sBluePrintType == "Placeable")
            {
                // LocalizedName gets a fresh string object before its text is set, while the
                // description text is written into the existing object.
                myPlaceableInstanceBluePrint.LocalizedName = new OEIShared.Utils.OEIExoLocString();
                // With minimum 10 and maximum 50, the description reads "LEG Gold Pile 10 to 50".
                myPlaceableInstanceBluePrint.LocalizedDescription.SetString("LEG Gold Pile " + sMinGold + " to " + sMaxGold, OEIShared.Utils.BWLanguages.CurrentLanguage, OEIShared.Utils.BWLanguages.Gender.Male);
                myPlaceableInstanceBluePrint.LocalizedName.SetString("Gold Pile", OEIShared.Utils.BWLanguages.CurrentLanguage, OEIShared.Utils.BWLanguages.Gender.Male);
                // The tag ties the placeable to its loot ID, as in
                // "leg_loot_goldpile_LOOT_12345_cave01".
                myPlaceableInstanceBluePrint.Tag = "leg_loot_goldpile_" + sLootID;
                myPlaceableInstanceBluePrint.HasInventory = false;
                myPlaceableInstanceBluePrint.Usable = true;

                //set it to use have a OnUsed = leg_loot_goldpile
                string placeableOnUsed = "";
                IResourceEntry GotoscriptOnUsed = leg_common.Scripts.GetScriptResource("leg_loot_goldpile");
                IResourceEntry newscriptOnUsed = null;
                IResourceEntry currentscriptOnUsed = myPlaceableInstanceBluePrint.OnUsed;

                //Replace current script if it calls another scripts
                if (currentscriptOnUsed != null)
                {
                    // The script resource's string form is used as its name for the substring
                    // tests below.
                    placeableOnUsed = myPlaceableInstanceBluePrint.OnUsed.ToString();
                }

                // An empty OnUsed slot takes leg_loot_goldpile directly.
                if (placeableOnUsed == "")
                {
                    myPlaceableInstanceBluePrint.OnUsed = GotoscriptOnUsed;
                }
                else
                {
                    // The patterns have no special characters, so these are case-sensitive
                    // substring tests. A script whose name already holds lg_use or
                    // leg_loot_goldpile is left as it is, so running Finish again does not wrap it
                    // a second time.
                    if (!Regex.Match(placeableOnUsed, "lg_use").Success && !Regex.Match(placeableOnUsed, "leg_loot_goldpile").Success)
                    {
                       
                            //Create a new script with lg_use in the name, and set it to run leg_loot_goldpile from the new script
                            string strnewscriptOnUsed = leg_common.Scripts.CreateLegendsScript(currentscriptOnUsed, "leg_loot_goldpile", "use");
                            // An empty name from CreateLegendsScript ends Finish here without
                            // closing the form. The OnDeath step is then skipped, while the
                            // variables and properties already set stay on the instance.
                            if (strnewscriptOnUsed == ""){
                                return;
                            }
                            // The new script is looked up by the name that CreateLegendsScript
                            // returned and replaces the old one in the slot.
                            newscriptOnUsed = leg_common.Scripts.GetScriptResource(strnewscriptOnUsed);
                            myPlaceableInstanceBluePrint.OnUsed = newscriptOnUsed;
                    }
                }


                //set it to use have a OnDeath = leg_all_masterdeath
                string placeableOnDeath = "";
                IResourceEntry GotoscriptOnDeath = leg_common.Scripts.GetScriptResource("leg_all_masterdeath");
                IResourceEntry currentscriptOnDeath = myPlaceableInstanceBluePrint.OnDeath;
               

                //Replace current script if it calls another scripts
                if (currentscriptOnDeath != null)
                {
                    placeableOnDeath = myPlaceableInstanceBluePrint.OnDeath.ToString();
                }

                // Same scheme as OnUsed, with leg_all_masterdeath as the direct script and lg_dea
                // as the marker of an already wrapped one.
                if (placeableOnDeath == "")
                {
                    myPlaceableInstanceBluePrint.OnDeath = GotoscriptOnDeath;
                }
                else
                {
                    if (!Regex.Match(placeableOnDeath, "lg_dea").Success && !Regex.Match(placeableOnDeath, "leg_all_masterdeath").Success)
                    {

                        //Create a new script with lg_dea in the name, and set it to run leg_all_masterdeath from the new script
                        string strnewscriptOnDeath = leg_common.Scripts.CreateLegendsScript(currentscriptOnDeath, "leg_all_masterdeath", "dea");
                        // As with OnUsed, an empty name returns with the form still open and the
                        // OnDeath slot unchanged.
                        if (strnewscriptOnDeath == "")
                        {
                            return;
                        }
                        IResourceEntry newscriptOnDeath = leg_common.Scripts.GetScriptResource(strnewscriptOnDeath);
                        myPlaceableInstanceBluePrint.OnDeath = newscriptOnDeath;
                    }
                }
                

            }


            

            // Reached for waypoints right after the variables are written, and for placeables once
            // both script slots are handled.
            this.Hide();
            Close();

        }
        //----------------------------------------------------------------------

    }
}
