namespace Legends_Loot_Plugin
{
  partial class CreatureBlueprint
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreatureBlueprint));
      this.dataGridViewItems = new System.Windows.Forms.DataGridView();
      this.ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MinQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MaxQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Chance = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ResRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ItemGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.QtyMult = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.PropCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ItemLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NameLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.LootLevelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MaxItemLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.AllowDupeProps = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MultExemptOver = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CountRequiredProp = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Identified = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Unique = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ReqPropAltItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ReqPropPara1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ReqPropPara2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ReqPropPara3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.buttonRemove = new System.Windows.Forms.Button();
      this.buttonAdd = new System.Windows.Forms.Button();
      this.radioButtonDBGroup = new System.Windows.Forms.RadioButton();
      this.radioButtonDynamicItem = new System.Windows.Forms.RadioButton();
      this.radioButtonHardOnly = new System.Windows.Forms.RadioButton();
      this.groupBoxHardItem = new System.Windows.Forms.GroupBox();
      this.panel4 = new System.Windows.Forms.Panel();
      this.radioButtonAltItemsAll = new System.Windows.Forms.RadioButton();
      this.radioButtonAltItemsCampaign = new System.Windows.Forms.RadioButton();
      this.radioButtonAltItemsModule = new System.Windows.Forms.RadioButton();
      this.radioButtonAltItemsGlobal = new System.Windows.Forms.RadioButton();
      this.panel3 = new System.Windows.Forms.Panel();
      this.radioButtonLootItemsAll = new System.Windows.Forms.RadioButton();
      this.radioButtonLootItemsCampaign = new System.Windows.Forms.RadioButton();
      this.radioButtonLootItemsModule = new System.Windows.Forms.RadioButton();
      this.radioButtonLootItemsGlobal = new System.Windows.Forms.RadioButton();
      this.checkBoxHardItemUniqueItem = new System.Windows.Forms.CheckBox();
      this.textBoxHardItemMaxQty = new System.Windows.Forms.MaskedTextBox();
      this.label23 = new System.Windows.Forms.Label();
      this.textBoxHardItemAltChance = new System.Windows.Forms.MaskedTextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.comboBoxHardItemAlternateItems = new System.Windows.Forms.ComboBox();
      this.label15 = new System.Windows.Forms.Label();
      this.checkBoxHardItemIdentified = new System.Windows.Forms.CheckBox();
      this.label16 = new System.Windows.Forms.Label();
      this.textBoxHardItemMinQty = new System.Windows.Forms.MaskedTextBox();
      this.textBoxHardItemChance = new System.Windows.Forms.MaskedTextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.comboBoxHardItemItems = new System.Windows.Forms.ComboBox();
      this.groupBoxDynamicItem = new System.Windows.Forms.GroupBox();
      this.textBoxDynMaxQty = new System.Windows.Forms.MaskedTextBox();
      this.textBoxDynMinQty = new System.Windows.Forms.MaskedTextBox();
      this.radioButtonDynSpecificLevel = new System.Windows.Forms.RadioButton();
      this.radioButtonDynAreaLevel = new System.Windows.Forms.RadioButton();
      this.radioButtonDynCRLevel = new System.Windows.Forms.RadioButton();
      this.label5 = new System.Windows.Forms.Label();
      this.radioButtonDynPCLevel = new System.Windows.Forms.RadioButton();
      this.checkBoxDynIdentified = new System.Windows.Forms.CheckBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.comboBoxDynPara3 = new System.Windows.Forms.ComboBox();
      this.textBoxDynChance = new System.Windows.Forms.MaskedTextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.comboBoxDynPara2 = new System.Windows.Forms.ComboBox();
      this.textBoxDynNameLen = new System.Windows.Forms.MaskedTextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.textBoxDynQtyMult = new System.Windows.Forms.MaskedTextBox();
      this.comboBoxDynPara1 = new System.Windows.Forms.ComboBox();
      this.label11 = new System.Windows.Forms.Label();
      this.comboBoxDynReqProp = new System.Windows.Forms.ComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.comboBoxDynItemGroup = new System.Windows.Forms.ComboBox();
      this.label4 = new System.Windows.Forms.Label();
      this.textBoxDynPropCount = new System.Windows.Forms.MaskedTextBox();
      this.checkBoxDynCountReqProp = new System.Windows.Forms.CheckBox();
      this.labelItemLevel = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.textBoxDynItemLevel = new System.Windows.Forms.MaskedTextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.checkBoxDynMultExemptOver = new System.Windows.Forms.CheckBox();
      this.comboBoxDynBaseType = new System.Windows.Forms.ComboBox();
      this.checkBoxDynAllowDupes = new System.Windows.Forms.CheckBox();
      this.checkBoxDynMaxItemLevel = new System.Windows.Forms.CheckBox();
      this.groupBoxDatabaseGroup = new System.Windows.Forms.GroupBox();
      this.textBoxDBGroupMax = new System.Windows.Forms.MaskedTextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.textBoxDBGroupTableQty = new System.Windows.Forms.MaskedTextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.checkBoxDBGroupIdentified = new System.Windows.Forms.CheckBox();
      this.label21 = new System.Windows.Forms.Label();
      this.textBoxDBGroupMin = new System.Windows.Forms.MaskedTextBox();
      this.textBoxDBGroupChance = new System.Windows.Forms.MaskedTextBox();
      this.label22 = new System.Windows.Forms.Label();
      this.label24 = new System.Windows.Forms.Label();
      this.comboBoxDBGroup = new System.Windows.Forms.ComboBox();
      this.buttonCreatureCancel = new System.Windows.Forms.Button();
      this.buttonCreatureFinish = new System.Windows.Forms.Button();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.radioButtonOncePerPlayer = new System.Windows.Forms.RadioButton();
      this.radioButtonOncePerSpawnOnePlayer = new System.Windows.Forms.RadioButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.radioButtonOncePerRespawn = new System.Windows.Forms.RadioButton();
      this.radioButtonOnceOnlyEver = new System.Windows.Forms.RadioButton();
      this.radioButtonOncePerReset = new System.Windows.Forms.RadioButton();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.groupBoxHardItem.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel3.SuspendLayout();
      this.groupBoxDynamicItem.SuspendLayout();
      this.groupBoxDatabaseGroup.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // dataGridViewItems
      // 
      this.dataGridViewItems.AllowUserToAddRows = false;
      this.dataGridViewItems.AllowUserToDeleteRows = false;
      this.dataGridViewItems.AllowUserToResizeColumns = false;
      this.dataGridViewItems.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.dataGridViewItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dataGridViewItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dataGridViewItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemType,
            this.ItemName,
            this.MinQty,
            this.MaxQty,
            this.Chance,
            this.ResRef,
            this.ItemGroup,
            this.QtyMult,
            this.PropCount,
            this.ItemLevel,
            this.NameLen,
            this.LootLevelType,
            this.MaxItemLevel,
            this.AllowDupeProps,
            this.MultExemptOver,
            this.CountRequiredProp,
            this.Identified,
            this.Unique,
            this.ReqPropAltItem,
            this.ReqPropPara1,
            this.ReqPropPara2,
            this.ReqPropPara3});
      this.dataGridViewItems.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dataGridViewItems.Location = new System.Drawing.Point(19, 246);
      this.dataGridViewItems.MultiSelect = false;
      this.dataGridViewItems.Name = "dataGridViewItems";
      this.dataGridViewItems.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.dataGridViewItems.RowHeadersVisible = false;
      this.dataGridViewItems.RowHeadersWidth = 70;
      this.dataGridViewItems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dataGridViewItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewItems.Size = new System.Drawing.Size(685, 112);
      this.dataGridViewItems.TabIndex = 8;
      this.dataGridViewItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewItems_CellDoubleClick);
      // 
      // ItemType
      // 
      this.ItemType.HeaderText = "Type";
      this.ItemType.Name = "ItemType";
      // 
      // ItemName
      // 
      this.ItemName.HeaderText = "Item";
      this.ItemName.Name = "ItemName";
      // 
      // MinQty
      // 
      this.MinQty.HeaderText = "Min Qty";
      this.MinQty.Name = "MinQty";
      // 
      // MaxQty
      // 
      this.MaxQty.HeaderText = "Max Qty";
      this.MaxQty.Name = "MaxQty";
      // 
      // Chance
      // 
      this.Chance.HeaderText = "Chance";
      this.Chance.Name = "Chance";
      // 
      // ResRef
      // 
      this.ResRef.HeaderText = "ResRef";
      this.ResRef.Name = "ResRef";
      this.ResRef.Visible = false;
      // 
      // ItemGroup
      // 
      this.ItemGroup.HeaderText = "ItemGroup";
      this.ItemGroup.Name = "ItemGroup";
      this.ItemGroup.Visible = false;
      // 
      // QtyMult
      // 
      this.QtyMult.HeaderText = "QtyMult";
      this.QtyMult.Name = "QtyMult";
      this.QtyMult.Visible = false;
      // 
      // PropCount
      // 
      this.PropCount.HeaderText = "PropCount";
      this.PropCount.Name = "PropCount";
      this.PropCount.Visible = false;
      // 
      // ItemLevel
      // 
      this.ItemLevel.HeaderText = "ItemLevel";
      this.ItemLevel.Name = "ItemLevel";
      this.ItemLevel.Visible = false;
      // 
      // NameLen
      // 
      this.NameLen.HeaderText = "NameLen";
      this.NameLen.Name = "NameLen";
      this.NameLen.Visible = false;
      // 
      // LootLevelType
      // 
      this.LootLevelType.HeaderText = "LootLevelType";
      this.LootLevelType.Name = "LootLevelType";
      this.LootLevelType.Visible = false;
      // 
      // MaxItemLevel
      // 
      this.MaxItemLevel.HeaderText = "MaxItemLevel";
      this.MaxItemLevel.Name = "MaxItemLevel";
      this.MaxItemLevel.Visible = false;
      // 
      // AllowDupeProps
      // 
      this.AllowDupeProps.HeaderText = "AllowDupeProps";
      this.AllowDupeProps.Name = "AllowDupeProps";
      this.AllowDupeProps.Visible = false;
      // 
      // MultExemptOver
      // 
      this.MultExemptOver.HeaderText = "MultExemptOver";
      this.MultExemptOver.Name = "MultExemptOver";
      this.MultExemptOver.Visible = false;
      // 
      // CountRequiredProp
      // 
      this.CountRequiredProp.HeaderText = "CountRequiredProp";
      this.CountRequiredProp.Name = "CountRequiredProp";
      this.CountRequiredProp.Visible = false;
      // 
      // Identified
      // 
      this.Identified.HeaderText = "Identified";
      this.Identified.Name = "Identified";
      this.Identified.Visible = false;
      // 
      // Unique
      // 
      this.Unique.HeaderText = "Unique";
      this.Unique.Name = "Unique";
      this.Unique.Visible = false;
      // 
      // ReqPropAltItem
      // 
      this.ReqPropAltItem.HeaderText = "ReqPropAltItem";
      this.ReqPropAltItem.Name = "ReqPropAltItem";
      this.ReqPropAltItem.Visible = false;
      // 
      // ReqPropPara1
      // 
      this.ReqPropPara1.HeaderText = "ReqPropPara1";
      this.ReqPropPara1.Name = "ReqPropPara1";
      this.ReqPropPara1.Visible = false;
      // 
      // ReqPropPara2
      // 
      this.ReqPropPara2.HeaderText = "ReqPropPara2";
      this.ReqPropPara2.Name = "ReqPropPara2";
      this.ReqPropPara2.Visible = false;
      // 
      // ReqPropPara3
      // 
      this.ReqPropPara3.HeaderText = "ReqPropPara3";
      this.ReqPropPara3.Name = "ReqPropPara3";
      this.ReqPropPara3.Visible = false;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.buttonRemove);
      this.groupBox1.Controls.Add(this.buttonAdd);
      this.groupBox1.Controls.Add(this.radioButtonDBGroup);
      this.groupBox1.Controls.Add(this.radioButtonDynamicItem);
      this.groupBox1.Controls.Add(this.radioButtonHardOnly);
      this.groupBox1.Controls.Add(this.dataGridViewItems);
      this.groupBox1.Controls.Add(this.groupBoxDynamicItem);
      this.groupBox1.Controls.Add(this.groupBoxDatabaseGroup);
      this.groupBox1.Controls.Add(this.groupBoxHardItem);
      this.groupBox1.Location = new System.Drawing.Point(14, 106);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(804, 376);
      this.groupBox1.TabIndex = 9;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Loot Items";
      // 
      // buttonRemove
      // 
      this.buttonRemove.Location = new System.Drawing.Point(710, 283);
      this.buttonRemove.Name = "buttonRemove";
      this.buttonRemove.Size = new System.Drawing.Size(81, 31);
      this.buttonRemove.TabIndex = 71;
      this.buttonRemove.Text = "Remove";
      this.buttonRemove.UseVisualStyleBackColor = true;
      this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
      // 
      // buttonAdd
      // 
      this.buttonAdd.Location = new System.Drawing.Point(710, 246);
      this.buttonAdd.Name = "buttonAdd";
      this.buttonAdd.Size = new System.Drawing.Size(81, 31);
      this.buttonAdd.TabIndex = 70;
      this.buttonAdd.Text = "Add";
      this.buttonAdd.UseVisualStyleBackColor = true;
      this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
      // 
      // radioButtonDBGroup
      // 
      this.radioButtonDBGroup.AutoSize = true;
      this.radioButtonDBGroup.Location = new System.Drawing.Point(196, 19);
      this.radioButtonDBGroup.Name = "radioButtonDBGroup";
      this.radioButtonDBGroup.Size = new System.Drawing.Size(103, 17);
      this.radioButtonDBGroup.TabIndex = 5;
      this.radioButtonDBGroup.Text = "Database Group";
      this.radioButtonDBGroup.UseVisualStyleBackColor = true;
      this.radioButtonDBGroup.CheckedChanged += new System.EventHandler(this.radioButtonDBGroup_CheckedChanged);
      // 
      // radioButtonDynamicItem
      // 
      this.radioButtonDynamicItem.AutoSize = true;
      this.radioButtonDynamicItem.Location = new System.Drawing.Point(96, 19);
      this.radioButtonDynamicItem.Name = "radioButtonDynamicItem";
      this.radioButtonDynamicItem.Size = new System.Drawing.Size(89, 17);
      this.radioButtonDynamicItem.TabIndex = 4;
      this.radioButtonDynamicItem.Text = "Dynamic Item";
      this.radioButtonDynamicItem.UseVisualStyleBackColor = true;
      this.radioButtonDynamicItem.CheckedChanged += new System.EventHandler(this.radioButtonDynamicItem_CheckedChanged);
      // 
      // radioButtonHardOnly
      // 
      this.radioButtonHardOnly.AutoSize = true;
      this.radioButtonHardOnly.Checked = true;
      this.radioButtonHardOnly.Location = new System.Drawing.Point(19, 19);
      this.radioButtonHardOnly.Name = "radioButtonHardOnly";
      this.radioButtonHardOnly.Size = new System.Drawing.Size(71, 17);
      this.radioButtonHardOnly.TabIndex = 3;
      this.radioButtonHardOnly.TabStop = true;
      this.radioButtonHardOnly.Text = "Hard Item";
      this.radioButtonHardOnly.UseVisualStyleBackColor = true;
      this.radioButtonHardOnly.CheckedChanged += new System.EventHandler(this.radioButtonHardOnly_CheckedChanged);
      // 
      // groupBoxHardItem
      // 
      this.groupBoxHardItem.Controls.Add(this.panel4);
      this.groupBoxHardItem.Controls.Add(this.panel3);
      this.groupBoxHardItem.Controls.Add(this.checkBoxHardItemUniqueItem);
      this.groupBoxHardItem.Controls.Add(this.textBoxHardItemMaxQty);
      this.groupBoxHardItem.Controls.Add(this.label23);
      this.groupBoxHardItem.Controls.Add(this.textBoxHardItemAltChance);
      this.groupBoxHardItem.Controls.Add(this.label20);
      this.groupBoxHardItem.Controls.Add(this.comboBoxHardItemAlternateItems);
      this.groupBoxHardItem.Controls.Add(this.label15);
      this.groupBoxHardItem.Controls.Add(this.checkBoxHardItemIdentified);
      this.groupBoxHardItem.Controls.Add(this.label16);
      this.groupBoxHardItem.Controls.Add(this.textBoxHardItemMinQty);
      this.groupBoxHardItem.Controls.Add(this.textBoxHardItemChance);
      this.groupBoxHardItem.Controls.Add(this.label19);
      this.groupBoxHardItem.Controls.Add(this.label28);
      this.groupBoxHardItem.Controls.Add(this.comboBoxHardItemItems);
      this.groupBoxHardItem.Location = new System.Drawing.Point(19, 42);
      this.groupBoxHardItem.Name = "groupBoxHardItem";
      this.groupBoxHardItem.Size = new System.Drawing.Size(768, 198);
      this.groupBoxHardItem.TabIndex = 22;
      this.groupBoxHardItem.TabStop = false;
      this.groupBoxHardItem.Text = "Hard Item";
      // 
      // panel4
      // 
      this.panel4.Controls.Add(this.radioButtonAltItemsAll);
      this.panel4.Controls.Add(this.radioButtonAltItemsCampaign);
      this.panel4.Controls.Add(this.radioButtonAltItemsModule);
      this.panel4.Controls.Add(this.radioButtonAltItemsGlobal);
      this.panel4.Location = new System.Drawing.Point(494, 33);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(245, 27);
      this.panel4.TabIndex = 79;
      // 
      // radioButtonAltItemsAll
      // 
      this.radioButtonAltItemsAll.AutoSize = true;
      this.radioButtonAltItemsAll.Checked = true;
      this.radioButtonAltItemsAll.Location = new System.Drawing.Point(3, 7);
      this.radioButtonAltItemsAll.Name = "radioButtonAltItemsAll";
      this.radioButtonAltItemsAll.Size = new System.Drawing.Size(36, 17);
      this.radioButtonAltItemsAll.TabIndex = 54;
      this.radioButtonAltItemsAll.TabStop = true;
      this.radioButtonAltItemsAll.Text = "All";
      this.radioButtonAltItemsAll.UseVisualStyleBackColor = true;
      this.radioButtonAltItemsAll.CheckedChanged += new System.EventHandler(this.radioButtonAltItemsAll_CheckedChanged);
      // 
      // radioButtonAltItemsCampaign
      // 
      this.radioButtonAltItemsCampaign.AutoSize = true;
      this.radioButtonAltItemsCampaign.Location = new System.Drawing.Point(172, 7);
      this.radioButtonAltItemsCampaign.Name = "radioButtonAltItemsCampaign";
      this.radioButtonAltItemsCampaign.Size = new System.Drawing.Size(72, 17);
      this.radioButtonAltItemsCampaign.TabIndex = 55;
      this.radioButtonAltItemsCampaign.Text = "Campaign";
      this.radioButtonAltItemsCampaign.UseVisualStyleBackColor = true;
      this.radioButtonAltItemsCampaign.CheckedChanged += new System.EventHandler(this.radioButtonAltItemsCampaign_CheckedChanged);
      // 
      // radioButtonAltItemsModule
      // 
      this.radioButtonAltItemsModule.AutoSize = true;
      this.radioButtonAltItemsModule.Location = new System.Drawing.Point(106, 7);
      this.radioButtonAltItemsModule.Name = "radioButtonAltItemsModule";
      this.radioButtonAltItemsModule.Size = new System.Drawing.Size(60, 17);
      this.radioButtonAltItemsModule.TabIndex = 56;
      this.radioButtonAltItemsModule.Text = "Module";
      this.radioButtonAltItemsModule.UseVisualStyleBackColor = true;
      this.radioButtonAltItemsModule.CheckedChanged += new System.EventHandler(this.radioButtonAltItemsModule_CheckedChanged);
      // 
      // radioButtonAltItemsGlobal
      // 
      this.radioButtonAltItemsGlobal.AutoSize = true;
      this.radioButtonAltItemsGlobal.Location = new System.Drawing.Point(45, 7);
      this.radioButtonAltItemsGlobal.Name = "radioButtonAltItemsGlobal";
      this.radioButtonAltItemsGlobal.Size = new System.Drawing.Size(55, 17);
      this.radioButtonAltItemsGlobal.TabIndex = 57;
      this.radioButtonAltItemsGlobal.Text = "Global";
      this.radioButtonAltItemsGlobal.UseVisualStyleBackColor = true;
      this.radioButtonAltItemsGlobal.CheckedChanged += new System.EventHandler(this.radioButtonAltItemsGlobal_CheckedChanged);
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.radioButtonLootItemsAll);
      this.panel3.Controls.Add(this.radioButtonLootItemsCampaign);
      this.panel3.Controls.Add(this.radioButtonLootItemsModule);
      this.panel3.Controls.Add(this.radioButtonLootItemsGlobal);
      this.panel3.Location = new System.Drawing.Point(84, 36);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(278, 27);
      this.panel3.TabIndex = 78;
      // 
      // radioButtonLootItemsAll
      // 
      this.radioButtonLootItemsAll.AutoSize = true;
      this.radioButtonLootItemsAll.Checked = true;
      this.radioButtonLootItemsAll.Location = new System.Drawing.Point(3, 7);
      this.radioButtonLootItemsAll.Name = "radioButtonLootItemsAll";
      this.radioButtonLootItemsAll.Size = new System.Drawing.Size(36, 17);
      this.radioButtonLootItemsAll.TabIndex = 54;
      this.radioButtonLootItemsAll.TabStop = true;
      this.radioButtonLootItemsAll.Text = "All";
      this.radioButtonLootItemsAll.UseVisualStyleBackColor = true;
      this.radioButtonLootItemsAll.CheckedChanged += new System.EventHandler(this.radioButtonLootItemsAll_CheckedChanged);
      // 
      // radioButtonLootItemsCampaign
      // 
      this.radioButtonLootItemsCampaign.AutoSize = true;
      this.radioButtonLootItemsCampaign.Location = new System.Drawing.Point(172, 7);
      this.radioButtonLootItemsCampaign.Name = "radioButtonLootItemsCampaign";
      this.radioButtonLootItemsCampaign.Size = new System.Drawing.Size(72, 17);
      this.radioButtonLootItemsCampaign.TabIndex = 55;
      this.radioButtonLootItemsCampaign.Text = "Campaign";
      this.radioButtonLootItemsCampaign.UseVisualStyleBackColor = true;
      this.radioButtonLootItemsCampaign.CheckedChanged += new System.EventHandler(this.radioButtonLootItemsCampaign_CheckedChanged);
      // 
      // radioButtonLootItemsModule
      // 
      this.radioButtonLootItemsModule.AutoSize = true;
      this.radioButtonLootItemsModule.Location = new System.Drawing.Point(106, 7);
      this.radioButtonLootItemsModule.Name = "radioButtonLootItemsModule";
      this.radioButtonLootItemsModule.Size = new System.Drawing.Size(60, 17);
      this.radioButtonLootItemsModule.TabIndex = 56;
      this.radioButtonLootItemsModule.Text = "Module";
      this.radioButtonLootItemsModule.UseVisualStyleBackColor = true;
      this.radioButtonLootItemsModule.CheckedChanged += new System.EventHandler(this.radioButtonLootItemsModule_CheckedChanged);
      // 
      // radioButtonLootItemsGlobal
      // 
      this.radioButtonLootItemsGlobal.AutoSize = true;
      this.radioButtonLootItemsGlobal.Location = new System.Drawing.Point(45, 7);
      this.radioButtonLootItemsGlobal.Name = "radioButtonLootItemsGlobal";
      this.radioButtonLootItemsGlobal.Size = new System.Drawing.Size(55, 17);
      this.radioButtonLootItemsGlobal.TabIndex = 57;
      this.radioButtonLootItemsGlobal.Text = "Global";
      this.radioButtonLootItemsGlobal.UseVisualStyleBackColor = true;
      this.radioButtonLootItemsGlobal.CheckedChanged += new System.EventHandler(this.radioButtonLootItemsGlobal_CheckedChanged);
      // 
      // checkBoxHardItemUniqueItem
      // 
      this.checkBoxHardItemUniqueItem.AutoSize = true;
      this.checkBoxHardItemUniqueItem.Location = new System.Drawing.Point(494, 144);
      this.checkBoxHardItemUniqueItem.Name = "checkBoxHardItemUniqueItem";
      this.checkBoxHardItemUniqueItem.Size = new System.Drawing.Size(83, 17);
      this.checkBoxHardItemUniqueItem.TabIndex = 75;
      this.checkBoxHardItemUniqueItem.Text = "Unique Item";
      this.checkBoxHardItemUniqueItem.UseVisualStyleBackColor = true;
      // 
      // textBoxHardItemMaxQty
      // 
      this.textBoxHardItemMaxQty.Location = new System.Drawing.Point(84, 118);
      this.textBoxHardItemMaxQty.Mask = "0000";
      this.textBoxHardItemMaxQty.Name = "textBoxHardItemMaxQty";
      this.textBoxHardItemMaxQty.Size = new System.Drawing.Size(35, 20);
      this.textBoxHardItemMaxQty.TabIndex = 69;
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Location = new System.Drawing.Point(396, 92);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(92, 13);
      this.label23.TabIndex = 77;
      this.label23.Text = "Alternate Chance:";
      // 
      // textBoxHardItemAltChance
      // 
      this.textBoxHardItemAltChance.Location = new System.Drawing.Point(494, 89);
      this.textBoxHardItemAltChance.Mask = "000";
      this.textBoxHardItemAltChance.Name = "textBoxHardItemAltChance";
      this.textBoxHardItemAltChance.Size = new System.Drawing.Size(36, 20);
      this.textBoxHardItemAltChance.TabIndex = 73;
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(413, 67);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(75, 13);
      this.label20.TabIndex = 76;
      this.label20.Text = "Alternate Item:";
      // 
      // comboBoxHardItemAlternateItems
      // 
      this.comboBoxHardItemAlternateItems.FormattingEnabled = true;
      this.comboBoxHardItemAlternateItems.Location = new System.Drawing.Point(495, 64);
      this.comboBoxHardItemAlternateItems.Name = "comboBoxHardItemAlternateItems";
      this.comboBoxHardItemAlternateItems.Size = new System.Drawing.Size(169, 21);
      this.comboBoxHardItemAlternateItems.Sorted = true;
      this.comboBoxHardItemAlternateItems.TabIndex = 72;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(32, 95);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(46, 13);
      this.label15.TabIndex = 65;
      this.label15.Text = "Min Qty:";
      // 
      // checkBoxHardItemIdentified
      // 
      this.checkBoxHardItemIdentified.AutoSize = true;
      this.checkBoxHardItemIdentified.Location = new System.Drawing.Point(494, 117);
      this.checkBoxHardItemIdentified.Name = "checkBoxHardItemIdentified";
      this.checkBoxHardItemIdentified.Size = new System.Drawing.Size(69, 17);
      this.checkBoxHardItemIdentified.TabIndex = 74;
      this.checkBoxHardItemIdentified.Text = "Identified";
      this.checkBoxHardItemIdentified.UseVisualStyleBackColor = true;
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(31, 148);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(47, 13);
      this.label16.TabIndex = 70;
      this.label16.Text = "Chance:";
      // 
      // textBoxHardItemMinQty
      // 
      this.textBoxHardItemMinQty.Location = new System.Drawing.Point(84, 92);
      this.textBoxHardItemMinQty.Mask = "0000";
      this.textBoxHardItemMinQty.Name = "textBoxHardItemMinQty";
      this.textBoxHardItemMinQty.Size = new System.Drawing.Size(35, 20);
      this.textBoxHardItemMinQty.TabIndex = 68;
      // 
      // textBoxHardItemChance
      // 
      this.textBoxHardItemChance.Location = new System.Drawing.Point(84, 145);
      this.textBoxHardItemChance.Mask = "000";
      this.textBoxHardItemChance.Name = "textBoxHardItemChance";
      this.textBoxHardItemChance.Size = new System.Drawing.Size(35, 20);
      this.textBoxHardItemChance.TabIndex = 71;
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(29, 121);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(49, 13);
      this.label19.TabIndex = 67;
      this.label19.Text = "Max Qty:";
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Location = new System.Drawing.Point(48, 70);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(30, 13);
      this.label28.TabIndex = 64;
      this.label28.Text = "Item:";
      // 
      // comboBoxHardItemItems
      // 
      this.comboBoxHardItemItems.FormattingEnabled = true;
      this.comboBoxHardItemItems.Location = new System.Drawing.Point(84, 67);
      this.comboBoxHardItemItems.Name = "comboBoxHardItemItems";
      this.comboBoxHardItemItems.Size = new System.Drawing.Size(169, 21);
      this.comboBoxHardItemItems.Sorted = true;
      this.comboBoxHardItemItems.TabIndex = 66;
      // 
      // groupBoxDynamicItem
      // 
      this.groupBoxDynamicItem.Controls.Add(this.textBoxDynMaxQty);
      this.groupBoxDynamicItem.Controls.Add(this.textBoxDynMinQty);
      this.groupBoxDynamicItem.Controls.Add(this.radioButtonDynSpecificLevel);
      this.groupBoxDynamicItem.Controls.Add(this.radioButtonDynAreaLevel);
      this.groupBoxDynamicItem.Controls.Add(this.radioButtonDynCRLevel);
      this.groupBoxDynamicItem.Controls.Add(this.label5);
      this.groupBoxDynamicItem.Controls.Add(this.radioButtonDynPCLevel);
      this.groupBoxDynamicItem.Controls.Add(this.checkBoxDynIdentified);
      this.groupBoxDynamicItem.Controls.Add(this.label7);
      this.groupBoxDynamicItem.Controls.Add(this.label14);
      this.groupBoxDynamicItem.Controls.Add(this.comboBoxDynPara3);
      this.groupBoxDynamicItem.Controls.Add(this.textBoxDynChance);
      this.groupBoxDynamicItem.Controls.Add(this.label13);
      this.groupBoxDynamicItem.Controls.Add(this.label6);
      this.groupBoxDynamicItem.Controls.Add(this.comboBoxDynPara2);
      this.groupBoxDynamicItem.Controls.Add(this.textBoxDynNameLen);
      this.groupBoxDynamicItem.Controls.Add(this.label10);
      this.groupBoxDynamicItem.Controls.Add(this.label12);
      this.groupBoxDynamicItem.Controls.Add(this.textBoxDynQtyMult);
      this.groupBoxDynamicItem.Controls.Add(this.comboBoxDynPara1);
      this.groupBoxDynamicItem.Controls.Add(this.label11);
      this.groupBoxDynamicItem.Controls.Add(this.comboBoxDynReqProp);
      this.groupBoxDynamicItem.Controls.Add(this.label3);
      this.groupBoxDynamicItem.Controls.Add(this.label8);
      this.groupBoxDynamicItem.Controls.Add(this.comboBoxDynItemGroup);
      this.groupBoxDynamicItem.Controls.Add(this.label4);
      this.groupBoxDynamicItem.Controls.Add(this.textBoxDynPropCount);
      this.groupBoxDynamicItem.Controls.Add(this.checkBoxDynCountReqProp);
      this.groupBoxDynamicItem.Controls.Add(this.labelItemLevel);
      this.groupBoxDynamicItem.Controls.Add(this.label2);
      this.groupBoxDynamicItem.Controls.Add(this.textBoxDynItemLevel);
      this.groupBoxDynamicItem.Controls.Add(this.label1);
      this.groupBoxDynamicItem.Controls.Add(this.checkBoxDynMultExemptOver);
      this.groupBoxDynamicItem.Controls.Add(this.comboBoxDynBaseType);
      this.groupBoxDynamicItem.Controls.Add(this.checkBoxDynAllowDupes);
      this.groupBoxDynamicItem.Controls.Add(this.checkBoxDynMaxItemLevel);
      this.groupBoxDynamicItem.Location = new System.Drawing.Point(19, 42);
      this.groupBoxDynamicItem.Name = "groupBoxDynamicItem";
      this.groupBoxDynamicItem.Size = new System.Drawing.Size(768, 198);
      this.groupBoxDynamicItem.TabIndex = 21;
      this.groupBoxDynamicItem.TabStop = false;
      this.groupBoxDynamicItem.Text = "Dynamic Item";
      // 
      // textBoxDynMaxQty
      // 
      this.textBoxDynMaxQty.Location = new System.Drawing.Point(107, 82);
      this.textBoxDynMaxQty.Mask = "0000";
      this.textBoxDynMaxQty.Name = "textBoxDynMaxQty";
      this.textBoxDynMaxQty.Size = new System.Drawing.Size(35, 20);
      this.textBoxDynMaxQty.TabIndex = 32;
      // 
      // textBoxDynMinQty
      // 
      this.textBoxDynMinQty.Location = new System.Drawing.Point(107, 56);
      this.textBoxDynMinQty.Mask = "0000";
      this.textBoxDynMinQty.Name = "textBoxDynMinQty";
      this.textBoxDynMinQty.Size = new System.Drawing.Size(35, 20);
      this.textBoxDynMinQty.TabIndex = 31;
      // 
      // radioButtonDynSpecificLevel
      // 
      this.radioButtonDynSpecificLevel.AutoSize = true;
      this.radioButtonDynSpecificLevel.Location = new System.Drawing.Point(395, 135);
      this.radioButtonDynSpecificLevel.Name = "radioButtonDynSpecificLevel";
      this.radioButtonDynSpecificLevel.Size = new System.Drawing.Size(116, 17);
      this.radioButtonDynSpecificLevel.TabIndex = 42;
      this.radioButtonDynSpecificLevel.Text = "Specific Loot Level";
      this.radioButtonDynSpecificLevel.UseVisualStyleBackColor = true;
      this.radioButtonDynSpecificLevel.CheckedChanged += new System.EventHandler(this.radioButtonDynSpecificLevel_CheckedChanged);
      // 
      // radioButtonDynAreaLevel
      // 
      this.radioButtonDynAreaLevel.AutoSize = true;
      this.radioButtonDynAreaLevel.Checked = true;
      this.radioButtonDynAreaLevel.Location = new System.Drawing.Point(395, 59);
      this.radioButtonDynAreaLevel.Name = "radioButtonDynAreaLevel";
      this.radioButtonDynAreaLevel.Size = new System.Drawing.Size(100, 17);
      this.radioButtonDynAreaLevel.TabIndex = 39;
      this.radioButtonDynAreaLevel.TabStop = true;
      this.radioButtonDynAreaLevel.Text = "Area Loot Level";
      this.radioButtonDynAreaLevel.UseVisualStyleBackColor = true;
      this.radioButtonDynAreaLevel.CheckedChanged += new System.EventHandler(this.radioButtonDynAreaLevel_CheckedChanged);
      // 
      // radioButtonDynCRLevel
      // 
      this.radioButtonDynCRLevel.AutoSize = true;
      this.radioButtonDynCRLevel.Location = new System.Drawing.Point(395, 111);
      this.radioButtonDynCRLevel.Name = "radioButtonDynCRLevel";
      this.radioButtonDynCRLevel.Size = new System.Drawing.Size(93, 17);
      this.radioButtonDynCRLevel.TabIndex = 41;
      this.radioButtonDynCRLevel.Text = "CR Loot Level";
      this.radioButtonDynCRLevel.UseVisualStyleBackColor = true;
      this.radioButtonDynCRLevel.CheckedChanged += new System.EventHandler(this.radioButtonDynCRLevel_CheckedChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(55, 59);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(46, 13);
      this.label5.TabIndex = 8;
      this.label5.Text = "Min Qty:";
      // 
      // radioButtonDynPCLevel
      // 
      this.radioButtonDynPCLevel.AutoSize = true;
      this.radioButtonDynPCLevel.Location = new System.Drawing.Point(395, 85);
      this.radioButtonDynPCLevel.Name = "radioButtonDynPCLevel";
      this.radioButtonDynPCLevel.Size = new System.Drawing.Size(92, 17);
      this.radioButtonDynPCLevel.TabIndex = 40;
      this.radioButtonDynPCLevel.Text = "PC Loot Level";
      this.radioButtonDynPCLevel.UseVisualStyleBackColor = true;
      this.radioButtonDynPCLevel.CheckedChanged += new System.EventHandler(this.radioButtonDynPCLevel_CheckedChanged);
      // 
      // checkBoxDynIdentified
      // 
      this.checkBoxDynIdentified.AutoSize = true;
      this.checkBoxDynIdentified.Location = new System.Drawing.Point(610, 135);
      this.checkBoxDynIdentified.Name = "checkBoxDynIdentified";
      this.checkBoxDynIdentified.Size = new System.Drawing.Size(69, 17);
      this.checkBoxDynIdentified.TabIndex = 47;
      this.checkBoxDynIdentified.Text = "Identified";
      this.checkBoxDynIdentified.UseVisualStyleBackColor = true;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(54, 112);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(47, 13);
      this.label7.TabIndex = 12;
      this.label7.Text = "Chance:";
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(537, 167);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(67, 13);
      this.label14.TabIndex = 32;
      this.label14.Text = "Parameter 3:";
      // 
      // comboBoxDynPara3
      // 
      this.comboBoxDynPara3.FormattingEnabled = true;
      this.comboBoxDynPara3.Location = new System.Drawing.Point(610, 164);
      this.comboBoxDynPara3.Name = "comboBoxDynPara3";
      this.comboBoxDynPara3.Size = new System.Drawing.Size(42, 21);
      this.comboBoxDynPara3.TabIndex = 51;
      // 
      // textBoxDynChance
      // 
      this.textBoxDynChance.Location = new System.Drawing.Point(107, 109);
      this.textBoxDynChance.Mask = "000";
      this.textBoxDynChance.Name = "textBoxDynChance";
      this.textBoxDynChance.Size = new System.Drawing.Size(35, 20);
      this.textBoxDynChance.TabIndex = 33;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(408, 167);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(67, 13);
      this.label13.TabIndex = 30;
      this.label13.Text = "Parameter 2:";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(52, 85);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(49, 13);
      this.label6.TabIndex = 10;
      this.label6.Text = "Max Qty:";
      // 
      // comboBoxDynPara2
      // 
      this.comboBoxDynPara2.FormattingEnabled = true;
      this.comboBoxDynPara2.Location = new System.Drawing.Point(481, 164);
      this.comboBoxDynPara2.Name = "comboBoxDynPara2";
      this.comboBoxDynPara2.Size = new System.Drawing.Size(50, 21);
      this.comboBoxDynPara2.TabIndex = 50;
      // 
      // textBoxDynNameLen
      // 
      this.textBoxDynNameLen.Location = new System.Drawing.Point(254, 109);
      this.textBoxDynNameLen.Mask = "00";
      this.textBoxDynNameLen.Name = "textBoxDynNameLen";
      this.textBoxDynNameLen.Size = new System.Drawing.Size(23, 20);
      this.textBoxDynNameLen.TabIndex = 37;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(31, 138);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(70, 13);
      this.label10.TabIndex = 21;
      this.label10.Text = "Qty Multiplier:";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(258, 167);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(67, 13);
      this.label12.TabIndex = 28;
      this.label12.Text = "Parameter 1:";
      // 
      // textBoxDynQtyMult
      // 
      this.textBoxDynQtyMult.Location = new System.Drawing.Point(107, 135);
      this.textBoxDynQtyMult.Mask = "00";
      this.textBoxDynQtyMult.Name = "textBoxDynQtyMult";
      this.textBoxDynQtyMult.Size = new System.Drawing.Size(23, 20);
      this.textBoxDynQtyMult.TabIndex = 34;
      // 
      // comboBoxDynPara1
      // 
      this.comboBoxDynPara1.FormattingEnabled = true;
      this.comboBoxDynPara1.Location = new System.Drawing.Point(331, 164);
      this.comboBoxDynPara1.Name = "comboBoxDynPara1";
      this.comboBoxDynPara1.Size = new System.Drawing.Size(71, 21);
      this.comboBoxDynPara1.TabIndex = 49;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(6, 167);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(95, 13);
      this.label11.TabIndex = 26;
      this.label11.Text = "Required Property:";
      // 
      // comboBoxDynReqProp
      // 
      this.comboBoxDynReqProp.FormattingEnabled = true;
      this.comboBoxDynReqProp.Items.AddRange(new object[] {
            "Light",
            "Limit Use By Align",
            "Ability Bonus",
            "AC Bonus",
            "AC Bonus Vs Align",
            "AC Bonus Vs Dmg Type",
            "AC Bonus Vs Race",
            "Attack Bonus",
            "Attack Bonus Vs Align",
            "Attack Bonus Vs Race",
            "Bonus Hitpoints",
            "Bonus Level Spell",
            "Bonus Saving Throw",
            "Bonus Saving Throw VsX",
            "Damage Bonus",
            "Damage Bonus Vs Align",
            "Damage Bonus Vs Race",
            "NOT IMPLEMENTED",
            "Enhancement Bonus",
            "Enhancement Bonus Vs Align",
            "Enhancement Bonus Vs Race",
            "Enhancement Bonus Vs SAlign",
            "Extra Melee Damage Type",
            "Extra Range Damage Type",
            "Keen",
            "Massive Critical",
            "Max Range Strength Mod",
            "Skill Bonus",
            "Vampiric Regeneration",
            "Bonus Spell Resistance",
            "Haste",
            "Cast Spell",
            "Holy Avenger"});
      this.comboBoxDynReqProp.Location = new System.Drawing.Point(107, 164);
      this.comboBoxDynReqProp.Name = "comboBoxDynReqProp";
      this.comboBoxDynReqProp.Size = new System.Drawing.Size(141, 21);
      this.comboBoxDynReqProp.TabIndex = 48;
      this.comboBoxDynReqProp.SelectedIndexChanged += new System.EventHandler(this.comboBoxDynReqProp_SelectedIndexChanged);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(327, 34);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(62, 13);
      this.label3.TabIndex = 4;
      this.label3.Text = "Item Group:";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(174, 112);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(74, 13);
      this.label8.TabIndex = 14;
      this.label8.Text = "Name Length:";
      // 
      // comboBoxDynItemGroup
      // 
      this.comboBoxDynItemGroup.FormattingEnabled = true;
      this.comboBoxDynItemGroup.Items.AddRange(new object[] {
            "ALL Items",
            "Ammunition",
            "Armor without Shields",
            "Armors",
            "Cloth Armor",
            "Equipment",
            "Heavy Armor",
            "Jewelry",
            "Light Armor",
            "Magic Items",
            "Medium Armor",
            "Melee Weapons",
            "Potions",
            "Ranged Ammunition",
            "Ranged Throwing",
            "Ranged Weapons",
            "Scrolls",
            "Scrolls AND Potions",
            "Shields",
            "Weapons"});
      this.comboBoxDynItemGroup.Location = new System.Drawing.Point(395, 31);
      this.comboBoxDynItemGroup.Name = "comboBoxDynItemGroup";
      this.comboBoxDynItemGroup.Size = new System.Drawing.Size(169, 21);
      this.comboBoxDynItemGroup.Sorted = true;
      this.comboBoxDynItemGroup.TabIndex = 38;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(168, 59);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(80, 13);
      this.label4.TabIndex = 6;
      this.label4.Text = "Property Count:";
      // 
      // textBoxDynPropCount
      // 
      this.textBoxDynPropCount.Location = new System.Drawing.Point(254, 56);
      this.textBoxDynPropCount.Mask = "00";
      this.textBoxDynPropCount.Name = "textBoxDynPropCount";
      this.textBoxDynPropCount.Size = new System.Drawing.Size(23, 20);
      this.textBoxDynPropCount.TabIndex = 35;
      // 
      // checkBoxDynCountReqProp
      // 
      this.checkBoxDynCountReqProp.AutoSize = true;
      this.checkBoxDynCountReqProp.Location = new System.Drawing.Point(610, 112);
      this.checkBoxDynCountReqProp.Name = "checkBoxDynCountReqProp";
      this.checkBoxDynCountReqProp.Size = new System.Drawing.Size(142, 17);
      this.checkBoxDynCountReqProp.TabIndex = 46;
      this.checkBoxDynCountReqProp.Text = "Count Required Property";
      this.checkBoxDynCountReqProp.UseVisualStyleBackColor = true;
      // 
      // labelItemLevel
      // 
      this.labelItemLevel.AutoSize = true;
      this.labelItemLevel.Enabled = false;
      this.labelItemLevel.Location = new System.Drawing.Point(189, 85);
      this.labelItemLevel.Name = "labelItemLevel";
      this.labelItemLevel.Size = new System.Drawing.Size(59, 13);
      this.labelItemLevel.TabIndex = 18;
      this.labelItemLevel.Text = "Item Level:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(286, 34);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(35, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "- OR -";
      // 
      // textBoxDynItemLevel
      // 
      this.textBoxDynItemLevel.Enabled = false;
      this.textBoxDynItemLevel.Location = new System.Drawing.Point(254, 82);
      this.textBoxDynItemLevel.Mask = "00";
      this.textBoxDynItemLevel.Name = "textBoxDynItemLevel";
      this.textBoxDynItemLevel.Size = new System.Drawing.Size(23, 20);
      this.textBoxDynItemLevel.TabIndex = 36;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(44, 34);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(57, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Base Item:";
      // 
      // checkBoxDynMultExemptOver
      // 
      this.checkBoxDynMultExemptOver.AutoSize = true;
      this.checkBoxDynMultExemptOver.Location = new System.Drawing.Point(610, 86);
      this.checkBoxDynMultExemptOver.Name = "checkBoxDynMultExemptOver";
      this.checkBoxDynMultExemptOver.Size = new System.Drawing.Size(151, 17);
      this.checkBoxDynMultExemptOver.TabIndex = 45;
      this.checkBoxDynMultExemptOver.Text = "Multiplier Exempt Override ";
      this.checkBoxDynMultExemptOver.UseVisualStyleBackColor = true;
      // 
      // comboBoxDynBaseType
      // 
      this.comboBoxDynBaseType.FormattingEnabled = true;
      this.comboBoxDynBaseType.Location = new System.Drawing.Point(107, 31);
      this.comboBoxDynBaseType.Name = "comboBoxDynBaseType";
      this.comboBoxDynBaseType.Size = new System.Drawing.Size(169, 21);
      this.comboBoxDynBaseType.Sorted = true;
      this.comboBoxDynBaseType.TabIndex = 30;
      // 
      // checkBoxDynAllowDupes
      // 
      this.checkBoxDynAllowDupes.AutoSize = true;
      this.checkBoxDynAllowDupes.Location = new System.Drawing.Point(610, 59);
      this.checkBoxDynAllowDupes.Name = "checkBoxDynAllowDupes";
      this.checkBoxDynAllowDupes.Size = new System.Drawing.Size(149, 17);
      this.checkBoxDynAllowDupes.TabIndex = 44;
      this.checkBoxDynAllowDupes.Text = "Allow Duplicate Properties";
      this.checkBoxDynAllowDupes.UseVisualStyleBackColor = true;
      // 
      // checkBoxDynMaxItemLevel
      // 
      this.checkBoxDynMaxItemLevel.AutoSize = true;
      this.checkBoxDynMaxItemLevel.Location = new System.Drawing.Point(610, 33);
      this.checkBoxDynMaxItemLevel.Name = "checkBoxDynMaxItemLevel";
      this.checkBoxDynMaxItemLevel.Size = new System.Drawing.Size(98, 17);
      this.checkBoxDynMaxItemLevel.TabIndex = 43;
      this.checkBoxDynMaxItemLevel.Text = "Max Item Level";
      this.checkBoxDynMaxItemLevel.UseVisualStyleBackColor = true;
      // 
      // groupBoxDatabaseGroup
      // 
      this.groupBoxDatabaseGroup.Controls.Add(this.textBoxDBGroupMax);
      this.groupBoxDatabaseGroup.Controls.Add(this.label9);
      this.groupBoxDatabaseGroup.Controls.Add(this.textBoxDBGroupTableQty);
      this.groupBoxDatabaseGroup.Controls.Add(this.label18);
      this.groupBoxDatabaseGroup.Controls.Add(this.checkBoxDBGroupIdentified);
      this.groupBoxDatabaseGroup.Controls.Add(this.label21);
      this.groupBoxDatabaseGroup.Controls.Add(this.textBoxDBGroupMin);
      this.groupBoxDatabaseGroup.Controls.Add(this.textBoxDBGroupChance);
      this.groupBoxDatabaseGroup.Controls.Add(this.label22);
      this.groupBoxDatabaseGroup.Controls.Add(this.label24);
      this.groupBoxDatabaseGroup.Controls.Add(this.comboBoxDBGroup);
      this.groupBoxDatabaseGroup.Location = new System.Drawing.Point(19, 42);
      this.groupBoxDatabaseGroup.Name = "groupBoxDatabaseGroup";
      this.groupBoxDatabaseGroup.Size = new System.Drawing.Size(768, 198);
      this.groupBoxDatabaseGroup.TabIndex = 39;
      this.groupBoxDatabaseGroup.TabStop = false;
      this.groupBoxDatabaseGroup.Text = "Database Group";
      // 
      // textBoxDBGroupMax
      // 
      this.textBoxDBGroupMax.Location = new System.Drawing.Point(107, 82);
      this.textBoxDBGroupMax.Mask = "0000";
      this.textBoxDBGroupMax.Name = "textBoxDBGroupMax";
      this.textBoxDBGroupMax.Size = new System.Drawing.Size(35, 20);
      this.textBoxDBGroupMax.TabIndex = 62;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(310, 59);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(79, 13);
      this.label9.TabIndex = 36;
      this.label9.Text = "Table Quantity:";
      // 
      // textBoxDBGroupTableQty
      // 
      this.textBoxDBGroupTableQty.Location = new System.Drawing.Point(395, 56);
      this.textBoxDBGroupTableQty.Mask = "000";
      this.textBoxDBGroupTableQty.Name = "textBoxDBGroupTableQty";
      this.textBoxDBGroupTableQty.Size = new System.Drawing.Size(23, 20);
      this.textBoxDBGroupTableQty.TabIndex = 64;
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(55, 59);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(46, 13);
      this.label18.TabIndex = 8;
      this.label18.Text = "Min Qty:";
      // 
      // checkBoxDBGroupIdentified
      // 
      this.checkBoxDBGroupIdentified.AutoSize = true;
      this.checkBoxDBGroupIdentified.Location = new System.Drawing.Point(395, 84);
      this.checkBoxDBGroupIdentified.Name = "checkBoxDBGroupIdentified";
      this.checkBoxDBGroupIdentified.Size = new System.Drawing.Size(69, 17);
      this.checkBoxDBGroupIdentified.TabIndex = 65;
      this.checkBoxDBGroupIdentified.Text = "Identified";
      this.checkBoxDBGroupIdentified.UseVisualStyleBackColor = true;
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point(54, 112);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(47, 13);
      this.label21.TabIndex = 12;
      this.label21.Text = "Chance:";
      // 
      // textBoxDBGroupMin
      // 
      this.textBoxDBGroupMin.Location = new System.Drawing.Point(107, 56);
      this.textBoxDBGroupMin.Mask = "0000";
      this.textBoxDBGroupMin.Name = "textBoxDBGroupMin";
      this.textBoxDBGroupMin.Size = new System.Drawing.Size(35, 20);
      this.textBoxDBGroupMin.TabIndex = 61;
      // 
      // textBoxDBGroupChance
      // 
      this.textBoxDBGroupChance.Location = new System.Drawing.Point(107, 109);
      this.textBoxDBGroupChance.Mask = "000";
      this.textBoxDBGroupChance.Name = "textBoxDBGroupChance";
      this.textBoxDBGroupChance.Size = new System.Drawing.Size(35, 20);
      this.textBoxDBGroupChance.TabIndex = 63;
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point(52, 85);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(49, 13);
      this.label22.TabIndex = 10;
      this.label22.Text = "Max Qty:";
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Location = new System.Drawing.Point(62, 34);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(39, 13);
      this.label24.TabIndex = 1;
      this.label24.Text = "Group:";
      // 
      // comboBoxDBGroup
      // 
      this.comboBoxDBGroup.FormattingEnabled = true;
      this.comboBoxDBGroup.Location = new System.Drawing.Point(107, 31);
      this.comboBoxDBGroup.Name = "comboBoxDBGroup";
      this.comboBoxDBGroup.Size = new System.Drawing.Size(311, 21);
      this.comboBoxDBGroup.Sorted = true;
      this.comboBoxDBGroup.TabIndex = 60;
      // 
      // buttonCreatureCancel
      // 
      this.buttonCreatureCancel.Location = new System.Drawing.Point(14, 488);
      this.buttonCreatureCancel.Name = "buttonCreatureCancel";
      this.buttonCreatureCancel.Size = new System.Drawing.Size(106, 33);
      this.buttonCreatureCancel.TabIndex = 72;
      this.buttonCreatureCancel.Text = "&Cancel";
      this.buttonCreatureCancel.UseVisualStyleBackColor = true;
      this.buttonCreatureCancel.Click += new System.EventHandler(this.buttonCreatureCancel_Click);
      // 
      // buttonCreatureFinish
      // 
      this.buttonCreatureFinish.Location = new System.Drawing.Point(712, 488);
      this.buttonCreatureFinish.Name = "buttonCreatureFinish";
      this.buttonCreatureFinish.Size = new System.Drawing.Size(106, 33);
      this.buttonCreatureFinish.TabIndex = 73;
      this.buttonCreatureFinish.Text = "&Finish";
      this.buttonCreatureFinish.UseVisualStyleBackColor = true;
      this.buttonCreatureFinish.Click += new System.EventHandler(this.buttonCreatureFinish_Click);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.panel2);
      this.groupBox2.Controls.Add(this.panel1);
      this.groupBox2.Location = new System.Drawing.Point(14, 10);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(804, 90);
      this.groupBox2.TabIndex = 74;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Common Settings";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.radioButtonOncePerPlayer);
      this.panel2.Controls.Add(this.radioButtonOncePerSpawnOnePlayer);
      this.panel2.Location = new System.Drawing.Point(6, 11);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(245, 52);
      this.panel2.TabIndex = 5;
      // 
      // radioButtonOncePerPlayer
      // 
      this.radioButtonOncePerPlayer.AutoSize = true;
      this.radioButtonOncePerPlayer.Location = new System.Drawing.Point(3, 6);
      this.radioButtonOncePerPlayer.Name = "radioButtonOncePerPlayer";
      this.radioButtonOncePerPlayer.Size = new System.Drawing.Size(157, 17);
      this.radioButtonOncePerPlayer.TabIndex = 0;
      this.radioButtonOncePerPlayer.Text = "Once Per Player Per Spawn";
      this.radioButtonOncePerPlayer.UseVisualStyleBackColor = true;
      // 
      // radioButtonOncePerSpawnOnePlayer
      // 
      this.radioButtonOncePerSpawnOnePlayer.AutoSize = true;
      this.radioButtonOncePerSpawnOnePlayer.Checked = true;
      this.radioButtonOncePerSpawnOnePlayer.Location = new System.Drawing.Point(3, 29);
      this.radioButtonOncePerSpawnOnePlayer.Name = "radioButtonOncePerSpawnOnePlayer";
      this.radioButtonOncePerSpawnOnePlayer.Size = new System.Drawing.Size(185, 17);
      this.radioButtonOncePerSpawnOnePlayer.TabIndex = 1;
      this.radioButtonOncePerSpawnOnePlayer.TabStop = true;
      this.radioButtonOncePerSpawnOnePlayer.Text = "Once Per Spawn One Player Only";
      this.radioButtonOncePerSpawnOnePlayer.UseVisualStyleBackColor = true;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.radioButtonOncePerRespawn);
      this.panel1.Controls.Add(this.radioButtonOnceOnlyEver);
      this.panel1.Controls.Add(this.radioButtonOncePerReset);
      this.panel1.Location = new System.Drawing.Point(280, 11);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(290, 77);
      this.panel1.TabIndex = 4;
      // 
      // radioButtonOncePerRespawn
      // 
      this.radioButtonOncePerRespawn.AutoSize = true;
      this.radioButtonOncePerRespawn.Checked = true;
      this.radioButtonOncePerRespawn.Location = new System.Drawing.Point(13, 52);
      this.radioButtonOncePerRespawn.Name = "radioButtonOncePerRespawn";
      this.radioButtonOncePerRespawn.Size = new System.Drawing.Size(162, 17);
      this.radioButtonOncePerRespawn.TabIndex = 8;
      this.radioButtonOncePerRespawn.TabStop = true;
      this.radioButtonOncePerRespawn.Text = "Lootable Once Per Respawn";
      this.toolTip1.SetToolTip(this.radioButtonOncePerRespawn, "This option causes loot to be created each time the object is destroyed and respawned.");
      this.radioButtonOncePerRespawn.UseVisualStyleBackColor = true;
      this.radioButtonOncePerRespawn.CheckedChanged += new System.EventHandler(this.radioButtonOncePerRespawn_CheckedChanged);
      // 
      // radioButtonOnceOnlyEver
      // 
      this.radioButtonOnceOnlyEver.AutoSize = true;
      this.radioButtonOnceOnlyEver.Location = new System.Drawing.Point(13, 6);
      this.radioButtonOnceOnlyEver.Name = "radioButtonOnceOnlyEver";
      this.radioButtonOnceOnlyEver.Size = new System.Drawing.Size(144, 17);
      this.radioButtonOnceOnlyEver.TabIndex = 6;
      this.radioButtonOnceOnlyEver.Text = "Lootable Once Only Ever";
      this.toolTip1.SetToolTip(this.radioButtonOnceOnlyEver, "Selecting this option causes the Loot plugin to only spawn loot per player or one player only ONCE only EVER.  This requires a database connection with NWNX");
      this.radioButtonOnceOnlyEver.UseVisualStyleBackColor = true;
      this.radioButtonOnceOnlyEver.CheckedChanged += new System.EventHandler(this.radioButtonOnceOnlyEver_CheckedChanged);
      // 
      // radioButtonOncePerReset
      // 
      this.radioButtonOncePerReset.AutoSize = true;
      this.radioButtonOncePerReset.Location = new System.Drawing.Point(13, 29);
      this.radioButtonOncePerReset.Name = "radioButtonOncePerReset";
      this.radioButtonOncePerReset.Size = new System.Drawing.Size(179, 17);
      this.radioButtonOncePerReset.TabIndex = 7;
      this.radioButtonOncePerReset.Text = "Lootable Once Per Server Reset";
      this.toolTip1.SetToolTip(this.radioButtonOncePerReset, resources.GetString("radioButtonOncePerReset.ToolTip"));
      this.radioButtonOncePerReset.UseVisualStyleBackColor = true;
      this.radioButtonOncePerReset.CheckedChanged += new System.EventHandler(this.radioButtonOncePerReset_CheckedChanged);
      // 
      // CreatureBlueprint
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(842, 527);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.buttonCreatureCancel);
      this.Controls.Add(this.buttonCreatureFinish);
      this.Controls.Add(this.groupBox1);
      this.Name = "CreatureBlueprint";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Creature Blueprint";
      this.Load += new System.EventHandler(this.CreatureBlueprint_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBoxHardItem.ResumeLayout(false);
      this.groupBoxHardItem.PerformLayout();
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.groupBoxDynamicItem.ResumeLayout(false);
      this.groupBoxDynamicItem.PerformLayout();
      this.groupBoxDatabaseGroup.ResumeLayout(false);
      this.groupBoxDatabaseGroup.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.DataGridView dataGridViewItems;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton radioButtonDBGroup;
    private System.Windows.Forms.RadioButton radioButtonDynamicItem;
    private System.Windows.Forms.RadioButton radioButtonHardOnly;
    private System.Windows.Forms.Button buttonRemove;
    private System.Windows.Forms.Button buttonAdd;
    private System.Windows.Forms.Button buttonCreatureCancel;
    private System.Windows.Forms.Button buttonCreatureFinish;
    private System.Windows.Forms.GroupBox groupBoxDynamicItem;
    private System.Windows.Forms.MaskedTextBox textBoxDynMaxQty;
    private System.Windows.Forms.MaskedTextBox textBoxDynMinQty;
    private System.Windows.Forms.RadioButton radioButtonDynSpecificLevel;
    private System.Windows.Forms.RadioButton radioButtonDynAreaLevel;
    private System.Windows.Forms.RadioButton radioButtonDynCRLevel;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.RadioButton radioButtonDynPCLevel;
    private System.Windows.Forms.CheckBox checkBoxDynIdentified;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.ComboBox comboBoxDynPara3;
    private System.Windows.Forms.MaskedTextBox textBoxDynChance;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.ComboBox comboBoxDynPara2;
    private System.Windows.Forms.MaskedTextBox textBoxDynNameLen;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.MaskedTextBox textBoxDynQtyMult;
    private System.Windows.Forms.ComboBox comboBoxDynPara1;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.ComboBox comboBoxDynReqProp;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.ComboBox comboBoxDynItemGroup;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.MaskedTextBox textBoxDynPropCount;
    private System.Windows.Forms.CheckBox checkBoxDynCountReqProp;
    private System.Windows.Forms.Label labelItemLevel;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.MaskedTextBox textBoxDynItemLevel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.CheckBox checkBoxDynMultExemptOver;
    private System.Windows.Forms.ComboBox comboBoxDynBaseType;
    private System.Windows.Forms.CheckBox checkBoxDynAllowDupes;
    private System.Windows.Forms.CheckBox checkBoxDynMaxItemLevel;
    private System.Windows.Forms.GroupBox groupBoxHardItem;
    private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;
    private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
    private System.Windows.Forms.DataGridViewTextBoxColumn MinQty;
    private System.Windows.Forms.DataGridViewTextBoxColumn MaxQty;
    private System.Windows.Forms.DataGridViewTextBoxColumn Chance;
    private System.Windows.Forms.DataGridViewTextBoxColumn ResRef;
    private System.Windows.Forms.DataGridViewTextBoxColumn ItemGroup;
    private System.Windows.Forms.DataGridViewTextBoxColumn QtyMult;
    private System.Windows.Forms.DataGridViewTextBoxColumn PropCount;
    private System.Windows.Forms.DataGridViewTextBoxColumn ItemLevel;
    private System.Windows.Forms.DataGridViewTextBoxColumn NameLen;
    private System.Windows.Forms.DataGridViewTextBoxColumn LootLevelType;
    private System.Windows.Forms.DataGridViewTextBoxColumn MaxItemLevel;
    private System.Windows.Forms.DataGridViewTextBoxColumn AllowDupeProps;
    private System.Windows.Forms.DataGridViewTextBoxColumn MultExemptOver;
    private System.Windows.Forms.DataGridViewTextBoxColumn CountRequiredProp;
    private System.Windows.Forms.DataGridViewTextBoxColumn Identified;
    private System.Windows.Forms.DataGridViewTextBoxColumn Unique;
    private System.Windows.Forms.DataGridViewTextBoxColumn ReqPropAltItem;
    private System.Windows.Forms.DataGridViewTextBoxColumn ReqPropPara1;
    private System.Windows.Forms.DataGridViewTextBoxColumn ReqPropPara2;
    private System.Windows.Forms.DataGridViewTextBoxColumn ReqPropPara3;
    private System.Windows.Forms.GroupBox groupBoxDatabaseGroup;
    private System.Windows.Forms.MaskedTextBox textBoxDBGroupMax;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.MaskedTextBox textBoxDBGroupTableQty;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.CheckBox checkBoxDBGroupIdentified;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.MaskedTextBox textBoxDBGroupMin;
    private System.Windows.Forms.MaskedTextBox textBoxDBGroupChance;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.ComboBox comboBoxDBGroup;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.RadioButton radioButtonOncePerPlayer;
    private System.Windows.Forms.RadioButton radioButtonOncePerSpawnOnePlayer;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.RadioButton radioButtonOncePerRespawn;
    private System.Windows.Forms.RadioButton radioButtonOnceOnlyEver;
    private System.Windows.Forms.RadioButton radioButtonOncePerReset;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.RadioButton radioButtonAltItemsAll;
    private System.Windows.Forms.RadioButton radioButtonAltItemsCampaign;
    private System.Windows.Forms.RadioButton radioButtonAltItemsModule;
    private System.Windows.Forms.RadioButton radioButtonAltItemsGlobal;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.RadioButton radioButtonLootItemsAll;
    private System.Windows.Forms.RadioButton radioButtonLootItemsCampaign;
    private System.Windows.Forms.RadioButton radioButtonLootItemsModule;
    private System.Windows.Forms.RadioButton radioButtonLootItemsGlobal;
    private System.Windows.Forms.CheckBox checkBoxHardItemUniqueItem;
    private System.Windows.Forms.MaskedTextBox textBoxHardItemMaxQty;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.MaskedTextBox textBoxHardItemAltChance;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.ComboBox comboBoxHardItemAlternateItems;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.CheckBox checkBoxHardItemIdentified;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.MaskedTextBox textBoxHardItemMinQty;
    private System.Windows.Forms.MaskedTextBox textBoxHardItemChance;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.ComboBox comboBoxHardItemItems;
  }
}
