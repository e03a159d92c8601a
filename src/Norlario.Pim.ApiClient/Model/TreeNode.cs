/*
 * A tree node holds its own and its parent's tree GUIDs, a data pool, a data object, an order, a
 * child count and a path of object nodes. Connect fills these in.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class TreeNode
    {
        public Guid treeGuid { get; set; }
        public Guid parentTreeGuid { get; set; }
        public Guid dataPoolGuid { get; set; }
        public ObjectNode dataObject { get; set; }
        public int? orderNr { get; set; }
        public int? childrenCount { get; set; }
        public List<ObjectNode> path { get; set; }
        public string modificationDate { get; set; }
    }
}
