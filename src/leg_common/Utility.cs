using System;
using MySql.Data.MySqlClient;

namespace leg_common
{
    public static class Utility
    {
        private static readonly Random random = new Random();

        public static string StripQuotes(string sText)
        {
            return sText.Replace("\"", "");
        }

        /// <summary>A random whole number from iMin to iMax, both included.</summary>
        public static int RandomNumber(int iMin, int iMax)
        {
            return random.Next(iMin, iMax + 1);
        }

        /// <summary>Makes text safe inside a single-quoted MySQL string.</summary>
        public static string GetCleanString(string sText)
        {
            return MySqlHelper.EscapeString(sText);
        }

        /// <summary>
        /// The same for a group name: letters, digits and underscores stay as they are, since the
        /// group is looked up again by the name as typed.
        /// </summary>
        public static string GetCleanTagString(string sText)
        {
            return GetCleanString(sText);
        }
    }
}
