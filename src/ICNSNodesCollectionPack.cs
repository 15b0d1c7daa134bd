namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// The collections of a node's children, as ICNSNode.CollectionPack gives them.
    /// Callers hand in the implementation.
    /// </summary>
    public interface ICNSNodesCollectionPack
    {
    }
}
