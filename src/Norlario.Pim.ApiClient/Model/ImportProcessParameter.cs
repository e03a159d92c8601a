/*
 * Carries only the name of an import profile.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class ImportProcessParameter
    {
        public string importProfileName { get; set; }
    }
}
