/*
 * Holds an optional page size; null means none was given.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class ApiPageInfo
    {
        public int? pageSize { get; set; }
    }
}
