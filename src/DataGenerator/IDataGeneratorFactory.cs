using System;
using System.Collections.Generic;
using System.Data;

using Quest.Compare.General.SysInterfaces;
using Quest.Toad;
using Quest.Compare.Schema.Common.PlInterfaces.Scripter;


namespace Quest.Compare.Schema.Common.PlInterfaces.DataGenerator
{
    /// <summary>
    /// A second enum with the same name exists in the Scripter namespace; files that import both
    /// namespaces must qualify it.
    /// </summary>
    [Serializable]
    public enum TypeQuotingInd
    {
        Default,
        Always,
        Never,
        AlwaysExcludingUserDefined
    }


    public interface IDataGeneratorFactory
    {
        ICommandProgress ProgressCallback { get; set; }
        IDataGeneratorPlSettings PLSettings { get; set; }

        #region Database Connection
        void SetConnection(IDbConnection idbConnection);
        /// <summary>
        /// One overload takes a connection that is already open, the other builds one from the
        /// given details.
        /// </summary>
        void SetConnection(IConnectionOptions iConnOptions);

        void CloseConnection();
        #endregion
        #region Extracting data

        DBInd DBType { get; }

        IList<string> GetSchemasList();

        void FillTablesList(IList<NodeId> ilistTables, string sSchemaName);
		/// <summary>
		/// The overload without bRefresh may return a list that was read earlier.
		/// </summary>
		void FillTablesList(IList<NodeId> ilistTables, string sSchemaName, bool bRefresh);

		/// <summary>
        /// Return list of Tables for specified TableIDs
        /// </summary>
        /// <param name="ilistTabIDs">List of Table IDs</param>
        /// <returns>List of Tables for specified TableIDs</returns>
        IList<IDGTableInfo> GetTables(IList<NodeId> ilistTabIDs);
        /// <summary>
        /// The overloads that take iProgress report through that object instead of
        /// ProgressCallback.
        /// </summary>
        IList<IDGTableInfo> GetTables(IList<NodeId> ilistTabIDs, ICommandProgress iProgress); 

        /// <summary>
        /// Appends list of TableIDs with list of all tables that are 
        /// Referred by Foreign Keys of specified tables. 
        /// Process continue recoursively.
        /// </summary>
        /// <param name="ilistTabIDs">List of Table IDs that will be appended</param>
        void AppendReferencedTables(IList<NodeId> ilistTabIDs);
        #endregion
        #region GenerateScript

        /// <summary>
        /// Writes the script to the file at sPath; the overloads without sPath return the script in
        /// memory instead.
        /// </summary>
        void GenerateScript(IList<IDGTableInfo> ilistTables, string sPath);
        void GenerateScript(IList<IDGTableInfo> ilistTables, string sPath, ICommandProgress iProgress);

        ICNSScript GenerateScript(IList<IDGTableInfo> ilistTables);
        ICNSScript GenerateScript(IList<IDGTableInfo> ilistTables, ICommandProgress iProgress);

        /// <summary>
        /// Runs against the current connection and returns a text result, so SetConnection must
        /// come first.
        /// </summary>
        string ExecuteScript(IList<IDGTableInfo> ilistTables);
        string ExecuteScript(IList<IDGTableInfo> ilistTables, ICommandProgress iProgress);

        string ExecuteScript(ICNSScript iScript);
        string ExecuteScript(ICNSScript iScript, ICommandProgress iProgress);

        #endregion

        #region Projects

        /// <summary>
        /// Keeps the table list with its options so LoadProject can restore it.
        /// </summary>
        void SaveProject(string sPath, IList<IDGTableInfo> listTables);
        IList<IDGTableInfo> LoadProject(string sPath);

        #endregion
    }

}
