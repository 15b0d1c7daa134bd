/*
 * Logging layer over an ILogger, with trace, info, warning and error levels. Each level has calls
 * that take literal text and Res calls that take a resource key. Init receives the logger together
 * with an assembly and a resource name. Further calls dump mappers, exceptions, data rows and data
 * records.
 */
using System;
using System.Data;
using System.Reflection;
using Quest.Compare.General.SysInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSPLLogger
	{
		void Init(ILogger iLogger, Assembly assembly, String sResourseName);

		ILogger Logger { get; set; }

		String GetResString(String sKey);
		/// <summary>
		/// This overload and the other params overloads take format arguments for the message or
		/// the resource string.
		/// </summary>
		String GetResString(String sKey, params Object[] args);

		void LogTrace(String sMessage);
        void LogTrace(String sMessage, params Object[] args);
		void LogTraceRes(String sIdMessage);
		void LogTraceRes(String sIdMessage, params Object[] args);

		void LogInfoRes(String sIdMessage);
		void LogInfoRes(String sIdMessage, params Object[] args);
		void LogInfo(String sMessage);
        void LogInfo(String sMessage, params Object[] args);

		void LogWarningRes(String sIdMessage);
		void LogWarningRes(String sIdMessage, params Object[] args);
		void LogWarning(String sMessage);
		void LogWarning(String sMessage, params Object[] args);

		void LogErrorRes(String sIdMessage);
		void LogErrorRes(String sIdMessage, params Object[] args);
		void LogError(String sMessage);
	    void LogError(String sMessage, params Object[] args);

        void LogMapper(ICNSMapper iMapper);
        void LogException(Exception exc);
	    void LogDataRow(DataRow row);
	    void LogDataRecord(IDataRecord record);
	}
}
