/*
 * Declares enums for how a connection is made and what kind of object an action targets. It also
 * declares a delegate for handlers that take a sender and a SQLObject argument and return an array
 * of strings.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    #region Declare Section

    #region Enums

    public enum ConnectionTypeInd
    {
        Full,
        ByAlias,
        Snapshot,
        TOADRegistered,
        DDL,
        NotExists,
        DataServerDriver
    };

    public enum ActionObjectTypeInd
    {
        Alias,
        GlobalTemporaryTable,
        HierarchyTable,
        DetachedTable,
        Nickname,
        MaterializedQueryTable,
        TableUntyped,
        TypedTable,
        ViewUntyped,
        TypedView,
        NotATable,
        Unknown,
        Function,
        Procedure,
        CloneTable, ImplicitTable, AuxiliaryTable
    };

    public delegate string[] GetCollectionListEventHandler(object sender, SQLObject SQLObjectInd);

    #endregion

    #endregion
}
