/*
 * Tests that drive the plug-in's instance dialogs through TestHost. Each test puts a fresh
 * placeable into the selection of a new area tagged Town01, opens a dialog from Main_Form's menu,
 * and fills in and clicks its controls inside the callback, which runs in the dialog's modal loop.
 * Afterwards it checks the local variables, names, tag and scripts written onto the instance, and
 * the message boxes recorded on the way.
 */
using System.Linq;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Views;
using Xunit;

namespace Legends_Loot_Plugin.Tests
{
    public class InstanceTests
    {
        /// <summary>
        /// Gives the host an area viewer over a new area and selects a new placeable in it. The
        /// placeable is returned so the test can read what finishing wrote onto it, and the area
        /// tag Town01 is what the ID pattern expects at its end.
        /// </summary>
        static NWN2PlaceableInstance SelectPlaceable(TestHost t)
        {
            NWN2GameArea area = new NWN2GameArea();
            area.Tag = "Town01";
            t.Host.AreaContents.AreaViewer = new NWN2AreaViewer(area);
            NWN2PlaceableInstance placeable = new NWN2PlaceableInstance();
            t.Host.AreaContents.AreaViewer.SelectedInstances.Add(placeable);
            return placeable;
        }

        [Fact]
        public void GoldPileFinishWritesGoldNameTagAndScripts()
        {
            using (TestHost t = new TestHost())
            {
                NWN2PlaceableInstance pile = SelectPlaceable(t);
                t.OpenFromMenu("goldPileInstanceToolStripMenuItem", f =>
                {
                    TestHost.Field<MaskedTextBox>(f, "maskedTextBoxMinGold").Text = "10";
                    TestHost.Field<MaskedTextBox>(f, "maskedTextBoxMaxGold").Text = "50";
                    TestHost.Click(f, "buttonGoldPileFinish");
                });
                string id = TestHost.Var(pile.Variables, "LEG_LOOT_ID");
                // The ID is LOOT_, five digits and the area tag, for example LOOT_01234_Town01.
                Assert.Matches("^LOOT_[0-9]{5}_Town01$", id);
                Assert.Equal("10", TestHost.Var(pile.Variables, "LEG_LOOT_GoldMin"));
                Assert.Equal("50", TestHost.Var(pile.Variables, "LEG_LOOT_GoldMax"));
                Assert.Equal("1", TestHost.Var(pile.Variables, "LEG_LOOT_Uses"));
                Assert.Equal("Gold Pile", pile.LocalizedName.ToString());
                Assert.Equal("LEG Gold Pile 10 to 50", pile.LocalizedDescription.ToString());
                // The tag reuses that same ID, so the two must stay in step.
                Assert.Equal("leg_loot_goldpile_" + id, pile.Tag);
                Assert.Equal("leg_loot_goldpile", pile.OnUsed.ToString());
                Assert.Equal("leg_all_masterdeath", pile.OnDeath.ToString());
                // No message box may appear on the successful path.
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void GoldPileWithAnotherTypeSelectedFirstSaysSoOnceAndBindsNothing()
        {
            using (TestHost t = new TestHost())
            {
                NWN2PlaceableInstance pile = SelectPlaceable(t);
                // Inserting at index 0 puts a waypoint ahead of the placeable in the selection.
                t.Host.AreaContents.AreaViewer.SelectedInstances.Insert(0, new NWN2WaypointInstance());
                t.OpenFromMenu("goldPileInstanceToolStripMenuItem", f => { });
                // Single requires exactly one message box. Contains is used because each recorded
                // message joins every string field of the box form.
                Assert.Contains("1You must select a gold instance first.", t.Messages.Single());
                // Var returns "" for a missing variable, so this proves no ID was bound.
                Assert.Equal("", TestHost.Var(pile.Variables, "LEG_LOOT_ID"));
            }
        }

        [Fact]
        public void PlaceableInstancePreConfiguredAndTwoDAEntriesSurviveEditAndFinish()
        {
            using (TestHost t = new TestHost())
            {
                // Writes leg_loot.ini with this host's table prefix and creates that prefix's
                // items table, which Dispose drops.
                t.UsePrefix();
                NWN2PlaceableInstance chest = SelectPlaceable(t);
                // The check is shared with the blueprint tests; this form's finish button is named
                // buttonWaypointFinish.
                BlueprintTests.PreConfiguredAndTwoDAEntriesSurviveEditAndFinish(t, chest.Variables, "placeableInstanceToolStripMenuItem", "buttonWaypointFinish");
            }
        }

        [Fact]
        public void GoldPileWithoutAnAreaSaysSoAndCloses()
        {
            using (TestHost t = new TestHost())
            {
                // No area is set up here, since SelectPlaceable is not called.
                t.OpenFromMenu("goldPileInstanceToolStripMenuItem", f => { });
                Assert.Contains("You must Load an Area first.", t.Messages.Single());
            }
        }

        [Fact]
        public void PlaceableInstanceHardItemIsStoredHookedAndShownAgain()
        {
            using (TestHost t = new TestHost())
            {
                t.UsePrefix();
                NWN2PlaceableInstance chest = SelectPlaceable(t);
                t.OpenFromMenu("placeableInstanceToolStripMenuItem", f =>
                {
                    Assert.Equal("Placeable Instance", f.Text);
                    // The combo box takes the display name, while the stored variable holds the
                    // resref of the blueprint TestHost registered under that name.
                    TestHost.Field<ComboBox>(f, "comboBoxHardItemItems").Text = "Sword";
                    TestHost.Click(f, "buttonAdd");
                    TestHost.Click(f, "buttonWaypointFinish");
                });
                Assert.Equal("1", TestHost.Var(chest.Variables, "LEG_LOOT_Count"));
                Assert.Equal("it_sword", TestHost.Var(chest.Variables, "LEG_LOOT_HardItem_1"));
                Assert.Matches("^LOOT_[0-9]{5}_Town01$", TestHost.Var(chest.Variables, "LEG_LOOT_ID"));
                Assert.Equal("leg_loot_onopen", chest.OnOpen.ToString());

                string[] row = null;
                // Reopening the dialog must rebuild the grid from the saved variables; the first
                // six cells of the first row are read.
                t.OpenFromMenu("placeableInstanceToolStripMenuItem", f => row = TestHost.Row(TestHost.Field<DataGridView>(f, "dataGridViewItems").Rows[0], 6).ToArray());
                Assert.Equal(new[] { "Hard Item", "Sword", "1", "1", "100", "it_sword" }, row);
                Assert.Empty(t.Messages);
            }
        }
    }
}
