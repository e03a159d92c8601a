/*
 * A user group with an id and optional admin and import-center rights flags.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class PimUserGroup
    {
        public int? id { get; set; }
        public bool? hasAdminRights { get; set; }
        public bool? hasImportCenterRights { get; set; }
    }
}
