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
                    TestHost.Field<TextBox>(f, "textBoxItemGroup").Text = "O'Brien's";
                    TestHost.Field<ComboBox>(f, "comboBoxItem").Text = "Ring of Power";
                    TestHost.Click(f, "buttonAdd");
                    Assert.Equal(new[] { "O'Brien's|it_ring" }, t.Sql("SELECT CONCAT(`TableID`, '|', `ItemID`) FROM `" + t.Prefix + "_items`"));
                    Assert.Equal(new[] { "O'Brien's", "it_ring", "Ring of Power" }, TestHost.Row(grid.Rows[0], 3));
                    Assert.Contains("O'Brien's", TestHost.Field<ComboBox>(f, "comboBoxItemGroups").Items.Cast<string>());

                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    TestHost.Click(f, "buttonRemove");
                    Assert.Equal(0, grid.RowCount);
                    Assert.Empty(t.Sql("SELECT `TableID` FROM `" + t.Prefix + "_items`"));
                });
                Assert.Empty(t.Messages);
            }
        }
    }
}
