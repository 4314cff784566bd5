// Stand-in for the TD.SandBar menu library that the toolset's menus are built with: only the menu
// entry that the toolset hands a plug-in, with the Activate event that choosing it raises.
using System;

namespace TD.SandBar
{
    public class MenuButtonItem
    {
        public MenuButtonItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public event EventHandler Activate;

        /// <summary>Raises Activate, as choosing the entry in the toolset's menu does.</summary>
        public void PerformActivate()
        {
            if (Activate != null)
            {
                Activate(this, EventArgs.Empty);
            }
        }
    }
}
