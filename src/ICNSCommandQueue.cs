/*
 * Extends the general command queue with its root manager and that manager's type.
 */
using System;
using Quest.Compare.General.SysInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSCommandQueue : ICommandQueue
	{
		ICNSRootManager GetDBManager();
		Type RootManagerType { get; }
	}
}
