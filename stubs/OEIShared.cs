// Stand-in for the toolset's shared library (OEIShared): resource names, localized strings,
// resource types, resource entries and a 2DA text reader, with only what the plug-in calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace OEIShared.Utils
{
    /// <summary>The name of a resource, without its type.</summary>
    public class OEIResRef
    {
        public OEIResRef(string value)
        {
            Value = value ?? "";
        }

        public string Value { get; private set; }

        public override string ToString()
        {
            return Value;
        }
    }

    public static class BWLanguages
    {
        public enum Language { English }

        public enum Gender { Male, Female }

        public static Language CurrentLanguage
        {
            get { return Language.English; }
        }
    }

    /// <summary>A localized string; this stand-in keeps the last text set, for any language.</summary>
    public class OEIExoLocString
    {
        private string text = "";

        public void SetString(string value, BWLanguages.Language language, BWLanguages.Gender gender)
        {
            text = value ?? "";
        }

        public override string ToString()
        {
            return text;
        }
    }

    public static class BWResourceTypes
    {
        private static readonly string[] extensions = { "nss", "ncs", "2da", "ini" };

        /// <summary>The type number of a file extension, as repositories take it.</summary>
        public static ushort GetResourceType(string extension)
        {
            int index = Array.IndexOf(extensions, extension.ToLowerInvariant());
            if (index < 0)
            {
                throw new ArgumentException("Unknown resource type: " + extension);
            }
            return (ushort)(2009 + index);
        }

        public static string GetExtension(ushort type)
        {
            return extensions[type - 2009];
        }
    }
}

namespace OEIShared.IO
{
    /// <summary>A resource held by a repository; ToString() gives its name.</summary>
    public interface IResourceEntry
    {
        OEIShared.Utils.OEIResRef ResRef { get; }
    }
}

namespace OEIShared.IO.TwoDA
{
    /// <summary>
    /// A 2DA table read from its text file: a "2DA V2.0" line, an optional default line, a line of
    /// column names, then rows that start with their number. "****" is an empty cell.
    /// </summary>
    public class TwoDAFile
    {
        private readonly List<string> columns = new List<string>();
        private readonly List<string[]> rows = new List<string[]>();

        public TwoDAFile(string path)
        {
            List<string[]> lines = new List<string[]>();
            foreach (string line in File.ReadAllLines(path))
            {
                MatchCollection cells = Regex.Matches(line, "\"[^\"]*\"|\\S+");
                if (cells.Count == 0)
                {
                    continue;
                }
                string[] values = new string[cells.Count];
                for (int i = 0; i < cells.Count; i++)
                {
                    values[i] = cells[i].Value.Trim('"');
                }
                lines.Add(values);
            }
            int start = 1;
            if (lines.Count > start && lines[start][0] == "DEFAULT:")
            {
                start++;
            }
            if (lines.Count > start)
            {
                columns.AddRange(lines[start]);
                rows.AddRange(lines.GetRange(start + 1, lines.Count - start - 1));
            }
        }

        public int RowCount
        {
            get { return rows.Count; }
        }

        /// <summary>The cell of a row under a named column; "" for an empty or missing cell.</summary>
        public string GetValue(int row, string column)
        {
            int index = columns.FindIndex(c => string.Equals(c, column, StringComparison.OrdinalIgnoreCase)) + 1;
            if (index == 0 || index >= rows[row].Length || rows[row][index] == "****")
            {
                return "";
            }
            return rows[row][index];
        }
    }
}
