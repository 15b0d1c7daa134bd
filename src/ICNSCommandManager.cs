/*
 * Declares an object that runs schema-compare requests: setting and reading connections, listing
 * databases, schemas and objects, filling and rebuilding the pair tree, getting DDL and sync
 * scripts, executing scripts, handling settings, projects and snapshots, filters and mappers. Each
 * request takes a CommandStopEventHandler, and most also take a LogicalCommandArgs. Many requests
 * have two overloads, one of which adds start and executing handlers. The interface also exposes
 * the command thread, switches between synchronous and asynchronous thread modes, raises
 * QueueEmpty, and is closed through Close and released through Dispose.
 */
using System;
using System.Threading;
using Quest.Compare.General.SysInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSCommandManager : IDisposable
	{
		/// <summary>
		/// The Boolean here and in the calls that follow chooses which side of the comparison the
		/// request is for; the connection options apply only to that side.
		/// </summary>
		void SetConnectParams(ConnectionOptions connectionopts, Boolean bSource, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetConnectParams(Boolean bSource, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void SetDBName(string sDBName, Boolean bSource, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void Connect(Boolean bSource, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetServer(Boolean bSource, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetDBList(Boolean bSource, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetSchemasList(Boolean bSource, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		/// <summary>
		/// Unlike GetObjectsList, this call has no side flag, so the object list is asked for by
		/// SQL object type only.
		/// </summary>
		void GetObjectsListRM(SQLObject sqlType, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetObjectsList(Boolean bSource, SQLObject type, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		/// <summary>
		/// This overload adds start and executing handlers to the stop handler; the overload below
		/// takes only the stop handler.
		/// </summary>
		void GetTreeSyncScript(Boolean bSyncDirection, CommandStopEventHandler cmdstopeventhndler, CommandStartEventHandler cmdeventhndlerStart, CommandExecutingEventHandler cmdexecutinghndler, LogicalCommandArgs logicalcmdargs);
		/// <summary>
		/// Has the same parameter list as the first GetTreeSyncScript overload; the interface gives
		/// no way to tell their results apart.
		/// </summary>
		void GetTreeSyncScript2(Boolean bSyncDirection, CommandStopEventHandler cmdstopeventhndler, CommandStartEventHandler cmdeventhndlerStart, CommandExecutingEventHandler cmdexecutinghndler, LogicalCommandArgs logicalcmdargs);

		void GetTreeSyncScript(Boolean bSyncDirection, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		/// <summary>
		/// Takes a script object made elsewhere, together with a direction flag like the one
		/// GetTreeSyncScript takes.
		/// </summary>
		void ExecuteScript(Boolean bSyncDirection, ICNSScript itreesyncscript, CommandStopEventHandler cmdstopeventhndler, CommandStartEventHandler cmdeventhndlerStart, CommandExecutingEventHandler cmdexecutinghndler, LogicalCommandArgs logicalcmdargs);
		void ExecuteScript(Boolean bSyncDirection, ICNSScript itreesyncscript, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void FillPairTree(CommandStopEventHandler cmdstopeventhndler, CommandStartEventHandler cmdeventhndlerStart, CommandExecutingEventHandler cmdexecutinghndler, LogicalCommandArgs logicalcmdargs);
		/// <summary>
		/// Differs from the other FillPairTree overloads: it takes a leading Boolean and no
		/// LogicalCommandArgs.
		/// </summary>
		void FillPairTree2(Boolean needLoadSrverSecond, CommandStopEventHandler cmdstopeventhndler, CommandStartEventHandler cmdeventhndlerStart, CommandExecutingEventHandler cmdexecutinghndler);
		void FillPairTree(CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void ReassemblePairsTree(CommandStopEventHandler cmdstopeventhndler, CommandStartEventHandler cmdeventhndlerStart, CommandExecutingEventHandler cmdexecutinghndler, LogicalCommandArgs logicalcmdargs);
		void ReassemblePairsTree(CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetRootPair(CommandStopEventHandler cmdstopeventhndler, CommandStartEventHandler cmdeventhndlerStart, CommandExecutingEventHandler cmdexecutinghndler, LogicalCommandArgs logicalcmdargs);
		void GetRootPair(CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		/// <summary>
		/// Takes a node id from each side and a compared-docs object for the pair of DDL texts.
		/// </summary>
		void GetDDLScripts(NodeId firstId, NodeId secondId, ICNSComparedDocs icnsncompareddocs, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetNodeSyncScript(NodeId fullId, IScriptBuilder iscriptbuilder, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetDependentObjectList(Boolean bDirection, System.Collections.Generic.IEnumerable<NodeId> selectedItems, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetPLSettings(CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void SetPLSettings(ICNSPLSettings icnsplsettings, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		/// <summary>
		/// This overload adds a ManageModeInd, the same kind of value that
		/// ICNSPLSettings.IsOptionUsedIn checks an option against.
		/// </summary>
		void SetPLSettings(ICNSPLSettings icnsplsettings, ManageModeInd indManageMode, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void LoadProject(string sFileName, ICNSPLSettings settings, CommandStopEventHandler cmdstopeventhndler, CommandStartEventHandler cmdeventhndlerStart, CommandExecutingEventHandler cmdexecutinghndler, LogicalCommandArgs logicalcmdargs);
		void SaveProject(string sFileName, CNSProjectOptions cnsprojoptions, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void CreateSnapshot(ConnectionOptions connectionopts, CommandStopEventHandler cmdstopeventhndler, CommandStartEventHandler cmdeventhndlerStart, CommandExecutingEventHandler cmdexecutinghndler, LogicalCommandArgs logicalcmdargs);
		void CreateSnapshot(ConnectionOptions connectionopts, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void SaveSnapshot(Boolean bSource, string sFileName, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		/// <summary>
		/// Takes no handler or arguments, so the request is not named; the call applies to
		/// whichever command is current.
		/// </summary>
		void CancelCurrentCommand();
		event EventHandlerAdv QueueEmpty;
		/// <summary>
		/// The root manager type is also exposed by ICNSCommandQueue and can be given to
		/// ICNSCommander.CreateCmdManager.
		/// </summary>
		System.Type RootManagerType { get; }
		Thread CommandThread { get; }
		/// <summary>
		/// Every thread-mode call returns a Boolean; CanChangeThreadMode can be asked before
		/// TrySetSycnThreadMode or SetAsycnThreadMode is called.
		/// </summary>
		Boolean CanChangeThreadMode();
		Boolean TrySetSycnThreadMode();
		Boolean SetAsycnThreadMode();
		Boolean IsSyncThreadMode();
		ILogicalCommand LastExecutedCommand { get; }
		/// <summary>
		/// Starting the queue is a step of its own, separate from creating the manager.
		/// </summary>
		void StartCommandQueue();
		void Close();
		/// <summary>
		/// Links this manager to an ICNSCommander; the commander's CreateCmdManager returns objects
		/// of this interface.
		/// </summary>
		void SetCommander(ICNSCommander icnsocmder);
		void SetFilter(IFilterComponent filter, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void SetMapper(ICNSMapper mapper, CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetFilter(CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
		void GetMapper(CommandStopEventHandler cmdstopeventhndler, LogicalCommandArgs logicalcmdargs);
	}
}
