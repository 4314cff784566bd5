/*
 * Tests of the plug-in's entry points: loading and starting it adds a host menu entry that opens
 * Main_Form, and Help About shows the plug-in name and version.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Legends_Loot_Plugin.Tests
{
    public class StartTests
    {
        [Fact]
        public void HostMenuEntryOpensMainFormWithNameAndVersion()
        {
            using (TestHost t = new TestHost())
            {
                // TestHost already shows a Main_Form. Closing it first lets the OpenForms lookup
                // below find only the one that the menu entry opens.
                t.Main.Close();
                Loadup plugin = new Loadup();
                plugin.Load(t.Host);
                plugin.Startup(t.Host);
                // The plug-in's entry is looked for under the first item of the host's main menu
                // strip.
                ToolStripMenuItem plugins = (ToolStripMenuItem)t.Host.MainMenuStrip.Items[0];
                plugins.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Legends Loot Plugin").PerformClick();
                Form main = Application.OpenForms.Cast<Form>().OfType<Main_Form>().Single();
                Assert.Equal("Legends Loot Plugin 1.7", main.Text);
                main.Close();
            }
        }

        [Fact]
        public void HelpAboutShowsNameAndVersion()
        {
            using (TestHost t = new TestHost())
            {
                string shown = null;
                t.OpenFromMenu("menuHelpAbout", about =>
                {
                    // The text of every top-level control is joined, so the name and version can
                    // be found whichever label shows them.
                    shown = string.Join(" ", about.Controls.Cast<Control>().Select(c => c.Text));
                    TestHost.Click(about, "buttonAboutOK");
                });
                Assert.Contains("Legends Loot Plugin", shown);
                Assert.Contains("1.7", shown);
            }
        }
    }
}
