using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace leg_common
{
    /// <summary>The connection to the MySQL database that leg_master.ini names.</summary>
    public class SQLConnect
    {
        public string ConString;

        public SQLConnect()
        {
            MasterConfig myMasterConfig = new MasterConfig();
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = myMasterConfig.DBServer ?? "";
            if (!String.IsNullOrEmpty(myMasterConfig.DBPort))
            {
                builder.Port = Convert.ToUInt32(myMasterConfig.DBPort);
            }
            builder.UserID = myMasterConfig.DBUser ?? "";
            builder.Password = myMasterConfig.DBPassword ?? "";
            builder.Database = myMasterConfig.Database ?? "";
            ConString = builder.ConnectionString;
        }

        /// <summary>
        /// Runs one statement and returns the rows it affected. A database error is shown the way
        /// the dialogs show theirs, and gives -1. iOptions is not used; every caller passes 0.
        /// </summary>
        public static int SQLExecDirect(string sStatement, int iOptions)
        {
            try
            {
                using (MySqlConnection db = new MySqlConnection(new SQLConnect().ConString))
                {
                    db.Open();
                    return new MySqlCommand(sStatement, db).ExecuteNonQuery();
                }
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }
    }
}
