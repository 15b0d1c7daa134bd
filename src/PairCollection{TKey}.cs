/*
 * Keyed collection of ICNSPair items that reports one comparison status for the whole set.
 * GetCompareStatus folds the items' statuses once and caches the result in a field whose default
 * value marks it as not yet computed. SetCompareStatus overwrites that cache, and setting the
 * default value forces a fresh fold on the next call.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    using System;

    public class PairCollection<TKey> : KeyedCollectionAdv<TKey,ICNSPair>
    {
        private CompareStatus _indCompareStatus;

        public PairCollection(Func<ICNSPair, TKey> getKeyForItemDelegate)
            : base(getKeyForItemDelegate)
        {
        }

        public CompareStatus GetCompareStatus()
        {
            if (_indCompareStatus == default(CompareStatus))
            {
                // An empty collection counts as Equal.
                if (Count > 0)
                {
                    _indCompareStatus = CompareStatus.Equal;
                    foreach(ICNSPair pair in this)
                    {
                        switch(pair.GetCompareStatus())
                        {
                            case CompareStatus.NonEqual:
                                _indCompareStatus = CompareStatus.NonEqual;
                                break;
                            case CompareStatus.SourceOnly:
                                // Source-only and target-only items together make the set
                                // NonEqual: the statuses Equal, SourceOnly and TargetOnly end as
                                // NonEqual. Once NonEqual is reached the loop stops, because no
                                // later item can change it.
                                if (_indCompareStatus == CompareStatus.TargetOnly)
                                    _indCompareStatus = CompareStatus.NonEqual;
                                else if (_indCompareStatus == CompareStatus.Equal)
                                    _indCompareStatus = CompareStatus.SourceOnly;
                                break;
                            case CompareStatus.TargetOnly:
                                if (_indCompareStatus == CompareStatus.SourceOnly)
                                    _indCompareStatus = CompareStatus.NonEqual;
                                else if (_indCompareStatus == CompareStatus.Equal)
                                    _indCompareStatus = CompareStatus.TargetOnly;
                                break;
                        }
                        
                        if (_indCompareStatus == CompareStatus.NonEqual)
                            break;
                    }
                }
                else
                    _indCompareStatus = CompareStatus.Equal;
            }
            
            return _indCompareStatus;
        }

        public void SetCompareStatus(CompareStatus indStatus)
        {
            _indCompareStatus = indStatus;
        }
    }
}
