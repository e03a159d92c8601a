/*
 * The forward and reverse names of a reference type for one UI language.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class ReferenceTypeName
    {
        public int? uiLanguageId { get; set; }
        public string name { get; set; }
        public string revName { get; set; }
    }
}
