/*
 * Windows Forms dialog for the NWN2 toolset that edits and applies the open module's loot
 * settings. On load it picks a settings file and fills its controls, either from the values held
 * by LootConfig or from fixed defaults. Finish works in order: it writes the settings file, sets
 * module variables, generates and registers an NWScript constants script, then creates or renames
 * the prefixed MySQL tables. A database failure leaves the earlier steps in place.
 * MasterConfig.CampaignLevel decides whether the script goes to the active campaign or to the
 * module.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using OEIShared.Utils;
using OEIShared.IO.TwoDA;
using NWN2Toolset;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Campaign;
using MySql.Data.MySqlClient;
using leg_common;

namespace Legends_Loot_Plugin
{
    /// <summary>
    /// State is shared between the Load handler, which sets the file paths, and the Finish handler,
    /// which reads them, so Finish relies on Load having run first.
    /// </summary>
    public class Configuration : System.Windows.Forms.Form
    {
        private IContainer components = null ;
        /// <summary>
        /// Supplies only the connection string for the table-existence query; the CREATE and RENAME
        /// statements go through the static SQLConnect.SQLExecDirect instead.
        /// </summary>
        private SQLConnect mysConnect = new SQLConnect();
        /// <summary>
        /// Holds the previously stored values; its LootDBPrefix is treated as the old prefix when
        /// Finish compares it with the text box.
        /// </summary>
        private LootConfig myConfig = new LootConfig();
        private MasterConfig myMasterConfig = new MasterConfig();
        /// <summary>
        /// Only decides between loading stored values and using defaults; an empty string means no
        /// settings file was found.
        /// </summary>
        private string sReadConfigFile = "";
		private string sWriteConfigFile = "";

		private TextBox textboxTablePrefix;
		private CheckBox checkboxLootOnDeath;
		private CheckBox checkboxNoModTreasure;
		private Button buttonConfigurationCancel;
		private Label label6;
		private MaskedTextBox textboxLootLevels;
		private Label label7;
		private Button buttonConfigurationFinish;
		private GroupBox groupBox2;

		public Configuration()
		{
			InitializeComponent();
		}

		private void Configuration_Load(object sender, EventArgs e)
		{
			NWN2GameModule thisModule = NWN2ToolsetMainForm.App.Module;

			// Set local file for write/install
			this.sReadConfigFile = Path.Combine(thisModule.Repository.DirectoryName, "leg_loot.ini");
			// Both paths start at the module repository, and the write path stays there even when
			// reading falls back elsewhere or the campaign scope is used.
			this.sWriteConfigFile = Path.Combine(thisModule.Repository.DirectoryName, "leg_loot.ini");
			if (!File.Exists(this.sReadConfigFile))
			{
				// The fallback name is relative, so it resolves against the process's current
				// directory; for a module tag "mymod" it is "leg_loot_mymod.ini".
				if (File.Exists("leg_loot_" + ModuleInfo.GetModuleTag() + ".ini"))
				{
					this.sReadConfigFile = "leg_loot_" + ModuleInfo.GetModuleTag() + ".ini";
				}
				else
				{
					this.sReadConfigFile = "";
				}
			}

			// Controls take the values held by myConfig; only the exact string "TRUE" ticks a box,
			// so any other value, null included, leaves it unticked.
			if (this.sReadConfigFile != "")
			{
				// Parse through it loading second boot
				this.textboxTablePrefix.Text = this.myConfig.LootDBPrefix;
				this.textboxLootLevels.Text = this.myConfig.ItemLevels;

				if (this.myConfig.NoModTreasure == "TRUE")
				{
					this.checkboxNoModTreasure.Checked = true;
				}

				if (this.myConfig.LootOnDeath == "TRUE")
				{
					this.checkboxLootOnDeath.Checked = true;
				}
			}
			else
			{
				// Defaults used when no settings file exists anywhere.
				this.textboxLootLevels.Text = "4";
				this.checkboxNoModTreasure.Checked = true;
				this.checkboxLootOnDeath.Checked = true;
				this.textboxTablePrefix.Text = "leg_loot";
			}
		}

		private void buttonConfigurationCancel_Click(object sender, EventArgs e)
		{
			// Hide runs before Close, the same order the Finish handler uses when it ends.
			this.Hide();
			this.Close();
		}

		/// <summary>
		/// Doubles each backtick so the name can sit inside a backtick-quoted MySQL identifier,
		/// e.g. "a`b" becomes "a``b"; null becomes "".
		/// </summary>
		private static string QuoteIdentifier(string name)
		{
			return name == null ? "" : name.Replace("`", "``");
		}

		private void buttonConfigurationFinish_Click(object sender, EventArgs e)
		{
			string sGenFilename = "leg_loot_constants.nss";
			string sScriptName = "leg_loot_constants";
			OEIShared.Utils.OEIResRef newGenResName = new OEIShared.Utils.OEIResRef(sScriptName);
			UInt16 rType = BWResourceTypes.GetResourceType("nss"); 
			// Opening the writer creates or truncates the settings file immediately; it stays open
			// until all keys are written and is closed before the script is generated.
			TextWriter config = new StreamWriter(this.sWriteConfigFile);
			NWN2GameModule module = NWN2ToolsetMainForm.App.Module;

			string newGenResPathName = "";

			// Only the exact string "TRUE" selects campaign scope.
			if (this.myMasterConfig.CampaignLevel == "TRUE")
			{
				NWN2Campaign camp = NWN2CampaignManager.Instance.ActiveCampaign;
				// The resource is registered first, and the file itself is written into the same
				// repository directory further down.
				camp.Repository.CreateResource(newGenResName,rType);
				newGenResPathName = Path.Combine(camp.Repository.DirectoryName, sGenFilename);
			}
			else
			{
				newGenResPathName = Path.Combine(module.Repository.DirectoryName, sGenFilename);
				module.Repository.CreateResource(newGenResName,rType);
			}

			TextWriter newGenResStream = new StreamWriter(newGenResPathName);
			string pluginVersion = "";
			// Every branch ends up writing the plugin's major.minor version, because the equal
			// case writes a stored value identical to it. For example, stored "1.2" with plugin
			// "1.3" gives "1.3", and stored "beta" also gives the plugin version.
			if (this.myConfig.Version != null)
			{
				if (Regex.Match(this.myConfig.Version, "^[0-9]").Success)
				{
					if (this.myConfig.Version != PluginInfo.GetPluginVersionMajMin())
					{
						pluginVersion = PluginInfo.GetPluginVersionMajMin();
						config.WriteLine("VERSION=" + pluginVersion);
					}
					else
					{
						pluginVersion = this.myConfig.Version;
						config.WriteLine("VERSION=" + pluginVersion);
					}
				}
				else
				{
					pluginVersion = PluginInfo.GetPluginVersionMajMin();
					config.WriteLine("VERSION=" + pluginVersion);
				}
			}
			else
			{
				pluginVersion = PluginInfo.GetPluginVersionMajMin();
				config.WriteLine("VERSION=" + pluginVersion);
			}

			// The mask allows up to three digits; empty or "0" become "1", so ITEMLEVELS is at
			// least 1, while a value like "12" is kept as is.
			string lootLevels = this.textboxLootLevels.Text;
			if (lootLevels == null || lootLevels == "" || lootLevels == "0")
			{
				lootLevels = "1";
			}
			config.WriteLine("DBLOOTPREFIX=" + this.textboxTablePrefix.Text);
			config.WriteLine("LOOTLEVELS=" + lootLevels);
			// Each checkbox sets both its settings key and the matching module variable, so the
			// two always agree; a ticked box sets X2_L_NOTREASURE to 1.
			if (this.checkboxNoModTreasure.Checked)
			{
				config.WriteLine("NOMODTREASURE=TRUE");
				// Set the Module Variable to indicate no treasure
				ModAreaVars.UpdateModuleVariable(module.ModuleInfo, "X2_L_NOTREASURE", "Integer", "1");

			}
			else
			{
				config.WriteLine("NOMODTREASURE=FALSE");
				ModAreaVars.UpdateModuleVariable(module.ModuleInfo, "X2_L_NOTREASURE", "Integer", "0");

			}
			// LEG_LOOT_ONDEATH and LEG_LOOT_ONSPAWN are always set to opposite values.
			if (this.checkboxLootOnDeath.Checked)
			{
				config.WriteLine("LOOTONDEATH=TRUE");
				ModAreaVars.UpdateModuleVariable(module.ModuleInfo, "LEG_LOOT_ONDEATH", "Integer", "1");
				ModAreaVars.UpdateModuleVariable(module.ModuleInfo, "LEG_LOOT_ONSPAWN", "Integer", "0");
			}
			else
			{
				config.WriteLine("LOOTONDEATH=FALSE");
				ModAreaVars.UpdateModuleVariable(module.ModuleInfo, "LEG_LOOT_ONDEATH", "Integer", "0");
				ModAreaVars.UpdateModuleVariable(module.ModuleInfo, "LEG_LOOT_ONSPAWN", "Integer", "1");
			}
			config.Close();

			newGenResStream.WriteLine("// Plugin Generated CONSTANTS FILE");
			newGenResStream.WriteLine("// Plugin Version: " + pluginVersion);
			newGenResStream.WriteLine("const int ITEMLEVELS = " + lootLevels + ";\t\t\t\t\t\t\t// Item Levels");
			
			newGenResStream.WriteLine("const string BASEFILENAME = \"leg_loot_props_level\";\t\t\t// This is the basefilename for 2da files for dynamic properties");
			newGenResStream.WriteLine("const string ITEMGRPMEMBERFILE = \"leg_loot_groupmember\"; // This is the filename for the 2da that items are members of");
			newGenResStream.WriteLine("const string ARMORFILE2DA = \"leg_loot_armor\";\t\t\t// This is the filename for the armor base items available.");
			// These names use the text box prefix, matching the _track and _items tables that are
			// created or renamed below.
			newGenResStream.WriteLine("const string DBTABLENAME = \"" + this.textboxTablePrefix.Text + "_track\";\t\t\t// This is the DB/table name to use in your database for persistence.");
			newGenResStream.WriteLine("const string DBLOOTTABLE = \"" + this.textboxTablePrefix.Text + "_items\";\t\t\t// This is the DB/table name to use for randomly selecting loot items.");
			newGenResStream.WriteLine("const string DBSPELLFILE = \"leg_loot_spells\";\t\t\t// This is the filename for the 2da holding spells for scrolls/potions");
			newGenResStream.WriteLine("const string DATABASETYPE = \"nwnx\";\t\t\t\t\t\t// This is the database type.  Valid values: nwnx");

			// The file must be closed before GetGameScript loads it from disk.
			newGenResStream.Close();

			// Adding Script gotta essentially load it from disk to add it.  The *FIRST TIME THIS IS DONE* 
			// in a module it will prompt the user to compile the script...
			NWN2GameScript scrptNew = Scripts.GetGameScript(sScriptName);
			// Adding only when the script is absent from the palette keeps repeated Finish clicks
			// from registering it twice.
			if (!Scripts.ScriptExistsInPallete(sScriptName))
			{
				if (this.myMasterConfig.CampaignLevel == "TRUE")
				{
					NWN2Campaign camp = NWN2CampaignManager.Instance.ActiveCampaign;
					camp.Scripts.Add(scrptNew);
				}
				else
				{
					module = NWN2ToolsetMainForm.App.Module;
					module.Scripts.Add(scrptNew);
				}
			}

			// Initialize Database Table - Doing this even if we aren't using the tables for simplicity
			// Checking to see if the database needs to be created/exists
			try
			{
				string myDBString = "SELECT count(*) FROM information_schema.tables WHERE table_schema = @schema AND table_name = @table";
				
				MySqlConnection db = new MySqlConnection(this.mysConnect.ConString);
				MySqlCommand dbCom = new MySqlCommand(myDBString, db);
				dbCom.Parameters.AddWithValue("@schema", this.myMasterConfig.Database);
				// The lookup uses the old prefix from myConfig, not the text box value, so it
				// detects the existing tables before any rename.
				dbCom.Parameters.AddWithValue("@table", this.myConfig.LootDBPrefix + "_track");
				db.Open();
				MySqlDataReader myDBRead = dbCom.ExecuteReader();

				// Only the prefix is escaped; the fixed suffixes are appended inside the same
				// backtick quotes.
				string newPrefix = QuoteIdentifier(this.textboxTablePrefix.Text);
				string oldPrefix = QuoteIdentifier(this.myConfig.LootDBPrefix);

				myDBRead.Read();
				// A count of 1 means the old _track table exists. Any other count creates all
				// three tables under the new prefix, and IF NOT EXISTS keeps a rerun from failing.
				if (Convert.ToInt32(myDBRead.GetString(0)) != 1)
				{
					SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `"+newPrefix+"_track` (`player` varchar(64) NOT NULL DEFAULT '~',`tag` varchar(64) NOT NULL DEFAULT '~',`name` varchar(64) NOT NULL DEFAULT '~',`val` text,`expire` int(11) DEFAULT NULL,`last` timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,PRIMARY KEY (`player`,`tag`,`name`)) ENGINE=MyISAM DEFAULT CHARSET=latin1;", 0);
					SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `"+newPrefix+"_items_tmp` (`QuestID` varchar(11) NOT NULL,`TableID` varchar(16) DEFAULT NULL,`ItemID` varchar(32) DEFAULT NULL,`ItemName` varchar(32) DEFAULT NULL) ENGINE=MyISAM DEFAULT CHARSET=latin1;", 0);
					SQLConnect.SQLExecDirect("CREATE TABLE IF NOT EXISTS `"+newPrefix+"_items` (`TableID` varchar(16) DEFAULT NULL,`ItemID` varchar(32) DEFAULT NULL) ENGINE=MyISAM DEFAULT CHARSET=latin1;", 0);
				}
				else
				{
					// Renaming happens only when the prefix changed, e.g. old "leg_loot" to new
					// "my_loot" turns leg_loot_track into my_loot_track, and likewise for
					// _items_tmp and _items.
					if (this.myConfig.LootDBPrefix != this.textboxTablePrefix.Text)
					{
						SQLConnect.SQLExecDirect("RENAME TABLE `"+oldPrefix+"_track` TO `"+newPrefix+"_track`;", 0);
						SQLConnect.SQLExecDirect("RENAME TABLE `"+oldPrefix+"_items_tmp` TO `"+newPrefix+"_items_tmp`;", 0);
						SQLConnect.SQLExecDirect("RENAME TABLE `"+oldPrefix+"_items` TO `"+newPrefix+"_items`;", 0);
					}
				}
				myDBRead.Close();

		       // If an exception is thrown, these Close calls are skipped and flow goes straight
		       // to the handler below.
		       db.Close();
			}
			catch (MySqlException exDB)
			{
				// No error number, or unable to connect, is reported as "no database configured".
				// The settings file, module variables and script are already written by then, so
				// only the table setup is skipped.
				if (exDB.Number == (int)MySqlErrorCode.None || exDB.Number == (int)MySqlErrorCode.UnableToConnectToHost)
				{
					MessageBox.Show("NOTE: A database has not been configured in the master configurator.  Some of this plugin depends on a database however some options may still work.\r\n\r\nIMPORTANT: If you add a database later you will need to come back here and click FINISH to complete THIS configuration to setup the database.");
				}
				else
				{
					MessageBox.Show("Error " + exDB.Number + " has occurred: "+ exDB.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// Return to common window
			this.Hide();
			// Also reached after a handled MySqlException; other exception types propagate out of
			// the handler before the dialog closes.
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes designer-created components only during explicit disposal, then lets the
			// base form release its own resources.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textboxTablePrefix = new System.Windows.Forms.TextBox();
			this.checkboxLootOnDeath = new System.Windows.Forms.CheckBox();
			this.checkboxNoModTreasure = new System.Windows.Forms.CheckBox();
			this.buttonConfigurationCancel = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.textboxLootLevels = new System.Windows.Forms.MaskedTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.buttonConfigurationFinish = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// textboxTablePrefix
			// 
			this.textboxTablePrefix.Location = new System.Drawing.Point(329, 72);
			this.textboxTablePrefix.Name = "textboxTablePrefix";
			this.textboxTablePrefix.Size = new System.Drawing.Size(175, 20);
			this.textboxTablePrefix.TabIndex = 3;
			// 
			// checkboxLootOnDeath
			// 
			this.checkboxLootOnDeath.AutoSize = true;
			this.checkboxLootOnDeath.Location = new System.Drawing.Point(48, 71);
			this.checkboxLootOnDeath.Name = "checkboxLootOnDeath";
			this.checkboxLootOnDeath.Size = new System.Drawing.Size(94, 17);
			this.checkboxLootOnDeath.TabIndex = 2;
			this.checkboxLootOnDeath.Text = "Loot on Death";
			this.checkboxLootOnDeath.UseVisualStyleBackColor = true;
			// 
			// checkboxNoModTreasure
			// 
			this.checkboxNoModTreasure.AutoSize = true;
			this.checkboxNoModTreasure.Location = new System.Drawing.Point(48, 48);
			this.checkboxNoModTreasure.Name = "checkboxNoModTreasure";
			this.checkboxNoModTreasure.Size = new System.Drawing.Size(123, 17);
			this.checkboxNoModTreasure.TabIndex = 1;
			this.checkboxNoModTreasure.Text = "No Module Treasure";
			this.checkboxNoModTreasure.UseVisualStyleBackColor = true;
			// 
			// buttonConfigurationCancel
			// 
			this.buttonConfigurationCancel.Location = new System.Drawing.Point(24, 127);
			this.buttonConfigurationCancel.Name = "buttonConfigurationCancel";
			this.buttonConfigurationCancel.Size = new System.Drawing.Size(106, 33);
			this.buttonConfigurationCancel.TabIndex = 10;
			this.buttonConfigurationCancel.Text = "&Cancel";
			this.buttonConfigurationCancel.UseVisualStyleBackColor = true;
			this.buttonConfigurationCancel.Click += new System.EventHandler(this.buttonConfigurationCancel_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(257, 75);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "Table Prefix:";
			// 
			// textboxLootLevels
			// 
			this.textboxLootLevels.Location = new System.Drawing.Point(117, 22);
			this.textboxLootLevels.Mask = "000";
			this.textboxLootLevels.Name = "textboxLootLevels";
			this.textboxLootLevels.Size = new System.Drawing.Size(25, 20);
			this.textboxLootLevels.TabIndex = 0;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(40, 25);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 13);
			this.label7.TabIndex = 64;
			this.label7.Text = "Loot Levels:";
			// 
			// buttonConfigurationFinish
			// 
			this.buttonConfigurationFinish.Location = new System.Drawing.Point(465, 127);
			this.buttonConfigurationFinish.Name = "buttonConfigurationFinish";
			this.buttonConfigurationFinish.Size = new System.Drawing.Size(106, 33);
			this.buttonConfigurationFinish.TabIndex = 11;
			this.buttonConfigurationFinish.Text = "&Finish";
			this.buttonConfigurationFinish.UseVisualStyleBackColor = true;
			this.buttonConfigurationFinish.Click += new System.EventHandler(this.buttonConfigurationFinish_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.textboxTablePrefix);
			this.groupBox2.Controls.Add(this.checkboxLootOnDeath);
			this.groupBox2.Controls.Add(this.checkboxNoModTreasure);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.textboxLootLevels);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Location = new System.Drawing.Point(24, 11);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(547, 110);
			this.groupBox2.TabIndex = 17;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Loot Settings";
			// 
			// Configuration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(595, 167);
			this.Controls.Add(this.buttonConfigurationCancel);
			this.Controls.Add(this.buttonConfigurationFinish);
			this.Controls.Add(this.groupBox2);
			this.Name = "Configuration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Configuration";
			this.Load += new System.EventHandler(this.Configuration_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
