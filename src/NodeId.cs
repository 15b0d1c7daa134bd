/*
 * Identifies a database object by its chain of ancestors, such as schema, table and column, for
 * use as a key when comparing schemas. A plain NodeId is a root, and the private NodeIdWithParent
 * subclass links each node to its parent. A node of type Version wraps an object id to tag it with
 * a version string, while reporting that object's name and type. The static Create overloads build
 * chains, drop Database ancestors, and rebase one chain under another by copying the input rather
 * than altering it. Equality follows the whole chain, and ordering compares chains root first,
 * making equal name strings share one instance as it goes.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// The KnownType hook names the private subclass, so DataContract serialization can round-trip
    /// ids that have parents.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType("GetKnownType")]
    public class NodeId : IEquatable<NodeId>, IComparable<NodeId>, System.Collections.Generic.IEnumerable<NodeId>, IComparable
    {
        [DataContract]
        [Serializable]
        private sealed class NodeIdWithParent : NodeId
        {
            [DataMember]
            private NodeId _parent;

            public override NodeId Parent
            {
                // For a Version node, _parent is the versioned object itself, so the logical
                // parent is one step further up; other nodes return _parent directly.
                get { return _type != SQLObject.Version ? _parent : _parent.RealParent; }
            }

            /// <summary>
            /// Exposes the raw link, including a Version node's wrapped object; Expand, Equals and
            /// ToString walk this chain rather than Parent.
            /// </summary>
            protected override NodeId RealParent => _parent;

            public NodeIdWithParent(NodeId parent, string name, SQLObject type, bool isMQTable = false) : base(name, type, isMQTable)
            {
                _parent = parent;
            }

            /// <summary>
            /// Attaches chain id under parent by mutating its topmost link, so callers must pass a
            /// copy. The loop stops at the node whose _parent is null or a plain NodeId, and a
            /// plain root is replaced by an equivalent NodeIdWithParent under parent. Example: id
            /// dbo.T with parent X becomes X.dbo.T. The same id instance is returned.
            /// </summary>
            public static NodeId Create(NodeId parent, NodeIdWithParent id)
            {
                NodeIdWithParent node = id;
                while (node.RealParent is NodeIdWithParent)
                {
                    node = (NodeIdWithParent)node.RealParent;
                }
                node._parent = ReferenceEquals(node._parent, null) ? parent : new NodeIdWithParent(parent, node._parent._name, node._parent._type, node._parent._isMQTable);
                return id;
            }

            protected override NodeId Copy()
            {
                // Deep-copies the linked part of the chain; the plain root is shared because
                // Create replaces that link instead of changing the root.
                return new NodeIdWithParent(_parent.Copy(), _name, _type, _isMQTable);
            }
        }

        private static Type[] GetKnownType()
        {
            return new Type[] { typeof(NodeIdWithParent) };
        }

        [DataMember] private string _name;
        [DataMember] private readonly SQLObject _type;
        /// <summary>
        /// Not a DataMember, so DataContract serialization does not carry it; Equals and
        /// GetHashCode ignore it as well.
        /// </summary>
        private bool _isMQTable;
        private const SQLObject ConstVersion = SQLObject.Version;

        public string Owner
        {
            get
            {
                return Parent == null ? null : Parent.Name;
            }
        }

        public string Name
        {
            // A Version node stores the version text in _name, so Name and Type report the wrapped
            // object's values instead.
            get { return _type != SQLObject.Version ? _name : RealParent._name; }
        }

        public SQLObject Type
        {
            get { return _type != SQLObject.Version ? _type : RealParent._type; }
        }

        public virtual NodeId Parent
        {
            get { return null; }
        }

        public string SchemaName
        {
            get
            {
                if (Type == SQLObject.Schema)
                    return Name;
                NodeId schema = GetParent(SQLObject.Schema);
                return schema == null ? null : schema.Name;
            }
        }

        public NodeId GetParent(SQLObject type)
        {
            // Walks up through Parent, which skips Version wrappers, and returns the first node of
            // the requested type, counting this node, or null.
            if (Type == type)
                return this;
            return Parent == null ? null : Parent.GetParent(type);
        }

        public NodeId Current
        {
            get
            {
                // Strips ancestors: a linked id yields a root id with the same name, type and MQ
                // flag, and a versioned id keeps its version on a parentless object. Plain roots,
                // and a Version node whose object has no parent, are returned as they are.
                if (GetType() != typeof(NodeId))
                {
                    if (_type == SQLObject.Version)
                        return Parent == null ? this : Create(Name, Type, IsMQTable, Version);
                    return Create(Name, Type, IsMQTable);
                }
                return this;
            }
        }

        protected virtual NodeId RealParent
        {
            get { return null; }
        }

        public virtual string Version
        {
            get
            {
                return _type != SQLObject.Version ? null : _name;
            }
        }

        public bool IsMQTable
        {
            get { return _isMQTable; }
            set { _isMQTable = value; }
        }

        private NodeId(string name, SQLObject type)
        {
            _name = name;
            _type = type;
        }

        private NodeId(string name, SQLObject type, bool isMQTable)
        {
            _name = name;
            _type = type;
            _isMQTable = isMQTable;
        }

        public static NodeId Create(string name, SQLObject type, bool isMQTable, string version = null)
        {
            NodeId res = Create(name, type, version);
            res.IsMQTable = isMQTable;
            return res;
        }

        public static NodeId Create(string name, SQLObject type, string version = null)
        {
            // An empty version counts as none. Only this path checks name for null and rejects
            // Version as a type, because Version nodes are built through the parent overloads.
            if (String.IsNullOrEmpty(version))
            {
                if (name == null)
                    throw new ArgumentException("Params can't be null");

                if (type == SQLObject.Version)
                    throw new ArgumentException("Can't create id of type 'Version'");

                return new NodeId(name, type);
            }

            // Routes to the parent-name overload with the version text as the child's name, so the
            // result is a Version node wrapping a root id.
            return Create(name, type, version, SQLObject.Version);
        }

        public static NodeId Create(string parentName, SQLObject parentType, string name, SQLObject type, string version = null)
        {
            return Create(Create(parentName, parentType), name, type, version);
        }

        public static NodeId Create(string grandParentName, SQLObject grandParentType, string parentName,
            SQLObject parentType,
            string name, SQLObject type, string version = null)
        {
            return Create(Create(Create(grandParentName, grandParentType), parentName, parentType), name, type, version);
        }

        public static NodeId Create(NodeId parent, string name, SQLObject type, string version = null)
        {
            // Database ancestors are never stored: a Database or null parent yields a root id.
            if (ReferenceEquals(parent, null) || parent.Type == SQLObject.Database)
                return Create(name, type, version);

            if (String.IsNullOrEmpty(version))
                return new NodeIdWithParent(parent, name, type);

            // A versioned child is built as the plain child and then wrapped in a Version node;
            // parent dbo, name T and version v1 give dbo.T:v1.
            return new NodeIdWithParent(Create(parent, name, type), version, SQLObject.Version);
        }

        public static NodeId Create(NodeId parent, NodeId id)
        {
            // A root id is recreated as a child of parent, while a chain is copied first so
            // NodeIdWithParent.Create can rewrite its top link without touching id.
            NodeId res = ReferenceEquals(id.RealParent, null) ? 
                Create(parent, id._name, id._type) : 
                NodeIdWithParent.Create(parent, (NodeIdWithParent)id.Copy());
            // The MQ flag is set explicitly, because the Create overloads used above take no flag.
            res._isMQTable = id._isMQTable;
            return res;
        }

        public static NodeId operator + (NodeId parent, NodeId id) 
        {
            // A null right operand returns parent unchanged.
            return ReferenceEquals(id, null) ? parent : Create(parent, id);
        }

        public static bool operator == (NodeId item1, NodeId item2)
        {
            // object.Equals handles nulls before it calls the virtual Equals, so no
            // NullReferenceException arises here.
            return Equals(item1, item2);
        }

        public static bool operator != (NodeId item1, NodeId item2)
        {
            return !Equals(item1, item2);
        }

        public bool Equals(NodeId other)
        {
            if (other == null)
                return false;
            
            // Two ids are equal when their whole RealParent chains match by name and type at every
            // level; the MQ flag is not compared.
            return ReferenceEquals(this, other) || 
                    (Equals(RealParent, other.RealParent) &&
                        string.Equals(_name, other._name) &&
                        _type == other._type);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as NodeId);
        }

        public override int GetHashCode()
        {
            // Hashes only this node's name and type, so equal ids always hash alike, and ids that
            // differ only by parent collide.
            return ((_name != null ? _name.GetHashCode() : 0) * 397) ^ (int)_type;
        }

        public int CompareTo(NodeId other)
        {
            IEnumerator<NodeId> enumerator1 = Expand().GetEnumerator();
            IEnumerator<NodeId> enumerator2 = other.Expand().GetEnumerator();
            bool moveNext1, moveNext2;
            // The non-short-circuit & advances both enumerators on each pass, so after the loop
            // moveNext1 and moveNext2 tell which chain still has nodes.
            while ((moveNext1 = enumerator1.MoveNext()) & (moveNext2 = enumerator2.MoveNext()))
            {
                NodeId record1 = enumerator1.Current;
                NodeId record2 = enumerator2.Current;

                // At each level the type decides first, then the MQ flag when both are tables,
                // then the name.
                int res = record1._type.CompareTo(record2._type);
                if (res != 0)
                    return res;

                if (record1._type == SQLObject.Table && record2._type == SQLObject.Table)
                {
                    res = record1._isMQTable.CompareTo(record2._isMQTable);
                    if (res != 0)
                        return res;
                }

                // Besides ordering the names, this makes both records share one string instance
                // when the names are equal, so later comparisons of the two stop at the reference
                // check.
                res = CompareStringsRef(ref record1._name, ref record2._name);

                if (res != 0)
                    return res;                    
            }
            
            // A chain that is a prefix of the other sorts first: dbo against dbo.T returns -1.
            if (moveNext1)
                return 1;
            if (moveNext2)
                return -1;

            return 0;
        }

        private IEnumerable<NodeId> Expand()
        {
            // Expand walks RealParent, so a Version node comes after its wrapped object.
            // GetEnumerator walks Parent instead, which skips the wrapped object and yields the
            // Version node in its place.
            if (RealParent != null)
            {
                foreach (NodeId node in RealParent.Expand())
                    yield return node;
            }

            yield return this;
        } 

        public IEnumerator<NodeId> GetEnumerator()
        {
            if (Parent != null)
            {
                foreach(NodeId node in Parent)
                    yield return node;
            }

            yield return this;
        }

        public override string ToString()
        {
            // Joins the chain with dots and puts a colon before a version, as in dbo.T:v1.
            return RealParent == null 
                ? _name 
                : RealParent + (_type == SQLObject.Version ? ":" : ".") + _name;
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            return CompareTo((NodeId)obj);
        }

        #endregion

        #region Implementation of IEnumerable

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        protected virtual NodeId Copy()
        {
            return this;
        }

        public NodeId GetRenamed(string name)
        {
            // Keeps the parent and version while replacing the name; for a Version node this
            // renames the wrapped object.
            return Create(Parent, Create(name, Type, Version));
        }

        public static bool StringEquals(ref string str1, ref string str2)
        {
            // When the strings are equal by value but are separate instances, both refs are set to
            // one instance, chosen by address through CompareStringsRef.
            if (str1 != str2)
                return false;

            if (!ReferenceEquals(str1, str2))
            {
                if (CompareStringsRef(str1, str2) > 0)
                    str1 = str2;
                else
                    str2 = str1;
            }
            return true;
        }

        public static int CompareStringsRef(ref string str1, ref string str2)
        {
            // String.Compare orders by value. When the values match but the instances differ, both
            // refs are set to the instance at the lower address, so repeated comparisons converge
            // on one object.
            int res = String.Compare(str1, str2);
            if (res == 0 && !ReferenceEquals(str1, str2))
            {
                if (CompareStringsRef(str1, str2) > 0)
                    str1 = str2;
                else
                    str2 = str1;
            }
            return res;
        }

        public static unsafe int CompareStringsRef(string str1, string str2)
        {
            // Pins both strings and orders them by memory address rather than by content; this
            // only picks a consistent instance to keep.
            fixed (char* pStr1 = str1)
            fixed (char* pStr2 = str2)
            {
                if (pStr1 > pStr2)
                    return 1;
                if (pStr1 < pStr2)
                    return -1;
                return 0;
            }
        }
    }
}
