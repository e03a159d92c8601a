/*
 * A user account: id, active flag, names, logon data, UI language, domain, permission flags and
 * creation details, plus lists of language combinations and groups. Dates are strings and every
 * flag is nullable.
 */
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class PimUser
    {
        public string id { get; set; }
        public bool? isActive { get; set; }
        public string fullName { get; set; }
        public string logonName { get; set; }
        public string logonPasswordHash { get; set; }
        public int? uiLanguageId { get; set; }
        public string domainName { get; set; }
        public bool? editPermission { get; set; }
        public bool? isSysAdmin { get; set; }
        public string creationDate { get; set; }
        public string creationUser { get; set; }
        public List<PimUserLanguageCombination> pimUserLanguageCombinations { get; set; }
        public List<PimUserGroup> pimUserGroups { get; set; }
    }
}
