/*
 * One matrix cell: spreadsheet cell name and tag, import id, the value as text, int or double, and
 * a data format string.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class MatrixData
    {
        public string excelCellName { get; set; }
        public string excelTag { get; set; }
        public string importId { get; set; }
        public string valueText { get; set; }
        public int? valueInt { get; set; }
        public double? valueDecimal { get; set; }
        public string dataFormat { get; set; }
    }
}
