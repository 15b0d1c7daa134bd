/*
 * Connects to a database, builds a graph of object references, and produces CREATE, DROP, ALTER
 * and rebuild scripts for objects identified by NodeId. SetConnection takes a forFirst flag and
 * GetNode a forServerFirst flag, so nodes can be fetched per side and passed to ScriptAlter as
 * source and target.
 */
using System.Collections.Generic;
using System.Data;

using Quest.Compare.General.SysInterfaces;
using Quest.Toad;


namespace Quest.Compare.Schema.Common.PlInterfaces.Scripter
{
	public interface IScriptFactory
    {
        ICommandProgress ProgressCallback { get; set; }
        IScripterPlSettings PLSettings { get; set; }

		#region Database Connection
		/// <summary>
		/// Three overloads accept a ConnectionOptions object, an IDbConnection or
		/// IConnectionOptions. In each, forFirst defaults to false when omitted.
		/// </summary>
		void SetConnection(ConnectionOptions connectionOptions, bool forFirst = false);
		void SetConnection(IDbConnection idbConnection, bool forFirst = false);
        void SetConnection(IConnectionOptions iConnOptions, bool forFirst = false);

        void CloseConnection();
        #endregion

		#region Extraction metadata

		DBInd DBType { get; }


        /// <summary>
        /// Should be called after SetConnection and before ScriptCreate/Drop
        /// </summary>
        IReferenceGraph GetReferencesGraph();
        void RefreshReferencesGraph();
		#endregion

		#region Extraction scripts
		string ScriptCreate(NodeId idb2Obj);
        string ScriptCreate(NodeId idb2Obj, bool bIncludeReferenced, bool bIncludeDependencies);

        string ScriptCreate(ICollection<NodeId> arDB2Objs);
        string ScriptCreate(ICollection<NodeId> arDB2Objs, bool bIncludeReferenced, bool bIncludeDependencies);

        string ScriptDrop(NodeId idb2Obj);
        string ScriptDrop(NodeId idb2Obj, bool bIncludeDependent);

        string ScriptDrop(ICollection<NodeId> arDB2Objs);

		// Get nodes for Comparing
		ICNSNode GetNode(NodeId idb2Obj, bool forServerFirst);
		/// <summary>
		/// Takes two ICNSNode values from GetNode rather than NodeIds. bWithDepObjects controls
		/// whether dependent objects are included in the ALTER script.
		/// </summary>
		string ScriptAlter(ICNSNode icnsNodeSource, ICNSNode icnsNodeTarget, bool bWithDepObjects);
		string ScriptCreate(ICNSNode iNode);
		string ScriptRebuild(ICollection<NodeId> arDB2Objs);
		#endregion

	}
}
