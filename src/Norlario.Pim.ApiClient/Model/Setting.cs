/*
 * A setting with an integer id, a name, a description and a string value.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class Setting
    {
        public int id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string value { get; set; }
    }
}
