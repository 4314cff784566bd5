using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NWN2Toolset;
using OEIShared.IO.TwoDA;

namespace leg_common
{
    /// <summary>Helpers for combo boxes and the parallel name and value lists kept beside them.</summary>
    public static class ComboBoxes
    {
        /// <summary>The position of a name in the list, or -1.</summary>
        public static int Get2DARowFromList(string sText, List<string> sList)
        {
            return sList.IndexOf(sText);
        }

        /// <summary>The value beside a name, or "" when the name is not listed.</summary>
        public static string GetValueFromList(List<string> sNames, List<string> sValues, string sName)
        {
            int iIndex = sNames.IndexOf(sName);
            return iIndex >= 0 && iIndex < sValues.Count ? sValues[iIndex] : "";
        }

        /// <summary>The name beside a value, or "" when the value is not listed.</summary>
        public static string GetListItemFromValue(List<string> sNames, List<string> sValues, string sValue)
        {
            int iIndex = sValues.IndexOf(sValue);
            return iIndex >= 0 && iIndex < sNames.Count ? sNames[iIndex] : "";
        }

        /// <summary>
        /// Adds the non-empty values of a column of the named 2DA in the module's directory to the
        /// combo box and returns them; a missing 2DA adds nothing.
        /// </summary>
        public static List<string> Populate2DAComboBox(ComboBox myComboBox, string s2DA, string sColumn)
        {
            List<string> sValues = new List<string>();
            string sFile = Path.Combine(NWN2ToolsetMainForm.App.Module.Repository.DirectoryName, s2DA + ".2da");
            if (File.Exists(sFile))
            {
                TwoDAFile twoDA = new TwoDAFile(sFile);
                for (int iRow = 0; iRow < twoDA.RowCount; iRow++)
                {
                    string sValue = twoDA.GetValue(iRow, sColumn);
                    if (sValue != "")
                    {
                        myComboBox.Items.Add(sValue);
                        sValues.Add(sValue);
                    }
                }
            }
            return sValues;
        }

        /// <summary>Drops repeated entries, keeping the first of each.</summary>
        public static void RemoveDupesComboBox(ComboBox myComboBox)
        {
            List<object> seen = new List<object>();
            foreach (object item in myComboBox.Items)
            {
                if (!seen.Contains(item))
                {
                    seen.Add(item);
                }
            }
            myComboBox.Items.Clear();
            myComboBox.Items.AddRange(seen.ToArray());
        }
    }
}
