/*
 * A named table with header and body rows as MatrixRow lists, plus optional rowCount, pageStart
 * and pageSize values.
 */
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class DataPoolObjectMatrix
    {
        public string name { get; set; }
        public int? rowCount { get; set; }
        public int? pageStart { get; set; }
        public int? pageSize { get; set; }
        public List<MatrixRow> theader { get; set; }
        public List<MatrixRow> tbody { get; set; }
    }
}
