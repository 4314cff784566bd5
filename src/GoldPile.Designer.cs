namespace Legends_Loot_Plugin
{
    partial class GoldPile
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonGoldPileFinish = new System.Windows.Forms.Button();
            this.buttonGoldPileCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedTextBoxUses = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxMaxGold = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxMinGold = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonGoldPileFinish);
            this.groupBox1.Controls.Add(this.buttonGoldPileCancel);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.maskedTextBoxUses);
            this.groupBox1.Controls.Add(this.maskedTextBoxMaxGold);
            this.groupBox1.Controls.Add(this.maskedTextBoxMinGold);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 162);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gold Settings";
            // 
            // buttonGoldPileFinish
            // 
            this.buttonGoldPileFinish.Location = new System.Drawing.Point(148, 118);
            this.buttonGoldPileFinish.Name = "buttonGoldPileFinish";
            this.buttonGoldPileFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonGoldPileFinish.TabIndex = 4;
            this.buttonGoldPileFinish.Text = "&Finish";
            this.buttonGoldPileFinish.UseVisualStyleBackColor = true;
            this.buttonGoldPileFinish.Click += new System.EventHandler(this.buttonGoldPileFinish_Click);
            // 
            // buttonGoldPileCancel
            // 
            this.buttonGoldPileCancel.Location = new System.Drawing.Point(6, 118);
            this.buttonGoldPileCancel.Name = "buttonGoldPileCancel";
            this.buttonGoldPileCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonGoldPileCancel.TabIndex = 3;
            this.buttonGoldPileCancel.Text = "&Cancel";
            this.buttonGoldPileCancel.UseVisualStyleBackColor = true;
            this.buttonGoldPileCancel.Click += new System.EventHandler(this.buttonGoldPileCancel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Maximum Uses:";
            this.label3.Visible = false;
            // 
            // maskedTextBoxUses
            // 
            this.maskedTextBoxUses.Location = new System.Drawing.Point(100, 79);
            this.maskedTextBoxUses.Mask = "00";
            this.maskedTextBoxUses.Name = "maskedTextBoxUses";
            this.maskedTextBoxUses.Size = new System.Drawing.Size(31, 20);
            this.maskedTextBoxUses.TabIndex = 2;
            this.maskedTextBoxUses.ValidatingType = typeof(int);
            this.maskedTextBoxUses.Visible = false;
            // 
            // maskedTextBoxMaxGold
            // 
            this.maskedTextBoxMaxGold.Location = new System.Drawing.Point(100, 53);
            this.maskedTextBoxMaxGold.Mask = "0000000";
            this.maskedTextBoxMaxGold.Name = "maskedTextBoxMaxGold";
            this.maskedTextBoxMaxGold.Size = new System.Drawing.Size(144, 20);
            this.maskedTextBoxMaxGold.TabIndex = 1;
            this.maskedTextBoxMaxGold.ValidatingType = typeof(int);
            // 
            // maskedTextBoxMinGold
            // 
            this.maskedTextBoxMinGold.Location = new System.Drawing.Point(100, 27);
            this.maskedTextBoxMinGold.Mask = "0000000";
            this.maskedTextBoxMinGold.Name = "maskedTextBoxMinGold";
            this.maskedTextBoxMinGold.Size = new System.Drawing.Size(144, 20);
            this.maskedTextBoxMinGold.TabIndex = 0;
            this.maskedTextBoxMinGold.ValidatingType = typeof(int);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Maximum Gold:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Minimum Gold:";
            // 
            // GoldPile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 189);
            this.Controls.Add(this.groupBox1);
            this.Name = "GoldPile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gold Pile";
            this.Load += new System.EventHandler(this.GoldPile_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxUses;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxMaxGold;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxMinGold;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonGoldPileCancel;
        private System.Windows.Forms.Button buttonGoldPileFinish;
    }
}
