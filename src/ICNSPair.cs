/*
 * Describes a pair of compared nodes, holding the first and second nodes and choosing source and
 * target by a Boolean direction. Flags record the planned action: drop, create, alter, rebind, or
 * leaving out a drop or create. Script methods write DDL through an IScriptBuilder. Pairs form a
 * tree through Parent and collection packs, and containers find pairs by id or by real id.
 */
using System;
using System.Collections.Generic;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSPair: IHasRootManager
	{
		NodeId FullID { get; }		

		Boolean WillDropped { get; set; }
		Boolean WillOmitDropped { get; set; }
		Boolean WillOmitCreated { get; set; }
		Boolean WillCreated { get; set; }

		Boolean WillAltered { get; set; }
		Boolean WillRebind { get; set; }

        void Refresh ();
        Boolean CanCheck();
        CheckStatus CheckStatus { get; set; }
        Converter<string, string> ChangeBody { get; set; }

        ICNSNode NodeFirst { get; set; }
		/// <summary>
		/// The source and target calls, including server version and schema, all take the same
		/// Direction flag.
		/// </summary>
		ICNSNode GetSource(Boolean Direction);
		ICNSNode NodeSecond { get; set; }
		ICNSNode GetTarget(Boolean Direction);

        ICNSVersion GetSourceServerVersion(Boolean Direction);
        ICNSVersion GetTargetServerVersion(Boolean Direction);
		ICNSNode GetSourceSchema(Boolean Direction);
		ICNSNode GetTargetSchema(Boolean Direction);

		/// <summary>
		/// Reports whether the pairing comes from a user mapping.
		/// </summary>
		Boolean IsMappedByUser();

        ICNSPair Parent{get;}
        ICNSItemsList GetItems();
        List<ICNSSyncMessage> GetSyncMessages(Boolean Direction);
		String GetFriendlyName();
        String GetFriendlyName(Boolean bNoExtensions);
        void Fill();     

        Boolean RecreateNeedToAlter(Boolean Direction);  
     
		/// <summary>
		/// ScriptDDLSynch writes into the builder and returns nothing, while most of the Script
		/// methods below return a string.
		/// </summary>
		void ScriptDDLSynch(IScriptBuilder iSB);

        String Script(IScriptBuilder iSB);

        String ScriptCreate(IScriptBuilder iSB);
        String ScriptCreate(IScriptBuilder iSB, bool full);
		String ScriptDrop (IScriptBuilder iSB);
        string ScriptAlter(IScriptBuilder iSB);
        string ScriptRefresh(IScriptBuilder iSB);
        string ScriptRebind(IScriptBuilder iSB);
        void ScriptRestoreSource(IScriptBuilder iSB);
        void ScriptRecreateSource(IScriptBuilder iSB);

        string ScriptMigrate(IScriptBuilder iSB);

        /// <summary>
        /// GetCompareStatusCurrentOnly is a separate read from GetCompareStatus, and
        /// ClearCompareStatus resets the status.
        /// </summary>
        CompareStatus GetCompareStatus();
        void ClearCompareStatus();
        CompareStatus GetCompareStatusCurrentOnly();
        ICNSPairsCollectionPack CollectionPack { get; }
        SQLObject ItemType { get; }
        /// <summary>
        /// Creates a child pair of the given Type from two nodes.
        /// </summary>
        ICNSPair NewPairNode(Type Type,ICNSNode oNodeFirst, ICNSNode oNodeSecond);
    }

	public interface ICNSPairsContainer: ICNSPair
	{
		ICNSPair FindPair(NodeId iId);
		ICNSPair FindPairByRealId(NodeId iId);
	}
}
