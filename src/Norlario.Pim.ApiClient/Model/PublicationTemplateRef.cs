/*
 * Refers to a template by id and carries its template-set type.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class PublicationTemplateRef
    {
        public Guid id { get; set; }
        public Guid templateId { get; set; }
        public int? templateSetType { get; set; }
    }
}
