namespace Legends_Loot_Plugin
{
    partial class Main_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileDatabaseItemGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileEditCreatureBlueprint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileEditPlaceableBlueprint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileEditWaypointInstance = new System.Windows.Forms.ToolStripMenuItem();
            this.placeableInstanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpOnlineManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonQuitApp = new System.Windows.Forms.Button();
            this.labelAppTitle = new System.Windows.Forms.Label();
            this.goldPileInstanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(838, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileConfiguration,
            this.toolStripMenuItem2,
            this.menuFileDatabaseItemGroups,
            this.toolStripMenuItem4,
            this.editToolStripMenuItem,
            this.toolStripMenuItem3,
            this.menuQuit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // menuFileConfiguration
            // 
            this.menuFileConfiguration.Name = "menuFileConfiguration";
            this.menuFileConfiguration.Size = new System.Drawing.Size(190, 22);
            this.menuFileConfiguration.Text = "Configuration";
            this.menuFileConfiguration.Click += new System.EventHandler(this.menuFileConfiguration_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 6);
            // 
            // menuFileDatabaseItemGroups
            // 
            this.menuFileDatabaseItemGroups.Name = "menuFileDatabaseItemGroups";
            this.menuFileDatabaseItemGroups.Size = new System.Drawing.Size(190, 22);
            this.menuFileDatabaseItemGroups.Text = "Database Item Groups";
            this.menuFileDatabaseItemGroups.Click += new System.EventHandler(this.menuFileDatabaseItemGroups_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(187, 6);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileEditCreatureBlueprint,
            this.menuFileEditPlaceableBlueprint,
            this.menuFileEditWaypointInstance,
            this.placeableInstanceToolStripMenuItem,
            this.goldPileInstanceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // menuFileEditCreatureBlueprint
            // 
            this.menuFileEditCreatureBlueprint.Name = "menuFileEditCreatureBlueprint";
            this.menuFileEditCreatureBlueprint.Size = new System.Drawing.Size(175, 22);
            this.menuFileEditCreatureBlueprint.Text = "Creature Blueprint";
            this.menuFileEditCreatureBlueprint.Click += new System.EventHandler(this.menuFileEditCreatureBlueprint_Click);
            // 
            // menuFileEditPlaceableBlueprint
            // 
            this.menuFileEditPlaceableBlueprint.Name = "menuFileEditPlaceableBlueprint";
            this.menuFileEditPlaceableBlueprint.Size = new System.Drawing.Size(175, 22);
            this.menuFileEditPlaceableBlueprint.Text = "Placeable Blueprint";
            this.menuFileEditPlaceableBlueprint.Click += new System.EventHandler(this.menuFileEditPlaceableBlueprint_Click);
            // 
            // menuFileEditWaypointInstance
            // 
            this.menuFileEditWaypointInstance.Name = "menuFileEditWaypointInstance";
            this.menuFileEditWaypointInstance.Size = new System.Drawing.Size(175, 22);
            this.menuFileEditWaypointInstance.Text = "Waypoint Instance";
            this.menuFileEditWaypointInstance.Click += new System.EventHandler(this.menuFileEditWaypointInstance_Click);
            // 
            // placeableInstanceToolStripMenuItem
            // 
            this.placeableInstanceToolStripMenuItem.Name = "placeableInstanceToolStripMenuItem";
            this.placeableInstanceToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.placeableInstanceToolStripMenuItem.Text = "Placeable Instance";
            this.placeableInstanceToolStripMenuItem.Click += new System.EventHandler(this.placeableInstanceToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(187, 6);
            // 
            // menuQuit
            // 
            this.menuQuit.Name = "menuQuit";
            this.menuQuit.Size = new System.Drawing.Size(190, 22);
            this.menuQuit.Text = "Quit";
            this.menuQuit.Click += new System.EventHandler(this.menuQuit_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpOnlineManual,
            this.toolStripMenuItem1,
            this.menuHelpAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // menuHelpOnlineManual
            // 
            this.menuHelpOnlineManual.Name = "menuHelpOnlineManual";
            this.menuHelpOnlineManual.Size = new System.Drawing.Size(152, 22);
            this.menuHelpOnlineManual.Text = "Online Manual";
            this.menuHelpOnlineManual.Click += new System.EventHandler(this.menuHelpOnlineManual_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // menuHelpAbout
            // 
            this.menuHelpAbout.Name = "menuHelpAbout";
            this.menuHelpAbout.Size = new System.Drawing.Size(152, 22);
            this.menuHelpAbout.Text = "About";
            this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
            // 
            // buttonQuitApp
            // 
            this.buttonQuitApp.Location = new System.Drawing.Point(310, 159);
            this.buttonQuitApp.Name = "buttonQuitApp";
            this.buttonQuitApp.Size = new System.Drawing.Size(220, 111);
            this.buttonQuitApp.TabIndex = 3;
            this.buttonQuitApp.Text = "QUIT";
            this.buttonQuitApp.UseVisualStyleBackColor = true;
            this.buttonQuitApp.Click += new System.EventHandler(this.buttonQuitApp_Click);
            // 
            // labelAppTitle
            // 
            this.labelAppTitle.AutoSize = true;
            this.labelAppTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAppTitle.Location = new System.Drawing.Point(308, 78);
            this.labelAppTitle.Name = "labelAppTitle";
            this.labelAppTitle.Size = new System.Drawing.Size(202, 24);
            this.labelAppTitle.TabIndex = 12;
            this.labelAppTitle.Text = "Legends Loot Plugin";
            // 
            // goldPileInstanceToolStripMenuItem
            // 
            this.goldPileInstanceToolStripMenuItem.Name = "goldPileInstanceToolStripMenuItem";
            this.goldPileInstanceToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.goldPileInstanceToolStripMenuItem.Text = "Gold Pile Instance";
            this.goldPileInstanceToolStripMenuItem.Click += new System.EventHandler(this.goldPileInstanceToolStripMenuItem_Click);
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 429);
            this.Controls.Add(this.labelAppTitle);
            this.Controls.Add(this.buttonQuitApp);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Legends Loot Plugin v1.7";
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Button buttonQuitApp;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuFileConfiguration;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuFileEditCreatureBlueprint;
        private System.Windows.Forms.ToolStripMenuItem menuFileEditPlaceableBlueprint;
        private System.Windows.Forms.ToolStripMenuItem menuFileEditWaypointInstance;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuQuit;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuHelpOnlineManual;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem menuFileDatabaseItemGroups;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.Label labelAppTitle;
        private System.Windows.Forms.ToolStripMenuItem placeableInstanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goldPileInstanceToolStripMenuItem;
    }
}
