namespace Legends_Loot_Plugin
{
    partial class Database_Groups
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonDatabaseGroupsFinish = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxItem = new System.Windows.Forms.ComboBox();
            this.textBoxItemGroup = new System.Windows.Forms.TextBox();
            this.comboBoxItemGroups = new System.Windows.Forms.ComboBox();
            this.dataGridViewGroupLoot = new System.Windows.Forms.DataGridView();
            this.ItemGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButtonLootItemsGlobal = new System.Windows.Forms.RadioButton();
            this.radioButtonLootItemsModule = new System.Windows.Forms.RadioButton();
            this.radioButtonLootItemsCampaign = new System.Windows.Forms.RadioButton();
            this.radioButtonLootItemsAll = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGroupLoot)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(206, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Item";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Loot Groups";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Loot Group";
            // 
            // buttonDatabaseGroupsFinish
            // 
            this.buttonDatabaseGroupsFinish.Location = new System.Drawing.Point(569, 367);
            this.buttonDatabaseGroupsFinish.Name = "buttonDatabaseGroupsFinish";
            this.buttonDatabaseGroupsFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonDatabaseGroupsFinish.TabIndex = 10;
            this.buttonDatabaseGroupsFinish.Text = "&Finish";
            this.buttonDatabaseGroupsFinish.UseVisualStyleBackColor = true;
            this.buttonDatabaseGroupsFinish.Click += new System.EventHandler(this.buttonDatabaseGroupsFinish_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(561, 212);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(81, 32);
            this.buttonRemove.TabIndex = 5;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(561, 84);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(81, 31);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonLootItemsGlobal);
            this.groupBox1.Controls.Add(this.radioButtonLootItemsModule);
            this.groupBox1.Controls.Add(this.radioButtonLootItemsCampaign);
            this.groupBox1.Controls.Add(this.radioButtonLootItemsAll);
            this.groupBox1.Controls.Add(this.comboBoxItem);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Controls.Add(this.buttonAdd);
            this.groupBox1.Controls.Add(this.textBoxItemGroup);
            this.groupBox1.Controls.Add(this.comboBoxItemGroups);
            this.groupBox1.Controls.Add(this.dataGridViewGroupLoot);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(663, 349);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Database Groups";
            // 
            // comboBoxItem
            // 
            this.comboBoxItem.FormattingEnabled = true;
            this.comboBoxItem.Location = new System.Drawing.Point(209, 90);
            this.comboBoxItem.Name = "comboBoxItem";
            this.comboBoxItem.Size = new System.Drawing.Size(346, 21);
            this.comboBoxItem.Sorted = true;
            this.comboBoxItem.TabIndex = 2;
            // 
            // textBoxItemGroup
            // 
            this.textBoxItemGroup.Location = new System.Drawing.Point(19, 90);
            this.textBoxItemGroup.MaxLength = 16;
            this.textBoxItemGroup.Name = "textBoxItemGroup";
            this.textBoxItemGroup.Size = new System.Drawing.Size(184, 20);
            this.textBoxItemGroup.TabIndex = 1;
            // 
            // comboBoxItemGroups
            // 
            this.comboBoxItemGroups.FormattingEnabled = true;
            this.comboBoxItemGroups.Location = new System.Drawing.Point(19, 47);
            this.comboBoxItemGroups.Name = "comboBoxItemGroups";
            this.comboBoxItemGroups.Size = new System.Drawing.Size(184, 21);
            this.comboBoxItemGroups.Sorted = true;
            this.comboBoxItemGroups.TabIndex = 0;
            this.comboBoxItemGroups.SelectedIndexChanged += new System.EventHandler(this.comboBoxItemGroups_SelectedIndexChanged);
            this.comboBoxItemGroups.TextChanged += new System.EventHandler(this.comboBoxItemGroups_TextChanged);
            // 
            // dataGridViewGroupLoot
            // 
            this.dataGridViewGroupLoot.AllowUserToAddRows = false;
            this.dataGridViewGroupLoot.AllowUserToDeleteRows = false;
            this.dataGridViewGroupLoot.AllowUserToResizeColumns = false;
            this.dataGridViewGroupLoot.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dataGridViewGroupLoot.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewGroupLoot.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewGroupLoot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGroupLoot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemGroup,
            this.ResRef,
            this.ItemName});
            this.dataGridViewGroupLoot.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewGroupLoot.Location = new System.Drawing.Point(19, 125);
            this.dataGridViewGroupLoot.Name = "dataGridViewGroupLoot";
            this.dataGridViewGroupLoot.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewGroupLoot.RowHeadersVisible = false;
            this.dataGridViewGroupLoot.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewGroupLoot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewGroupLoot.Size = new System.Drawing.Size(536, 206);
            this.dataGridViewGroupLoot.TabIndex = 4;
            // 
            // ItemGroup
            // 
            this.ItemGroup.HeaderText = "Item Group";
            this.ItemGroup.Name = "ItemGroup";
            // 
            // ResRef
            // 
            this.ResRef.HeaderText = "Item ResRef";
            this.ResRef.Name = "ResRef";
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "Item Name";
            this.ItemName.Name = "ItemName";
            // 
            // radioButtonLootItemsGlobal
            // 
            this.radioButtonLootItemsGlobal.AutoSize = true;
            this.radioButtonLootItemsGlobal.Location = new System.Drawing.Point(358, 67);
            this.radioButtonLootItemsGlobal.Name = "radioButtonLootItemsGlobal";
            this.radioButtonLootItemsGlobal.Size = new System.Drawing.Size(55, 17);
            this.radioButtonLootItemsGlobal.TabIndex = 53;
            this.radioButtonLootItemsGlobal.Text = "Global";
            this.radioButtonLootItemsGlobal.UseVisualStyleBackColor = true;
            this.radioButtonLootItemsGlobal.CheckedChanged += new System.EventHandler(this.radioButtonLootItemsGlobal_CheckedChanged);
            // 
            // radioButtonLootItemsModule
            // 
            this.radioButtonLootItemsModule.AutoSize = true;
            this.radioButtonLootItemsModule.Location = new System.Drawing.Point(419, 67);
            this.radioButtonLootItemsModule.Name = "radioButtonLootItemsModule";
            this.radioButtonLootItemsModule.Size = new System.Drawing.Size(60, 17);
            this.radioButtonLootItemsModule.TabIndex = 52;
            this.radioButtonLootItemsModule.Text = "Module";
            this.radioButtonLootItemsModule.UseVisualStyleBackColor = true;
            this.radioButtonLootItemsModule.CheckedChanged += new System.EventHandler(this.radioButtonLootItemsModule_CheckedChanged);
            // 
            // radioButtonLootItemsCampaign
            // 
            this.radioButtonLootItemsCampaign.AutoSize = true;
            this.radioButtonLootItemsCampaign.Location = new System.Drawing.Point(485, 67);
            this.radioButtonLootItemsCampaign.Name = "radioButtonLootItemsCampaign";
            this.radioButtonLootItemsCampaign.Size = new System.Drawing.Size(72, 17);
            this.radioButtonLootItemsCampaign.TabIndex = 51;
            this.radioButtonLootItemsCampaign.Text = "Campaign";
            this.radioButtonLootItemsCampaign.UseVisualStyleBackColor = true;
            this.radioButtonLootItemsCampaign.CheckedChanged += new System.EventHandler(this.radioButtonLootItemsCampaign_CheckedChanged);
            // 
            // radioButtonLootItemsAll
            // 
            this.radioButtonLootItemsAll.AutoSize = true;
            this.radioButtonLootItemsAll.Checked = true;
            this.radioButtonLootItemsAll.Location = new System.Drawing.Point(316, 67);
            this.radioButtonLootItemsAll.Name = "radioButtonLootItemsAll";
            this.radioButtonLootItemsAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonLootItemsAll.TabIndex = 50;
            this.radioButtonLootItemsAll.TabStop = true;
            this.radioButtonLootItemsAll.Text = "All";
            this.radioButtonLootItemsAll.UseVisualStyleBackColor = true;
            this.radioButtonLootItemsAll.CheckedChanged += new System.EventHandler(this.radioButtonLootItemsAll_CheckedChanged);
            // 
            // Database_Groups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 412);
            this.Controls.Add(this.buttonDatabaseGroupsFinish);
            this.Controls.Add(this.groupBox1);
            this.Name = "Database_Groups";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Groups";
            this.Load += new System.EventHandler(this.Database_Groups_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGroupLoot)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonDatabaseGroupsFinish;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxItemGroup;
        private System.Windows.Forms.ComboBox comboBoxItemGroups;
        private System.Windows.Forms.DataGridView dataGridViewGroupLoot;
        private System.Windows.Forms.ComboBox comboBoxItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.RadioButton radioButtonLootItemsGlobal;
        private System.Windows.Forms.RadioButton radioButtonLootItemsModule;
        private System.Windows.Forms.RadioButton radioButtonLootItemsCampaign;
        private System.Windows.Forms.RadioButton radioButtonLootItemsAll;
    }
}
