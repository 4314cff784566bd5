/*
 * Tests the database item-groups form against the prefixed items table, whose rows pair a group
 * name (TableID) with an item resource (ItemID). Each test changes the form's controls and then
 * checks both the grid and the table. The second test also checks that an item unknown to the
 * module yields a single message, however many times the grid is refreshed.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Legends_Loot_Plugin.Tests
{
    public class DatabaseGroupsTests
    {
        [Fact]
        public void AddStoresAGroupWithAQuoteAndShowsItRemoveTakesItOut()
        {
            using (TestHost t = new TestHost())
            {
                t.UsePrefix();
                t.OpenFromMenu("menuFileDatabaseItemGroups", f =>
                {
                    DataGridView grid = TestHost.Field<DataGridView>(f, "dataGridViewGroupLoot");
                    // The apostrophes in the group name check that the name is stored and shown
                    // with its quotes intact.
                    TestHost.Field<TextBox>(f, "textBoxItemGroup").Text = "O'Brien's";
                    TestHost.Field<ComboBox>(f, "comboBoxItem").Text = "Ring of Power";
                    TestHost.Click(f, "buttonAdd");
                    Assert.Equal(new[] { "O'Brien's|it_ring" }, t.Sql("SELECT CONCAT(`TableID`, '|', `ItemID`) FROM `" + t.Prefix + "_items`"));
                    // A grid row holds the group, the item resource and the item's display name.
                    Assert.Equal(new[] { "O'Brien's", "it_ring", "Ring of Power" }, TestHost.Row(grid.Rows[0], 3));
                    Assert.Contains("O'Brien's", TestHost.Field<ComboBox>(f, "comboBoxItemGroups").Items.Cast<string>());

                    // Remove acts on the grid's current cell, so a cell is selected first.
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    TestHost.Click(f, "buttonRemove");
                    Assert.Equal(0, grid.RowCount);
                    Assert.Empty(t.Sql("SELECT `TableID` FROM `" + t.Prefix + "_items`"));
                });
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void AnItemNotInTheModuleIsShownWithoutANameWhenAGroupIsChosenAddedToOrCleared()
        {
            using (TestHost t = new TestHost())
            {
                t.UsePrefix();
                // "it_gone" is placed straight into the table and is not a module item, so its row
                // gets an empty name.
                t.Sql("INSERT INTO `" + t.Prefix + "_items` VALUES ('G1', 'it_sword'), ('G1', 'it_gone')");
                t.OpenFromMenu("menuFileDatabaseItemGroups", f =>
                {
                    DataGridView grid = TestHost.Field<DataGridView>(f, "dataGridViewGroupLoot");
                    TestHost.Field<ComboBox>(f, "comboBoxItemGroups").SelectedIndex = 0;
                    Assert.Equal(new[] { "G1", "it_gone", "" }, TestHost.Row(grid.Rows[0], 3));
                    TestHost.Field<ComboBox>(f, "comboBoxItem").Text = "Ring of Power";
                    TestHost.Click(f, "buttonAdd");
                    Assert.Equal(3, grid.RowCount);
                    TestHost.Field<ComboBox>(f, "comboBoxItemGroups").Text = "";
                    // Clearing the group text leaves the grid's three rows in place.
                    Assert.Equal(3, grid.RowCount);
                });
                // The grid was filled three times above, but only one message about the missing
                // item is expected.
                Assert.Contains("Item: it_gone", t.Messages.Single());
            }
        }
    }
}
