/*
 * Tests the configuration form: Finish writes the settings file and the constants script, sets
 * module variables and creates the prefixed database tables. Changing the prefix later renames
 * those tables. Settings are read from the module's own file when it exists, and otherwise from a
 * file named after the module tag in the working directory.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Legends_Loot_Plugin.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void FinishWritesSettingsScriptAndVariablesThenRenamesTablesForANewPrefix()
        {
            using (TestHost t = new TestHost())
            {
                t.OpenFromMenu("menuFileConfiguration", f =>
                {
                    TestHost.Field<TextBox>(f, "textboxTablePrefix").Text = t.Prefix;
                    TestHost.Click(f, "buttonConfigurationFinish");
                });
                Assert.Contains("DBLOOTPREFIX=" + t.Prefix, File.ReadAllLines(Path.Combine(t.Dir, "leg_loot.ini")));
                Assert.Contains("const string DBLOOTTABLE = \"" + t.Prefix + "_items\";", File.ReadAllText(Path.Combine(t.Dir, "leg_loot_constants.nss")));
                Assert.Contains(t.Module.Scripts, s => s.Name == "leg_loot_constants");
                Assert.Equal("1", TestHost.Var(t.Module.ModuleInfo.Variables, "X2_L_NOTREASURE"));
                Assert.Equal("1", TestHost.Var(t.Module.ModuleInfo.Variables, "LEG_LOOT_ONDEATH"));
                Assert.Equal("0", TestHost.Var(t.Module.ModuleInfo.Variables, "LEG_LOOT_ONSPAWN"));
                // Three tables are expected under the prefix: the items table, its temporary copy
                // and the tracking table.
                Assert.Equal(new[] { t.Prefix + "_items", t.Prefix + "_items_tmp", t.Prefix + "_track" }, t.Sql("SHOW TABLES LIKE '" + t.Prefix + "%'"));

                t.OpenFromMenu("menuFileConfiguration", f =>
                {
                    Assert.Equal(t.Prefix, TestHost.Field<TextBox>(f, "textboxTablePrefix").Text);
                    TestHost.Field<TextBox>(f, "textboxTablePrefix").Text = t.Prefix + "new";
                    TestHost.Click(f, "buttonConfigurationFinish");
                });
                // The LIKE pattern still uses the old prefix, which matches the renamed tables
                // because each new name begins with it. Seeing only the "new" names proves the old
                // tables were renamed, not copied.
                Assert.Equal(new[] { t.Prefix + "new_items", t.Prefix + "new_items_tmp", t.Prefix + "new_track" }, t.Sql("SHOW TABLES LIKE '" + t.Prefix + "%'"));
                // Finishing twice still leaves one constants script in the module.
                Assert.Single(t.Module.Scripts);
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void SettingsComeFromTheModuleFileElseTheTagFileInTheWorkingDirectory()
        {
            using (TestHost t = new TestHost())
            {
                // The path is relative, so the file lands in the process's working directory,
                // which other tests share; the finally block removes it.
                string fallback = "leg_loot_" + t.Module.ModuleInfo.Tag + ".ini";
                File.WriteAllText(fallback, "DBLOOTPREFIX=fromtag\nLOOTLEVELS=7\n");
                try
                {
                    string prefix = null;
                    t.OpenFromMenu("menuFileConfiguration", f => prefix = TestHost.Field<TextBox>(f, "textboxTablePrefix").Text);
                    Assert.Equal("fromtag", prefix);

                    // Once the module's own leg_loot.ini exists it takes precedence, even though
                    // the tag file is still present.
                    File.WriteAllText(Path.Combine(t.Dir, "leg_loot.ini"), "DBLOOTPREFIX=frommodule\nLOOTLEVELS=3\n");
                    t.OpenFromMenu("menuFileConfiguration", f => prefix = TestHost.Field<TextBox>(f, "textboxTablePrefix").Text);
                    Assert.Equal("frommodule", prefix);
                }
                finally
                {
                    File.Delete(fallback);
                }
            }
        }
    }
}
