/*
 * Names one attribute and its optional position in AttributesetNode's list.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class AttributeNodeChild
    {
        public string attributeName { get; set; }
        public int? order { get; set; }
    }
}
