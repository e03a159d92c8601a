/*
 * Wraps a single Guid id, which reads as Guid.Empty when never set.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class DataPoolLink
    {
        public Guid id { get; set; }
    }
}
