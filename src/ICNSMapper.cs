/*
 * Records which source node ids map to which target ids, optionally within an owner node, and
 * answers lookups over that mapping. Add records an entry of a given kind, and AddRegular records
 * one by name and object type. The mapper also compares names and texts, rewrites schemas in text,
 * and can be cleared or disabled.
 */
using System;
using System.Collections.Generic;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSMapper
	{
		/// <summary>
		/// ownerId defaults to null, so callers may leave out the owner; indMappingItemType
		/// defaults to UserDefined.
		/// </summary>
		void Add (NodeId sourceId, NodeId targetId, NodeId ownerId = null, MappingItemTypeInd indMappingItemType = MappingItemTypeInd.UserDefined);
        void AddRegular (String source,String target,SQLObject type, NodeId ownerId = null);

        Boolean AreMapped(NodeId sourceId, NodeId targetId, NodeId ownerId = null);
        Boolean AreMappedOrEqual(NodeId sourceId, NodeId targetId, NodeId ownerId = null);
        Boolean HasMapping(NodeId sourceId, NodeId ownerId = null);
        NodeId GetMapped(NodeId sourceId, NodeId ownerId = null);
        MappingItemTypeInd GetMapperType(NodeId iSourceID);
        NodeId GetMappedOrEqual(NodeId sourceId, NodeId ownerId = null);
        IList<ICNSMapperItem> GetCurrentMapping();
        Boolean TypeMapped(SQLObject        indType );

        Boolean IsTargetEqual { get; set; }
        Boolean MappingIsDisabled { get; set; }

        void Clear();

        Boolean AreNamesEqual(ICNSFullName iNameSource, ICNSFullName iNameTarget);

        Boolean AreTextsEqual(String sTextSource, String sTextTarget, Boolean bIgnoreTexstsCASE, Boolean bIgnoreWhiteSpaces, DBInd indDB);
        String MapSchemasInText(String sText);
        /// <summary>
        /// Returns a list of ids, while GetDistinctMapped returns one id for a given mapping kind.
        /// </summary>
        IList<NodeId> GetAllDistinctMappings(NodeId iIDSource);
        NodeId GetDistinctMapped(NodeId iIDSource, MappingItemTypeInd indMappingType);
    }

}
