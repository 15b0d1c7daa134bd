/*
 * Declares a front object that creates command managers and switches between them by a Boolean
 * bFirst. It offers the same operations as ICNSCommandManager without per-call handlers: progress
 * comes instead through the CmdStart, CmdExecuting and CmdStop events and through QueueEmpty. It
 * implements ISynchronizeInvoke, so callers can marshal work with Invoke or BeginInvoke, and it
 * exposes the command thread and the thread-mode switches. It is IDisposable, and CloseCmdManagers
 * and CloseCurrentCmdManager close the managers.
 */
using System;
using System.ComponentModel;
using System.Threading;
using Quest.Compare.General.SysInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSCommander : ISynchronizeInvoke, IDisposable
	{
		/// <summary>
		/// Starting is separate from construction, and none of the operations below takes a stop
		/// handler.
		/// </summary>
		void Start();
		void SetConnectParams(ConnectionOptions connectionopts, Boolean bSource, LogicalCommandArgs logicalcmdargs);
		void SetFilter(IFilterComponent filter, LogicalCommandArgs logicalcmdargs);
		void SetMapper(ICNSMapper mapper, LogicalCommandArgs logicalcmdargs);
		void GetFilter(LogicalCommandArgs logicalcmdargs);
		void GetMapper(LogicalCommandArgs logicalcmdargs);
		void GetConnectParams(Boolean bSource, LogicalCommandArgs logicalcmdargs);
		void SetDBName(string sDBName, Boolean bSource, LogicalCommandArgs logicalcmdargs);
		void Connect(Boolean bSource, LogicalCommandArgs logicalcmdargs);
		void GetServer(Boolean bSource, LogicalCommandArgs logicalcmdargs);
		void GetDBList(Boolean bSource, LogicalCommandArgs logicalcmdargs);
		void GetSchemasList(Boolean bSource, LogicalCommandArgs logicalcmdargs);
		void GetObjectsListRM(SQLObject sqlType, LogicalCommandArgs logicalcmdargs);
		void GetObjectsList(Boolean bSource, SQLObject type, LogicalCommandArgs logicalcmdargs);
		void GetDependentObjectList(Boolean bDirection, System.Collections.Generic.IEnumerable<NodeId> selectedItems, LogicalCommandArgs logicalcmdargs);
		void FillPairTree(LogicalCommandArgs logicalcmdargs);
		/// <summary>
		/// Matches FillPairTree2 on the manager: it takes a Boolean and no LogicalCommandArgs.
		/// </summary>
		void FillPairTree2(Boolean needLoadServerSecond);
		void ReassemblePairsTree(LogicalCommandArgs logicalcmdargs);
		void GetRootPair(LogicalCommandArgs logicalcmdargs);
		void GetDDLScripts(NodeId firstId, NodeId secondId, ICNSComparedDocs icnsncompareddocs, LogicalCommandArgs logicalcmdargs);
		/// <summary>
		/// Corresponds to GetNodeSyncScript on ICNSCommandManager.
		/// </summary>
		void GetNodeSyncScripts(NodeId fullId, IScriptBuilder iscriptbuilder, LogicalCommandArgs logicalcmdargs);
		void GetTreeSyncScript(Boolean bSyncDirection, LogicalCommandArgs logicalcmdargs);
		void GetTreeSyncScript2(Boolean bSyncDirection, LogicalCommandArgs logicalcmdargs);
		void ExecuteScript(Boolean bSyncDirection, ICNSScript itreesyncscript, LogicalCommandArgs logicalcmdargs);
		void GetPLSettings(LogicalCommandArgs logicalcmdargs);
		void SetPLSettings(ICNSPLSettings icnsplsettings, LogicalCommandArgs logicalcmdargs);
		void SetPLSettings(ICNSPLSettings icnsplsettings, ManageModeInd indManageMode, LogicalCommandArgs logicalcmdargs);
		void LoadProject(string sFileName, ICNSPLSettings settings, LogicalCommandArgs logicalcmdargs);
		void SaveProject(string sFileName, CNSProjectOptions cnsprojoptions, LogicalCommandArgs logicalcmdargs);
		void CreateSnapshot(ConnectionOptions connectionopts, LogicalCommandArgs logicalcmdargs);
		void SaveSnapshot(Boolean bSource, string sFileName, LogicalCommandArgs logicalcmdargs);
		void CancelCurrentCommand();
		/// <summary>
		/// This overload chooses a manager by bFirst, while the overload above takes no selector.
		/// </summary>
		void CancelCurrentCommand(Boolean bFirst);
		ICNSCommandManager CreateCmdManager(Boolean bFirst);
		/// <summary>
		/// This overload also sets the root manager type, which the created manager exposes through
		/// RootManagerType.
		/// </summary>
		ICNSCommandManager CreateCmdManager(Boolean bFirst, System.Type typeRootMnger);
		event CmdStartEventHandler CmdStart;
		event CmdExecutingEventHandler CmdExecuting;
		event CmdStopEventHandler CmdStop;
		string ThreadName { get; set; }
		Thread CommandThread { get; }
		Boolean CanChangeThreadMode();
		Boolean TrySetSycnThreadMode();
		Boolean SetAsycnThreadMode();
		Boolean IsSyncThreadMode();
		ICNSCommandManager GetCurrentCmdManager();
		/// <summary>
		/// Chooses the current manager by bFirst and returns a manager, while GetCurrentCmdManager
		/// only reads the current one.
		/// </summary>
		ICNSCommandManager SetCurrentCmdManager(Boolean bFirst);
		ICNSCommandManager ExchangeWClear();
		/// <summary>
		/// CloseCmdManagers takes no selector; CloseCurrentCmdManager closes only the current
		/// manager.
		/// </summary>
		void CloseCmdManagers();
		void CloseCurrentCmdManager();
		event EventHandlerAdv QueueEmpty;
		ILogicalCommand LastExecutedCommand { get; }
	}
}
