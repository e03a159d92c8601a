/*
 * Plain data describing one generator job: output file name and target path, the publication tree,
 * publication and structure element involved, option names, start page and generator id. It also
 * carries a jobSettings string, the modifying user and a GeneratorJobLanguageMapDef list. Every
 * flag and id is nullable, so null stays distinct from false, zero or Guid.Empty.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class GeneratorJobDefinition
    {
        public string fileName { get; set; }
        public Guid? objectPublicationTreeId { get; set; }
        public string targetPath { get; set; }
        public bool? hasChildren { get; set; }
        public bool? isPreview { get; set; }
        public bool? isIndex { get; set; }
        public bool? isArchived { get; set; }
        public bool? isReturned { get; set; }
        public int? startPage { get; set; }
        public string optionName { get; set; }
        public string extendedOptionName { get; set; }
        public Guid? structureElementId { get; set; }
        public string structureElementName { get; set; }
        public Guid? objectPublicationId { get; set; }
        public string objectId { get; set; }
        public bool? onlyXML { get; set; }
        public bool? createSchema { get; set; }
        public string jobSettings { get; set; }
        public int? generatorId { get; set; }
        public string modificationUser { get; set; }
        public List<GeneratorJobLanguageMapDef> generatorJobLanguageMap { get; set; }
    }
}
