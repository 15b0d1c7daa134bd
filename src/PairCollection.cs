/*
 * A pair collection keyed by each pair's FullID that also records the one SQLObject type its pairs
 * belong to.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public class PairCollection : PairCollection<NodeId>
    {
        private SQLObject _itemType;

        public PairCollection(SQLObject itemType) : base(p => p.FullID)
        {
            _itemType = itemType;
        }

        public SQLObject ItemType
        {
            get {return _itemType;}
        }
    }
}
