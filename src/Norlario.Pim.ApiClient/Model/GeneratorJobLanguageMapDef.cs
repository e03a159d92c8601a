/*
 * Maps a generator language position and name to a language id and name, with an optional output
 * generator number.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class GeneratorJobLanguageMapDef
    {
        public int? generatorLanguagePos { get; set; }
        public int? languageId { get; set; }
        public string generatorLanguageName { get; set; }
        public string languageName { get; set; }
        public int? outputGenerator { get; set; }
    }
}
