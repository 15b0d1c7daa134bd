using System;

using Quest.Compare.General.SysInterfaces;
using Quest.Toad;


namespace Quest.Compare.Schema.Common.PlInterfaces.DataGenerator
{
    /// <summary>
    /// Marked serializable so the chosen option keys can be stored with settings; reordering
    /// members changes the stored numeric values.
    /// </summary>
    [Serializable]
    public enum DataGeneratorOptionInd
    {
        None,
        StatementDelimiter,
        IgnoreDescriptiveHeaders,
        Quoting,
        RowsInTransactionBlock,
        IgnoreExecutingErrors,
        DefaultRowsCountToInsert,
        DateFormat,                     // current date format, yyyy-MM-dd for example
        TimeFormat,                     // current time format, hh:mm:ss for example
        DefaultDateLowerBound,          // used in databases without DateTime but with Date Types
        DefaultDateUpperBound,          // same as above
        DefaultNullProbability
    }

    /// <summary>
    /// Connection details used when no open connection is passed in; when ConnectByDBAlias is set,
    /// DBAlias names the target instead of Host, Database and Port.
    /// </summary>
    public interface IConnectionOptions
    {
        string Host { get; set; }
        string Database { get; set; }
        /// <summary>
        /// Port is kept as text, not a number.
        /// </summary>
        string Port { get; set; }

        bool ConnectByDBAlias { get; set; }
        string DBAlias { get; set; }

        string Login { get; set; }
        string Password { get; set; }

        int Timeout { get; set; }

    }
}
