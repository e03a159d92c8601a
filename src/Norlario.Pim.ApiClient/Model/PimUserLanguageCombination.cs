/*
 * Links a user to a language id, with an optional order number.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class PimUserLanguageCombination
    {
        public Guid id { get; set; }
        public Guid pimUserId { get; set; }
        public int? languageId { get; set; }
        public int? orderNr { get; set; }
    }
}
