/*
 * Wraps an ADO.NET IDbConnection with connect, test, query and catalog-listing calls, plus server
 * and compatible versions. The wrapper can be cloned. ChangeDatabase and SetPath work on a
 * connection that already exists, while SetConnectionOptions replaces the parameters.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSConnection : ICloneable
	{
		ConnectionOptions Parameters{
			get;
		}
		void SetPath(String sPath);

		IDbConnection Connection{
			get;
		}
        void SetConnectionOptions(ConnectionOptions connectionOptions);
		void ChangeDatabase(String Database);
		void Connect();

		void Disconnect();

		/// <summary>
		/// Returns the result as a Boolean and gives back a message through the out parameter.
		/// </summary>
		bool TestConnection(out String Message);

		/// <summary>
		/// The query text is passed by ref, so the callee may replace the caller's string.
		/// </summary>
		DataTable ExecuteQuery(ref String  sQuery);
		DataTable ExecuteQuery(ref String  sQuery, SortedList slParameters);

		IDataReader ExecuteReader(ref String  sQuery);
		IDataReader ExecuteReader(ref String  sQuery, SortedList slParameters);

		/// <summary>
		/// Returns a String, not a count of rows; one overload also takes a transaction.
		/// </summary>
		String ExecuteNonQuery(ref String  sCommand);
		String ExecuteNonQuery(ref String  sCommand, IDbTransaction iTransaction);

		Dictionary<string, string> GetParams(string alias);

		String[] GetDBsList();
		String[] GetSchemasList();
		ArrayList GetList(SQLObject type);

        List<NodeId> GetListIDs(SQLObject type);
        /// <summary>
        /// This overload also takes a parent NodeId.
        /// </summary>
        List<NodeId> GetListIDs (SQLObject type, NodeId iParentID);
        ICNSVersion ServerVersion { get; set; }
        ICNSVersion CompatibleVersion { get; set; }
        void UpdateCompatibleVersion();
    }
}
