/*
 * Reads key/value settings from a local SQLite file into memory and serves them by key. Init must
 * run before GetValue or APIUrl, because until then the Settings list is empty and every lookup
 * returns null. The file path is shared by all instances. It is either a static override set
 * through SetCustomConfigDatabasePath, or mediaSolution3.db3 inside a mediaSolution3 folder under
 * the common application data directory. Loading selects the rows whose ProductName is General and
 * appends them to the list.
 */
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Norlario.Pim.ApiClient
{
    public class PimConfigDatabase
    {

        #region Constant

        /// <summary>
        /// $ProductNames is bound as a named SQLite parameter in LoadConfiguration, so the product
        /// name is never spliced into the SQL text.
        /// </summary>
        private const string GENERALSETTINGSSQL = "SELECT * FROM GeneralSettings WHERE ProductName = $ProductNames";

        private const string DBFILENAME = "mediaSolution3.db3";
        private const string SUITENAME = "mediaSolution3";

        /// <summary>
        /// Public key names to pass to GetValue, which matches them without regard to case.
        /// </summary>
        public const string PIMCONNECT = "PIMConnect";
        public const string SQLSERVERINSTANZ = "SQLServerInstanz";
        public const string CUSTOMERNAME = "CustomerName";
        public const string APIURL = "PIMAPIUrl";
        public const string PIMAPIPAGESIZE = "PIMAPIPageSize";
        public const string PIMAPICredential = "PIMAPICredential";

        #endregion Constant

        #region static

        /// <summary>
        /// Because this is static, a path set once applies to every instance that loads afterwards;
        /// empty means the default location is used.
        /// </summary>
        static string CustomConfigDatabasePath = string.Empty;
        #endregion static

        private string ConfigDatabasePath
        {
            get 
            {
                if (string.IsNullOrEmpty(CustomConfigDatabasePath))
                {
                    // On Windows this typically gives
                    // C:\ProgramData\mediaSolution3\mediaSolution3.db3.
                    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), SUITENAME, DBFILENAME);
                }
                else
                {
                    return CustomConfigDatabasePath;
                }
            }
        }

        public static void SetCustomConfigDatabasePath(string configDatabasePath)
        {
            // Null or empty input is ignored, so this method cannot reset an earlier custom path
            // back to the default.
            if (!string.IsNullOrEmpty(configDatabasePath))
            {
                CustomConfigDatabasePath = configDatabasePath;
            }
        }

        List<GeneralSettings> Settings { get; set; } = new List<GeneralSettings>();

        /// <summary>
        /// Returns true whenever loading finishes, and SQLite failures surface as exceptions rather
        /// than false. Each call appends all matching rows again, so after two calls every key
        /// appears twice and GetValue returns the first copy.
        /// </summary>
        public bool Init()
        {
            return LoadConfiguration();
        }

        public string APIUrl
        {
            get
            {
                return GetValue(APIURL);
            }
        }

        #region Public Method
        public string GetValue(string keyName)
        {
            // Both sides are lowercased, so "pimapiurl" finds the row keyed "PIMAPIUrl", and among
            // several matches the first one loaded wins. A null keyName throws once the list holds
            // any row.
            GeneralSettings generalSettings = Settings.FirstOrDefault(item => item.KeyName.ToLower() == keyName.ToLower());
            if (generalSettings != null)
            {
                return generalSettings.Wert;
            }
            else
            {
                // Missing keys, and every key before Init, yield null.
                return null;
            }
        }

        #endregion Public Method

        #region Private Method
        private bool LoadConfiguration()
        {
            // The using blocks dispose the connection and reader, so nothing stays open after
            // loading.
            using (var con = new SqliteConnection("Data Source=" + ConfigDatabasePath))
            {
                con.Open();
                SqliteCommand cmd = con.CreateCommand();
                cmd.CommandText = GENERALSETTINGSSQL;
                cmd.Parameters.AddWithValue("$ProductNames", "General");
                using (SqliteDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // Columns are located by name through GetOrdinal. GetString throws on a
                        // NULL column, which stops loading, although rows added before that point
                        // remain in Settings.
                        Settings.Add(new GeneralSettings()
                        {
                            SettingId = rdr.GetInt32(rdr.GetOrdinal("SettingId")),
                            ProductName = rdr.GetString(rdr.GetOrdinal("ProductName")),
                            KeyName = rdr.GetString(rdr.GetOrdinal("KeyName")),
                            Wert = rdr.GetString(rdr.GetOrdinal("Wert"))
                        });
                    }
                }
            }

            return true;
        }

        #endregion Private Method
    }
}
