/*
 * A keyed set of nodes indexed by RealFullID, with lookup by name, filtering by item type, and
 * add-or-replace.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    [CollectionDataContract]
    public class NodeCollection : KeyedCollectionAdv<NodeId, ICNSNode>
    {
        public NodeCollection() : base(i => i.RealFullID)
        {
        }

        /// <summary>
        /// A linear scan that matches on the name alone, so when nodes of different types share a
        /// name, the first one wins.
        /// </summary>
        public ICNSNode this[string name] 
            => this.FirstOrDefault(n => n.RealFullID.Name == name);

        public IEnumerable<ICNSNode> GetItems(SQLObject type)
        {
            return this.Where(n => n.ItemType == type);
        }

        public void Add(ICNSNode node, bool changeIfExist)
        {
            if (changeIfExist && Dictionary != null && Dictionary.ContainsKey(node.RealFullID))
            {
                // Replaces the node with the same key at its existing index, so the order is kept.
                SetItem(IndexOf(Dictionary[node.RealFullID]), node);
                return;
            }
            Add(node);
        }
    }
}
