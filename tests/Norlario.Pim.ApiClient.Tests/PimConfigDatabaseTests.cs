/*
 * Checks that PimConfigDatabase reads its settings from a SQLite file built on the fly from the
 * shipped GeneralSettings.sql plus three inserted rows. It also checks that the API URL read that
 * way is enough to build a working client against the fixture's server.
 */
using Microsoft.Data.Sqlite;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Read the suite's configuration database
    /// </summary>
    public class PimConfigDatabaseTests : IClassFixture<StandInFixture>
    {
        readonly StandInFixture server;

        public PimConfigDatabaseTests(StandInFixture server) => this.server = server;

        /// <summary>
        /// Makes a database from the shipped GeneralSettings.sql in a temporary folder and points PimConfigDatabase at it
        /// </summary>
        static PimConfigDatabase ConfigDatabase(string apiUrl)
        {
            // Each call gets its own new temporary folder, so the two tests never share a database
            // file.
            var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "mediaSolution3.db3");
            using (var connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "GeneralSettings.sql")) +
                    "INSERT INTO GeneralSettings (ProductName, KeyName, Wert) VALUES ('General', 'PIMAPIUrl', $url), " +
                    "('General', 'PIMAPIPageSize', '500'), ('Uploader', 'UploadFolder', '/srv/upload');";
                // The URL is bound as the $url parameter rather than spliced into the SQL text.
                command.Parameters.AddWithValue("$url", apiUrl);
                command.ExecuteNonQuery();
            }
            // The path is set statically before the instance is made and Init runs. Init must
            // return true for the reads below to mean anything.
            PimConfigDatabase.SetCustomConfigDatabasePath(file);
            var config = new PimConfigDatabase();
            Assert.True(config.Init());
            return config;
        }

        [Fact]
        public void ReadsTheGeneralSettings()
        {
            var config = ConfigDatabase("http://pim.example:8080");
            Assert.Equal("http://pim.example:8080", config.APIUrl);
            // A lower-case key still finds PIMAPIPageSize. UploadFolder was inserted under the
            // Uploader product rather than General, and it reads as null.
            Assert.Equal("500", config.GetValue("pimapipagesize"));
            Assert.Null(config.GetValue("UploadFolder"));
            Assert.Null(config.GetValue("CustomerName"));
        }

        [Fact]
        public void TheApiUrlReadBuildsTheClient()
        {
            var config = ConfigDatabase(server.BasePath);
            Assert.Equal(6, new MS3PIMApi(config.APIUrl).GetVersion().Data.major);
        }
    }
}
