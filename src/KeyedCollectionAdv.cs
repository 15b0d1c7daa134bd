/*
 * A KeyedCollection that takes each item's key from a delegate given at construction, and whose
 * lookups return a default instead of throwing.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;

    [CollectionDataContract]
    public class KeyedCollectionAdv<TKey, TItem> : KeyedCollection<TKey, TItem>
    {
        private readonly Func<TItem, TKey> _getKeyForItemDelegate;

        public KeyedCollectionAdv(Func<TItem, TKey> getKeyForItemDelegate)
        {
            _getKeyForItemDelegate = getKeyForItemDelegate;
        }

        protected override TKey GetKeyForItem(TItem item)
        {
            return _getKeyForItemDelegate(item);
        }

        public bool ContainsKey(TKey key)
        {
            // The base class builds Dictionary only once items are added, so an empty collection
            // has none; this check then returns false instead of failing.
            return Dictionary != null && Dictionary.ContainsKey(key);
        }

        public TItem Find(TKey key)
        {
            // A missing key gives default(TItem), which is null for reference types, where the
            // base indexer would throw.
            if (!ContainsKey(key))
                return default(TItem);
            return Dictionary[key];
        }
    }
}
