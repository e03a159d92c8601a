/*
 * A row is just a list of MatrixData cells.
 */
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class MatrixRow
    {
        public List<MatrixData> matrixData { get; set; }
    }
}
