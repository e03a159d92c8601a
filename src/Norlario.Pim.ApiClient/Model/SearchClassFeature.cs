/*
 * Carries one feature filter as a plain string for a search.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class SearchClassFeature
    {
        public string featureFilter { get; set; }
    }
}
