/*
 * Drives the blueprint loot editor through the host's menus and checks what it writes to a
 * blueprint's variables and event scripts. A blueprint is put in the host's blueprint selection,
 * the editor is opened from a named menu entry, and a callback works the form's controls by field
 * name before Finish is clicked. Reopening the same editor and comparing its grid rows with the
 * rows shown before Finish proves that the variables round-trip. The last test calls Scripts
 * directly to check how an event script that is already set gets wrapped.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using leg_common;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.Utils;
using Xunit;

namespace Legends_Loot_Plugin.Tests
{
    public class BlueprintTests
    {
        /// <summary>
        /// Each grid row is turned into a list of cell strings through TestHost.Row, so whole rows
        /// can be compared with Assert.Equal.
        /// </summary>
        static List<List<string>> Rows(Form f)
        {
            return TestHost.Field<DataGridView>(f, "dataGridViewItems").Rows.Cast<DataGridViewRow>().Select(r => TestHost.Row(r, 18)).ToList();
        }

        /// <summary>
        /// Adds a Hard Item entry the way a user would: pick the Hard Item mode, type the item's
        /// display name and minimum quantity, then press Add.
        /// </summary>
        static void AddHardItem(Form f, string name, string minQty)
        {
            TestHost.Field<RadioButton>(f, "radioButtonHardOnly").Checked = true;
            TestHost.Field<ComboBox>(f, "comboBoxHardItemItems").Text = name;
            TestHost.Field<MaskedTextBox>(f, "textBoxHardItemMinQty").Text = minQty;
            TestHost.Click(f, "buttonAdd");
        }

        [Fact]
        public void CreatureEntriesFinishedAreReadBackAndSpawnAndDeathAreHooked()
        {
            using (TestHost t = new TestHost())
            {
                t.UsePrefix();
                NWN2CreatureBlueprint goblin = new NWN2CreatureBlueprint();
                goblin.ResourceName = new OEIResRef("goblin01");
                t.Host.BlueprintView.Selection.Add(goblin);
                // Both lists are filled inside callbacks, so they stay null if an editor never
                // opens; the asserts below would then fail.
                List<List<string>> added = null, loaded = null;
                t.OpenFromMenu("menuFileEditCreatureBlueprint", f =>
                {
                    AddHardItem(f, "Sword", "2");
                    // A dynamic item with blank quantities: stored empty, shown as 2DA again.
                    TestHost.Field<RadioButton>(f, "radioButtonDynamicItem").Checked = true;
                    TestHost.Field<ComboBox>(f, "comboBoxDynItemGroup").Text = "Weapons";
                    TestHost.Click(f, "buttonAdd");
                    added = Rows(f);
                    TestHost.Click(f, "buttonCreatureFinish");
                });
                // A second open of the same editor reads the saved variables back, so its rows
                // must match the rows added before Finish.
                t.OpenFromMenu("menuFileEditCreatureBlueprint", f => loaded = Rows(f));

                Assert.Equal(2, added.Count);
                // The display name "Sword" becomes the resource "it_sword" in the sixth cell, and
                // the typed minimum quantity of 2 shows as "2".
                Assert.Equal(new[] { "Hard Item", "Sword", "2", "1", "100", "it_sword" }, added[0].Take(6));
                Assert.Equal(new[] { "Dynamic Item", "Weapons", "2DA", "2DA", "100", "", "C" }, added[1].Take(7));
                Assert.Equal(added, loaded);
                // Two entries were added, so the count variable is "2". Entry 2's blank minimum
                // quantity is stored as an empty string, which is what makes it show as 2DA again.
                Assert.Equal("2", TestHost.Var(goblin.Variables, "LEG_LOOT_Count"));
                Assert.Equal("", TestHost.Var(goblin.Variables, "LEG_LOOT_MinQty_2"));
                Assert.Equal("leg_all_masterspawn", goblin.OnSpawnIn.ToString());
                Assert.Equal("leg_all_masterdeath", goblin.OnDeath.ToString());
                Assert.Empty(t.Messages);
            }
        }

        /// <summary>
        /// A placeable is hooked on its OnOpen event instead of spawn and death, and it is given a
        /// loot ID variable.
        /// </summary>
        [Fact]
        public void PlaceableEntriesFinishedAreReadBackAndOnOpenIsHooked()
        {
            using (TestHost t = new TestHost())
            {
                t.UsePrefix();
                NWN2PlaceableBlueprint chest = new NWN2PlaceableBlueprint();
                chest.ResourceName = new OEIResRef("chest01");
                t.Host.BlueprintView.Selection.Add(chest);
                List<List<string>> added = null, loaded = null;
                t.OpenFromMenu("menuFileEditPlaceableBlueprint", f =>
                {
                    AddHardItem(f, "Ring of Power", "1");
                    added = Rows(f);
                    TestHost.Click(f, "buttonCreatureFinish");
                });
                t.OpenFromMenu("menuFileEditPlaceableBlueprint", f => loaded = Rows(f));

                Assert.Equal(new[] { "Hard Item", "Ring of Power", "1", "1", "100", "it_ring" }, added.Single().Take(6));
                Assert.Equal(added, loaded);
                // Only the "LOOT_" start of the ID is checked, so the rest of the value can vary
                // from run to run.
                Assert.StartsWith("LOOT_", TestHost.Var(chest.Variables, "LEG_LOOT_ID"));
                Assert.Equal("leg_loot_onopen", chest.OnOpen.ToString());
                Assert.Empty(t.Messages);
            }
        }

        /// <summary>
        /// OnCellDoubleClick is protected on DataGridView, so reflection is the only way to raise
        /// it. CurrentCell is set first so the grid's current row matches the row in the event
        /// arguments.
        /// </summary>
        static void DoubleClick(DataGridView grid, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[0];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>
        /// Adds a raw script variable, as if the blueprint already held loot data before the editor
        /// opened.
        /// </summary>
        static void Set(NWN2ScriptVarTable variables, string name, string type, string value)
        {
            variables.Add(new NWN2ScriptVariable { Name = name, Type = type, Value = value });
        }

        /// <summary>
        /// Entry 1 is Pre-Configured; entry 2 a Hard Item with no MinQty key, so shown as 2DA. The
        /// first is double-clicked, then Finish is clicked; both must come out as they went in.
        /// </summary>
        public static void PreConfiguredAndTwoDAEntriesSurviveEditAndFinish(TestHost t, NWN2ScriptVarTable variables, string menuField, string finishButton)
        {
            Set(variables, "LEG_LOOT_Count", "Integer", "2");
            Set(variables, "LEG_LOOT_PreCon_1", "String", "precon_a");
            Set(variables, "LEG_LOOT_MinQty_1", "Integer", "2");
            Set(variables, "LEG_LOOT_MaxQty_1", "Integer", "3");
            Set(variables, "LEG_LOOT_Chance_1", "Integer", "50");
            Set(variables, "LEG_LOOT_HardItem_2", "String", "it_sword");
            Set(variables, "LEG_LOOT_Chance_2", "Integer", "100");
            int rows = 0;
            // Double-clicking row 0 loads the Pre-Configured entry into the edit controls; Finish
            // is then clicked without changing anything.
            t.OpenFromMenu(menuField, f =>
            {
                DataGridView grid = TestHost.Field<DataGridView>(f, "dataGridViewItems");
                DoubleClick(grid, 0);
                rows = grid.Rows.Count;
                TestHost.Click(f, finishButton);
            });
            Assert.Equal(2, rows);
            // The seven variables are joined with "|". The expected "precon_a|2|3|50|it_sword||"
            // shows that entry 1 kept all four of its values and that entry 2's minimum and
            // maximum quantities are still empty, not filled with a number.
            Assert.Equal("precon_a|2|3|50|it_sword||", string.Join("|", new[] { "PreCon_1", "MinQty_1", "MaxQty_1", "Chance_1", "HardItem_2", "MinQty_2", "MaxQty_2" }.Select(n => TestHost.Var(variables, "LEG_LOOT_" + n))));
            Assert.Empty(t.Messages);
        }

        [Fact]
        public void CreaturePreConfiguredAndTwoDAEntriesSurviveEditAndFinish()
        {
            using (TestHost t = new TestHost())
            {
                t.UsePrefix();
                NWN2CreatureBlueprint goblin = new NWN2CreatureBlueprint();
                t.Host.BlueprintView.Selection.Add(goblin);
                PreConfiguredAndTwoDAEntriesSurviveEditAndFinish(t, goblin.Variables, "menuFileEditCreatureBlueprint", "buttonCreatureFinish");
            }
        }

        /// <summary>
        /// Entry 1 names an alternate item that the module lacks. Editing it must still load the
        /// main item, and an empty message list shows that the missing alternate raised no message.
        /// </summary>
        [Fact]
        public void EditingAnEntryWhoseAlternateIsNotInTheModuleThenRemovingFromTheEmptyGrid()
        {
            using (TestHost t = new TestHost())
            {
                t.UsePrefix();
                NWN2CreatureBlueprint goblin = new NWN2CreatureBlueprint();
                Set(goblin.Variables, "LEG_LOOT_Count", "Integer", "1");
                Set(goblin.Variables, "LEG_LOOT_HardItem_1", "String", "it_sword");
                Set(goblin.Variables, "LEG_LOOT_MinQty_1", "Integer", "1");
                Set(goblin.Variables, "LEG_LOOT_HardAlternate_1", "String", "it_gone");
                t.Host.BlueprintView.Selection.Add(goblin);
                string item = null;
                t.OpenFromMenu("menuFileEditCreatureBlueprint", f =>
                {
                    DataGridView grid = TestHost.Field<DataGridView>(f, "dataGridViewItems");
                    DoubleClick(grid, 0);
                    item = TestHost.Field<ComboBox>(f, "comboBoxHardItemItems").Text;
                    // Remove takes out the only row, so the grid ends with no rows.
                    TestHost.Click(f, "buttonRemove");
                    Assert.Equal(0, grid.Rows.Count);
                });
                Assert.Equal("Sword", item);
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void CreatureScriptIsSetWhenEmptyWrappedWhenForeignAndLeftWhenWrapped()
        {
            using (TestHost t = new TestHost())
            {
                // No prefix is set up here, because Scripts is called directly instead of going
                // through a form.
                NWN2CreatureBlueprint goblin = new NWN2CreatureBlueprint();
                goblin.OnDeath = Scripts.GetScriptResource("goblin_death");

                // OnSpawnIn starts empty, so the legends script is set as is. OnDeath already
                // holds "goblin_death", so it is replaced by a wrapper named "lg_" + "dth" + "_" +
                // "goblin_death".
                Scripts.SetLegendsCreatureScript(goblin, EventType.OnSpawn, "leg_all_masterspawn", "spn");
                Scripts.SetLegendsCreatureScript(goblin, EventType.OnDeath, "leg_all_masterdeath", "dth");
                Assert.Equal("leg_all_masterspawn", goblin.OnSpawnIn.ToString());
                Assert.Equal("lg_dth_goblin_death", goblin.OnDeath.ToString());
                string wrapper = File.ReadAllText(Path.Combine(t.Dir, "lg_dth_goblin_death.nss"));
                // The wrapper must run the original death script before the legends one.
                Assert.True(wrapper.IndexOf("ExecuteScript(\"goblin_death\"") < wrapper.IndexOf("ExecuteScript(\"leg_all_masterdeath\""));
                Assert.True(Scripts.ScriptExistsInPallete("lg_dth_goblin_death"));

                // Calling again on a wrapped event must leave it alone. The module still holds a
                // single script, so no second wrapper was made.
                Scripts.SetLegendsCreatureScript(goblin, EventType.OnDeath, "leg_all_masterdeath", "dth");
                Assert.Equal("lg_dth_goblin_death", goblin.OnDeath.ToString());
                Assert.Single(t.Module.Scripts);
            }
        }
    }
}
