using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Legends_Loot_Plugin;
using MySql.Data.MySqlClient;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.Utils;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Legends_Loot_Plugin.Tests
{
    /// <summary>
    /// A stand-in toolset with a fresh module on disk, a leg_master.ini pointing at the test
    /// database, and the plug-in's Main_Form; dialogs are opened from its menu and driven by a
    /// timer inside their modal loop. Message boxes are closed and recorded in Messages.
    /// </summary>
    public class TestHost : IDisposable
    {
        public readonly NWN2ToolsetMainForm Host;
        public readonly NWN2GameModule Module;
        public readonly Main_Form Main;
        public readonly string Prefix = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly List<string> Messages = new List<string>();

        public TestHost()
        {
            string dir = Path.Combine(Path.GetTempPath(), "legloot_" + Guid.NewGuid().ToString("N"));
            Module = new NWN2GameModule(dir);
            Module.ModuleInfo.Tag = "TestMod";
            File.WriteAllText(Path.Combine(dir, "leg_master.ini"),
                "DBSERVER=" + Env("LEG_TEST_DBSERVER", "localhost") + "\nDBPORT=" + Env("LEG_TEST_DBPORT", "3306") +
                "\nDBUSER=leg_test\nDBPASSWORD=leg_test\nDATABASE=leg_test\nCAMPAIGNLEVEL=FALSE\n");
            Host = new NWN2ToolsetMainForm(Module);
            Module.Blueprints.Add(Item("it_sword", "Sword"));
            Module.Blueprints.Add(Item("it_ring", "Ring of \"Power\""));
            Main = new Main_Form();
            Main.Show();
        }

        static string Env(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        public static NWN2ItemBlueprint Item(string resRef, string name)
        {
            NWN2ItemBlueprint item = new NWN2ItemBlueprint();
            item.ResourceName = new OEIResRef(resRef);
            item.LocalizedName.SetString(name, BWLanguages.CurrentLanguage, BWLanguages.Gender.Male);
            return item;
        }

        public string Dir
        {
            get { return Module.Repository.DirectoryName; }
        }

        /// <summary>Writes leg_loot.ini with this host's prefix and creates its items table.</summary>
        public void UsePrefix()
        {
            File.WriteAllText(Path.Combine(Dir, "leg_loot.ini"), "VERSION=1.7\nDBLOOTPREFIX=" + Prefix + "\n");
            Sql("CREATE TABLE `" + Prefix + "_items` (`TableID` varchar(16) DEFAULT NULL,`ItemID` varchar(32) DEFAULT NULL)");
        }

        /// <summary>Runs a statement on the test database and returns the first column of each row.</summary>
        public List<string> Sql(string statement)
        {
            List<string> rows = new List<string>();
            using (MySqlConnection db = new MySqlConnection(new leg_common.SQLConnect().ConString))
            {
                db.Open();
                using (MySqlDataReader reader = new MySqlCommand(statement, db).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add(reader.GetValue(0).ToString());
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Clicks a menu entry of Main_Form; once the dialog it opens runs its modal loop, act runs
        /// on it, and the dialog is closed if act leaves it open. Returns after the dialog has closed.
        /// Work is done on Application.Idle, which Mono raises only from a running message loop, not
        /// while a window is still being shown; a timer keeps that loop waking.
        /// </summary>
        public void OpenFromMenu(string menuField, Action<Form> act)
        {
            Exception failure = null;
            bool done = false;
            EventHandler idle = delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        // Mono draws the message itself, so its text is read from the form's fields.
                        Messages.Add(string.Join(" ", open.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(field => field.FieldType == typeof(string)).Select(field => field.GetValue(open))));
                        open.Close();
                        return;
                    }
                }
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Main && f != Host && f.Visible);
                if (done || dialog == null)
                {
                    return;
                }
                done = true;
                // Posted, so that it runs as a message of the dialog's loop, as a click would.
                dialog.BeginInvoke(new Action(delegate
                {
                    try
                    {
                        act(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    if (!dialog.IsDisposed && dialog.Visible)
                    {
                        // As the dialogs close themselves.
                        dialog.Hide();
                        dialog.Close();
                    }
                }));
            };
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Start();
            Application.Idle += idle;
            try
            {
                Field<ToolStripMenuItem>(Main, menuField).PerformClick();
                Application.DoEvents();
            }
            catch (ObjectDisposedException)
            {
                // Under Mono, a dialog that closes itself in its Load (after a message) is disposed
                // before ShowDialog makes it modal, and ShowDialog then throws; on Windows it returns.
                if (done || Messages.Count == 0)
                {
                    throw;
                }
            }
            finally
            {
                Application.Idle -= idle;
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new Exception("In the dialog: " + failure.Message, failure);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        public static List<string> Row(DataGridViewRow row, int cells)
        {
            return row.Cells.Cast<DataGridViewCell>().Take(cells).Select(c => c.Value == null ? "" : c.Value.ToString()).ToList();
        }

        public static string Var(NWN2ScriptVarTable variables, string name)
        {
            NWN2ScriptVariable variable = variables.Find(v => v.Name == name);
            return variable == null ? "" : variable.Value;
        }

        public void Dispose()
        {
            Main.Close();
            Host.Dispose();
            try
            {
                foreach (string table in Sql("SHOW TABLES LIKE '" + Prefix + "%'"))
                {
                    Sql("DROP TABLE `" + table + "`");
                }
            }
            finally
            {
                Directory.Delete(Dir, true);
            }
        }
    }
}
