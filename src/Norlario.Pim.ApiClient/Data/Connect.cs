/*
 * Static helpers that wrap model objects into the node shapes used for attribute-set assignment
 * and tree placement. AttributeSet turns one set and an attribute list into a one-element list of
 * set nodes. The two tree helpers build identical TreeNode values from a path, a target reference
 * and an order number. The reference subclasses only fill an ObjectNode's structure element GUID
 * and object id.
 */
using System;
using System.Collections.Generic;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient.Data
{

    public static class Connect
    {
        public static List<AttributesetNode> AttributeSet(Attributeset attributeSet, List<Model.Attribute> attribute)
        {
            List<AttributesetNode> ret = new List<AttributesetNode>();
            AttributesetNode attrSetNode = new AttributesetNode();
            attrSetNode.attributeSetName = attributeSet.name;
            attrSetNode.attributes = new List<AttributeNodeChild>();
            // Order numbers start at 1 and follow list order, so attributes [A, B, C] get orders
            // 1, 2 and 3. An empty list yields a set node with no children.
            int order=1;
            foreach (var attr in attribute)
            {
                AttributeNodeChild attrNode = new AttributeNodeChild();
                attrNode.attributeName = attr.name;
                attrNode.order = order;
                attrSetNode.attributes.Add(attrNode);
                order++;
            }
            ret.Add(attrSetNode);
            return ret;
        }

        public static TreeNode ConnectAssortmentTree(List<ObjectNode> path, AssortmentObjectReference target,int orderNr)
        {
            TreeNode node = new TreeNode();
            // The path is copied into a new list, so later changes to the caller's list don't
            // reach the node, though the ObjectNode items are shared.
            node.path = new List<ObjectNode>(path);
            node.dataObject = new ObjectNode();
            node.dataObject.structureElementGuid = target.structureElementGuid;
            node.dataObject.objectId = target.objectId;
            node.orderNr = orderNr;
            return node;
        }

        public static TreeNode ConnectPublicationTree(List<ObjectNode> path, PublicationObjectReference target, int orderNr)
        {
            TreeNode node = new TreeNode();
            node.path = new List<ObjectNode>(path);
            node.dataObject = new ObjectNode();
            node.dataObject.structureElementGuid = target.structureElementGuid;
            node.dataObject.objectId = target.objectId;
            node.orderNr = orderNr;
            return node;
        }
    }

    public class AssortmentObjectReference : ObjectNode
    {
        public AssortmentObjectReference(Guid structureElementGuid, string assortmentKey)
        {
            this.structureElementGuid = structureElementGuid;
            this.objectId = assortmentKey;
        }
    }

    public class PublicationObjectReference : ObjectNode
    {
        public PublicationObjectReference(Guid structureElementGuid, string assortmentKey)
        {
            this.structureElementGuid = structureElementGuid;
            this.objectId = assortmentKey;
        }
    }
}
