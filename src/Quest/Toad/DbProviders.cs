/*
 * Provider names as string constants, one per database or data-source kind. Values mix casing and
 * include spaces, as in Cloud Database and Local Storage. Sybase has a general entry plus ASE, IQ
 * and SQLAnywhere variants. Several members share names with TrlSchemes but hold different text,
 * such as PostgreSQL here versus postgres there, so the two classes cannot stand in for each
 * other.
 */
namespace Quest.Toad
{
    internal static class DbProviders
    {
        internal const string Access = "Access";
        internal const string CloudDB = "Cloud Database";
        internal const string TeamServer = "TeamServer";
        internal const string DB2 = "DB2";
        internal const string DB2ZOS = "DB2ZOS";
        internal const string Excel = "Excel";
        internal const string LocalDB = "Local Storage";
        internal const string MySQL = "MySQL";
        internal const string Odbc = "Odbc";
        internal const string Oracle = "Oracle";
        internal const string PostgreSQL = "PostgreSQL";
        internal const string Sybase = "Sybase";
        internal const string SybaseASE = "ASE";
        internal const string SybaseIQ = "IQ";
        internal const string SybaseSqlAnywhere = "SQLAnywhere";
        internal const string SapHana = "SAP Hana";
        internal const string SqlServer = "SqlServer";
        internal const string SqlAzure = "SqlAzure";
        internal const string SqlAzureDW = "SqlAzureDW";
        internal const string SqlAzureManagedInstance = "SqlAzureManagedInstance";
        internal const string SqlServerPDW = "PDW";
        internal const string Teradata = "Teradata";
        internal const string TextCsv = "TextCsv";
    }
}
