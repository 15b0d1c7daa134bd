/*
 * Holds a graph of object references keyed by NodeId. AddReference records a link from a source id
 * to a target id. Nodes and the indexer give each node, and the query methods start from a set of
 * ids and return linked ids or detailed migration info.
 */
using System.Collections.Generic;


namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface IReferenceGraph
    {
        void AddReference(NodeId idSource, NodeId idTarget);		
		//--------------------------------------------------------------
        IList<NodeId> GetLinkedObjectList(ICollection<NodeId> icollObjs, bool? bRefsTo, bool bIncludeInputCollection);
        //--------------------------------------------------------------
        IDictionary<NodeId, IReferenceGraphNode> Nodes
        {
            get;
        }
        //--------------------------------------------------------------
        IList<SQLObject> NessesaryTypes
        {
            get;
        }
		//--------------------------------------------------------------

        Dictionary<NodeId, INodeMigrationInfo> GetDetailedLinkedObjectList(IEnumerable<NodeId> icollObjs, ReferencesKindInd indRefsType, bool bIncludeInputCollection, bool multiple, bool needIdxTrig, DBInd dbInd);
		//--------------------------------------------------------------

        IReferenceGraphNode this[NodeId id]
        {
            get;
        }
    }
	
	/// <summary>
	/// Each node exposes its own Id and links to neighbouring nodes in both directions, both as
	/// properties and through the GetPlane methods.
	/// </summary>
	public interface IReferenceGraphNode
    {
        IEnumerable<IReferenceGraphNode> GetPlaneReferencedBy();
        IEnumerable<IReferenceGraphNode> GetPlaneReferences();
        
        NodeId Id { get; }
        /// <summary>
        /// ReferencedBy and References are mutable Lists of nodes, so neighbours are reached
        /// directly as node objects, not looked up by id.
        /// </summary>
        List<IReferenceGraphNode> ReferencedBy { get; }
        List<IReferenceGraphNode> References { get; }
    }
}
