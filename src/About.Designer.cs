namespace Legends_Loot_Plugin
{
    partial class About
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
            this.labelPluginName = new System.Windows.Forms.Label();
            this.labelPluginVersion = new System.Windows.Forms.Label();
            this.buttonAboutOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPluginName
            // 
            this.labelPluginName.AutoSize = true;
            this.labelPluginName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPluginName.Location = new System.Drawing.Point(24, 20);
            this.labelPluginName.Name = "labelPluginName";
            this.labelPluginName.Size = new System.Drawing.Size(202, 24);
            this.labelPluginName.TabIndex = 0;
            // 
            // labelPluginVersion
            // 
            this.labelPluginVersion.AutoSize = true;
            this.labelPluginVersion.Location = new System.Drawing.Point(26, 56);
            this.labelPluginVersion.Name = "labelPluginVersion";
            this.labelPluginVersion.Size = new System.Drawing.Size(60, 13);
            this.labelPluginVersion.TabIndex = 1;
            // 
            // buttonAboutOK
            // 
            this.buttonAboutOK.Location = new System.Drawing.Point(186, 88);
            this.buttonAboutOK.Name = "buttonAboutOK";
            this.buttonAboutOK.Size = new System.Drawing.Size(106, 33);
            this.buttonAboutOK.TabIndex = 2;
            this.buttonAboutOK.Text = "&OK";
            this.buttonAboutOK.UseVisualStyleBackColor = true;
            this.buttonAboutOK.Click += new System.EventHandler(this.buttonAboutOK_Click);
            // 
            // About
            // 
            this.AcceptButton = this.buttonAboutOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 137);
            this.Controls.Add(this.buttonAboutOK);
            this.Controls.Add(this.labelPluginVersion);
            this.Controls.Add(this.labelPluginName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.About_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelPluginName;
        private System.Windows.Forms.Label labelPluginVersion;
        private System.Windows.Forms.Button buttonAboutOK;
    }
}
