/*
 * Edits loot groups stored in the MySQL table named from LootDBPrefix plus _items, where each row
 * pairs a group id (TableID) with an item resref (ItemID). The item picker is filled from the
 * toolset's item blueprints, and two parallel lists hold each blueprint's name and resref; a
 * shared index links a picked name to its resref. On load, one query lists the distinct group ids
 * and a second shows every stored row in the grid, with its blueprint name. Add inserts a row and
 * then shows only that group, Remove deletes the selected row, picking a group filters the grid,
 * and emptying the group box shows all rows again. The radio buttons rebuild the picker and both
 * lists from a different blueprint scope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data.Blueprints;
using leg_common;
using MySql.Data.MySqlClient;

namespace Legends_Loot_Plugin
{
    public partial class Database_Groups : Form
    {
        /// <summary>
        /// Supplies LootDBPrefix, which is spliced into every table name here: a prefix p gives the
        /// table p_items.
        /// </summary>
        LootConfig myConfig = new LootConfig();
        /// <summary>
        /// Supplies the connection string for every read; each query opens its own connection and
        /// closes it after reading. Writes go through the static SQLConnect.SQLExecDirect instead.
        /// </summary>
        SQLConnect mysConnect = new SQLConnect();

        /// <summary>
        /// Parallel to sItemResRef: entry i of each comes from the same blueprint. Both must be
        /// cleared and filled together, or Add will pick the wrong resref for a chosen name.
        /// </summary>
        List<string> sItemName = new List<string>();
        List<string> sItemResRef = new List<string>();

        public Database_Groups()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the picker with the flagless GetBlueprintsOfType overload rather than the
        /// three-flag call the radio buttons make. It then runs two queries, each with its own
        /// connection: first the group ids, then all rows.
        /// </summary>
        private void Database_Groups_Load(object sender, EventArgs e)
        {
            // Get blueprint item names from toolset
            foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBlueprint in NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item))
            {
                string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
                comboBoxItem.Items.Add(Utility.StripQuotes(sName));
                sItemName.Add(Utility.StripQuotes(sName));
                sItemResRef.Add((myItemBlueprint.ResourceName.ToString()));
            }

            //Get Item Groups
            try
            {
                // GROUP BY TableID yields one row per group, so each group id is added to the
                // combo box once. Column 0 is read as TableID, which relies on the table's column
                // order under SELECT *.
                string stm = "SELECT * FROM `" + myConfig.LootDBPrefix + "_items`" + " GROUP BY `TableID` ORDER BY `TableID`, `ItemID`";
                var conn = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd = new MySqlCommand(stm, conn);
                conn.Open();

                MySqlDataReader myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    string _TableID = myReader.GetString(0);

                    //update the form
                    comboBoxItemGroups.Items.Add(_TableID);                    
                }

                
               myReader.Close();
               conn.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            //Get Item Groups and Items
            try
            {
                // Column 0 is the group id and column 1 the resref. The resref is looked up with
                // the same three true flags the All button passes, to show a readable name in the
                // grid.
                string stm = "SELECT * FROM `" + myConfig.LootDBPrefix + "_items` ORDER BY `TableID`, `ItemID`";
                var conn = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd = new MySqlCommand(stm, conn);
                conn.Open();

                MySqlDataReader myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    string _TableID = myReader.GetString(0);
                    object _ResRef = myReader.GetValue(1);

                    //find item name in blueprints
                    string _sItemName = "";
                    NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint bp = BlueprintSearch.FindItemBlueprintByResRef(_ResRef.ToString(), true, true, true);

                    if (bp != null)
                    {
                        _sItemName = Utility.StripQuotes(bp.LocalizedName.ToString());
                    }
                    else
                    {
                        // A resref with no blueprint stops the loop at that row. Rows read before
                        // it stay in the grid, later rows are not shown, and the reader and
                        // connection are still closed below.
                        MessageBox.Show("An Item in the database table do not exist in this module.\n\nItem: " + _ResRef + "\n\nLoad the correct module or choose a different database.", "Wrong Module", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    //update the form
                    dataGridViewGroupLoot.Rows.Add(_TableID, _ResRef, _sItemName);
                    
                }
                
                myReader.Close();
                conn.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The group comes only from the text box, which the designer caps at 16 characters.
            // Picking a group in the combo box fills this text box through
            // comboBoxItemGroups_SelectedIndexChanged.
            if (textBoxItemGroup.Text == "")
            {
                MessageBox.Show("You must either select an Item Group or enter a new one in the text box provided to add a new entry.", "No Item Group", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (comboBoxItem.Text == "")
            {
                MessageBox.Show("You must select an item to add a new entry.", "No Item", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //update the database
            string sItemResRef = this.sItemResRef[Convert.ToInt32(ComboBoxes.Get2DARowFromList(comboBoxItem.Text, this.sItemName))];
            
            // The chosen item name is located in sItemName by ComboBoxes.Get2DARowFromList, and
            // that position indexes the parallel sItemResRef list. An empty resref at that
            // position ends the click without writing anything.
            if (sItemResRef == "")
            {
                return;
            }

            // The group text goes through GetCleanTagString and the resref through GetCleanString
            // before both are spliced into the INSERT. The form is rebuilt afterwards whatever the
            // returned value.
            int iSuccess = SQLConnect.SQLExecDirect("INSERT INTO `" + myConfig.LootDBPrefix + "_items`" +
                   " (`TableID`, `ItemID`)" +
                   " VALUES ('" +
                   Utility.GetCleanTagString(textBoxItemGroup.Text) + "', '" +
                   Utility.GetCleanString(sItemResRef) + "');", 0);

            //clear and reload form
            comboBoxItemGroups.Items.Clear();
            // Both the group list and the grid are emptied and rebuilt from the database, so a
            // newly created group id shows up in the combo box.
            dataGridViewGroupLoot.Rows.Clear();

            //Get Item Groups
            try
            {
                string stm = "SELECT * FROM `" + myConfig.LootDBPrefix + "_items`" + " GROUP BY `TableID` ORDER BY `TableID`, `ItemID`";
                var conn = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd = new MySqlCommand(stm, conn);
                conn.Open();

                MySqlDataReader myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    string _TableID = myReader.GetString(0);

                    //update the form
                    comboBoxItemGroups.Items.Add(_TableID);
                }

                myReader.Close();
                conn.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            //Get Item Groups and Items
            try
            {
                // Only rows of the group just written are shown, filtered by the text box value as
                // a bound parameter. Here a missing blueprint gives an empty name instead of
                // stopping the loop.
                string stm = "SELECT * FROM `" + myConfig.LootDBPrefix + "_items`" + " WHERE `TableID` = @TableID ORDER BY `TableID`, `ItemID`";
                var conn = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd = new MySqlCommand(stm, conn);
                cmd.Parameters.AddWithValue("@TableID", textBoxItemGroup.Text);
                conn.Open();

                MySqlDataReader myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    string _TableID = myReader.GetString(0);
                    object _ResRef = myReader.GetValue(1);

                    //find item name in blueprints
                     string sItemName = Utility.StripQuotes(BlueprintSearch.FindItemBlueprintByResRef(_ResRef.ToString(), true, true, true)?.LocalizedName.ToString() ?? "");

                    //update the form
                    dataGridViewGroupLoot.Rows.Add(_TableID, _ResRef, sItemName);
                }
                myReader.Close();
                conn.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Shows the group in the combo box, then clears the item choice and focuses it, so
            // more items can be added to the same group one after another.
            comboBoxItemGroups.Text = textBoxItemGroup.Text;
            comboBoxItem.SelectedIndex = -1;
            comboBoxItem.Focus();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid. The current cell's row supplies the group (column 0)
            // and the resref (column 1); both are read before RemoveAt, which would shift the
            // rows.
            if (dataGridViewGroupLoot.RowCount > 0)
            {
                //remove item from list
                string sTableID = dataGridViewGroupLoot.Rows[dataGridViewGroupLoot.CurrentCell.RowIndex].Cells[0].Value.ToString();
                string sItem = dataGridViewGroupLoot.Rows[dataGridViewGroupLoot.CurrentCell.RowIndex].Cells[1].Value.ToString();

                // The grid row is removed first, then the DELETE runs. The DELETE matches every
                // stored row with that group and resref, so all duplicates of the pair go, while
                // only one grid row disappears.
                dataGridViewGroupLoot.Rows.RemoveAt(dataGridViewGroupLoot.CurrentCell.RowIndex);
                
                //delete  item from database
                int iSuccess = SQLConnect.SQLExecDirect("DELETE FROM `" + myConfig.LootDBPrefix + "_items`" +
                    " WHERE `TableID` = '" + Utility.GetCleanString(sTableID) + "'" +
                    " AND `ItemID` = '" + Utility.GetCleanString(sItem) + "';", 0);
            }
        }

        /// <summary>
        /// Runs when a group is picked. The grid is cleared only after the reader opens, so a
        /// failed query leaves the previous rows on screen. Names of missing blueprints come out
        /// empty.
        /// </summary>
        private void comboBoxItemGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Reload list for new Item Group
            try
            {
                string stm = "SELECT * FROM `" + myConfig.LootDBPrefix + "_items`" + " WHERE `TableID` = @TableID ORDER BY `TableID`, `ItemID`";
                var conn = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd = new MySqlCommand(stm, conn);
                cmd.Parameters.AddWithValue("@TableID", comboBoxItemGroups.Text);
                conn.Open();

                MySqlDataReader myReader = cmd.ExecuteReader();
                dataGridViewGroupLoot.Rows.Clear();
                while (myReader.Read())
                {
                    string _TableID = myReader.GetString(0);
                    object _ResRef = myReader.GetValue(1);

                    //find item name in blueprints
                    string sItemName = Utility.StripQuotes(BlueprintSearch.FindItemBlueprintByResRef(_ResRef.ToString(), true, true, true)?.LocalizedName.ToString() ?? "");

                    //update the form
                    dataGridViewGroupLoot.Rows.Add(_TableID , _ResRef, sItemName);
                }
                
                myReader.Close();
                conn.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Copying the group into the text box makes the next Add write to it.
            textBoxItemGroup.Text = comboBoxItemGroups.Text;
        }

        private void comboBoxItemGroups_TextChanged(object sender, EventArgs e)
        {
            // Only an emptied group box triggers work: it reloads every row of every group, like
            // the load view but with empty names for unknown resrefs. Typing part of a group name
            // changes nothing.
            if (comboBoxItemGroups.Text == "")
            {
                //Reload list 
                try
                {
                    dataGridViewGroupLoot.Rows.Clear();
                    string stm = "SELECT * FROM `" + myConfig.LootDBPrefix + "_items`" +  " ORDER BY `TableID`, `ItemID`";
                    var conn = new MySqlConnection(mysConnect.ConString);
                    MySqlCommand cmd = new MySqlCommand(stm, conn);
                    conn.Open();

                    MySqlDataReader myReader = cmd.ExecuteReader();
                    while (myReader.Read())
                    {
                        string _TableID = myReader.GetString(0);
                        object _ResRef = myReader.GetValue(1);

                        //find item name in blueprints
                        string sItemName = Utility.StripQuotes(BlueprintSearch.FindItemBlueprintByResRef(_ResRef.ToString(), true, true, true)?.LocalizedName.ToString() ?? "");

                        //update the form
                        dataGridViewGroupLoot.Rows.Add(_TableID, _ResRef, sItemName);
                    }

                    myReader.Close();
                    conn.Close();
                }
                catch (MySqlException ex)
                {
                    MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void buttonDatabaseGroupsFinish_Click(object sender, EventArgs e)
        {            
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// CheckedChanged fires both for the button losing the check and for the one gaining it;
        /// the Checked test limits the rebuild to the newly chosen scope. The three flags match the
        /// buttons: All passes all three, Global only the first, Module only the second, Campaign
        /// only the third.
        /// </summary>
        private void radioButtonLootItemsAll_CheckedChanged(object sender, EventArgs e)
        {
            //Get Blueprints
            if (radioButtonLootItemsAll.Checked)
            {
                //clear combo box
                this.comboBoxItem.Items.Clear();
                // The text is reset as well, so the old choice does not carry over into the
                // rebuilt lists.
                this.comboBoxItem.Text = "";

                //clear lists
                sItemName.Clear();
                // Both lists are cleared together to keep their indices aligned with the combo box
                // contents.
                sItemResRef.Clear();

                // Get blueprint item names from toolset
                foreach (NWN2ItemBlueprint myItemBlueprint in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, true, true, true))
                {
                    string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
                    comboBoxItem.Items.Add(Utility.StripQuotes(sName));
                    sItemName.Add(Utility.StripQuotes(sName));
                    sItemResRef.Add((myItemBlueprint.ResourceName.ToString()));
                }
            }
        }

        /// <summary>
        /// Same rebuild as radioButtonLootItemsAll_CheckedChanged, but only the first flag is set.
        /// </summary>
        private void radioButtonLootItemsGlobal_CheckedChanged(object sender, EventArgs e)
        {
            //Get Blueprints
            if (radioButtonLootItemsGlobal.Checked)
            {
                //clear combo box
                this.comboBoxItem.Items.Clear();
                this.comboBoxItem.Text = "";

                //clear lists
                sItemName.Clear();
                sItemResRef.Clear();

                // Get blueprint item names from toolset
                foreach (NWN2ItemBlueprint myItemBlueprint in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, true, false, false))
                {
                    string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
                    comboBoxItem.Items.Add(Utility.StripQuotes(sName));
                    sItemName.Add(Utility.StripQuotes(sName));
                    sItemResRef.Add((myItemBlueprint.ResourceName.ToString()));
                }
            }
        }

        /// <summary>
        /// Same rebuild as radioButtonLootItemsAll_CheckedChanged, but only the second flag is set.
        /// </summary>
        private void radioButtonLootItemsModule_CheckedChanged(object sender, EventArgs e)
        {
            //Get Blueprints
            if (radioButtonLootItemsModule.Checked)
            {
                //clear combo box
                this.comboBoxItem.Items.Clear();
                this.comboBoxItem.Text = "";

                //clear lists
                sItemName.Clear();
                sItemResRef.Clear();

                // Get blueprint item names from toolset
                foreach (NWN2ItemBlueprint myItemBlueprint in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, false, true, false))
                {
                    string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
                    comboBoxItem.Items.Add(Utility.StripQuotes(sName));
                    sItemName.Add(Utility.StripQuotes(sName));
                    sItemResRef.Add((myItemBlueprint.ResourceName.ToString()));
                }
            }
        }

        /// <summary>
        /// Same rebuild as radioButtonLootItemsAll_CheckedChanged, but only the third flag is set.
        /// </summary>
        private void radioButtonLootItemsCampaign_CheckedChanged(object sender, EventArgs e)
        {
            //Get Blueprints
            if (radioButtonLootItemsCampaign.Checked)
            {
                //clear combo box
                this.comboBoxItem.Items.Clear();
                this.comboBoxItem.Text = "";

                //clear lists
                sItemName.Clear();
                sItemResRef.Clear();

                // Get blueprint item names from toolset
                foreach (NWN2ItemBlueprint myItemBlueprint in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item, false, false, true))
                {
                    string sName = Utility.StripQuotes(myItemBlueprint.LocalizedName.ToString());
                    comboBoxItem.Items.Add(Utility.StripQuotes(sName));
                    sItemName.Add(Utility.StripQuotes(sName));
                    sItemResRef.Add((myItemBlueprint.ResourceName.ToString()));
                }
            }
        }
    }
}
