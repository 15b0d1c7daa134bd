/*
 * Describes one node of a schema tree: its parent, connection, level, identity, type, collections
 * and children. It has hooks to load from parsed DDL and to fill a reference graph. Members marked
 * new hide members of the same name from a base interface, so calls made through ICNSNode reach
 * these declarations.
 */
using System;
using System.Collections.Generic;
using Quest.Compare.General.SysInterfaces;
using Quest.QP5;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSNode : INamedObject, ICNSCopyable, IHasRootManager, IDisposable
	{
		ICNSNode Parent { get; set; }
		ICNSConnection Connection{ get; set; }
		ICNSNode ParentSchema{ get; }
        int Level { get; }
		String NameQuoted { get; }

		DBInd DBType { get; }
		SQLObject ItemType { get; }

		/// <summary>
		/// FullID and RealFullID are separate ids; ICNSPairsContainer offers lookup by each of
		/// them.
		/// </summary>
		NodeId FullID{ get; }
		NodeId RealFullID { get; }

		ICNSNodesCollectionPack CollectionPack{ get; }        
		NodeCollection ChildNodes { get; }
        Boolean Phantom { get; set; }

        new bool NeedAlterTo(ICNSNode newState);
        new bool NeedRecreateTo(ICNSNode newState);
        new bool NeedLoadReferencesTo(ICNSNode newState);

        IEnumerable<ICNSNode> ReferencesPlain { get; }
        bool IsBaseFor(ICNSNode node);
	    bool IsReference(ICNSNode node);

        IDictionary<SQLObject, ICollection<ICNSNode>> GetItems();
        /// <summary>
        /// The collection passed in is the set of node ids found in the DDL.
        /// </summary>
        void LoadFromDDL(PiItem item, ICollection<NodeId> nodesIdsInDDL);

        new void FillReferenceGraph(IReferenceGraph rg);
        new bool NeedReferences { get; }
    }

	/// <summary>
	/// A node that also exposes a collection of columns.
	/// </summary>
	public interface ICNSNodeWithColumns : ICNSNode
	{
		NodeCollection Columns{get;}
	}
}
