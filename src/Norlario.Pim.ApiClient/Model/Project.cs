/*
 * A project with id, name, description, default UI language, database version, and registration
 * date as text.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class Project
    {
        public int? id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int? defaultUiLanguageId { get; set; }
        public string dbVersion { get; set; }
        public string regDate { get; set; }
    }
}
