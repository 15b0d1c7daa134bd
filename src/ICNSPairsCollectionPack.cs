namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// The collections of a pair's children, as ICNSPair.CollectionPack gives them.
    /// Callers hand in the implementation.
    /// </summary>
    public interface ICNSPairsCollectionPack
    {
    }
}
