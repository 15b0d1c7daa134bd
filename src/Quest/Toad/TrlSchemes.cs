/*
 * Scheme strings per database kind, mostly lowercase, though the Sybase and SapHana entries keep
 * capitals and SapHana contains a space.
 */
namespace Quest.Toad
{
    internal static class TrlSchemes
    {
        internal const string Access = "access";
        internal const string CloudDB = "cloud";
        internal const string DB2 = "db2";
        internal const string Excel = "excel";

        internal const string LocalDB = "localdb";

        internal const string LocalDbHetero = "heterodb";
        internal const string MySQL = "mysql";
        internal const string Odbc = "odbc";
        internal const string Oracle = "oracle";
        internal const string PostgreSQL = "postgres";
        /// <summary>
        /// Declared public, but the internal enclosing class limits access to the assembly.
        /// </summary>
        public  const string SybaseASE = "Sybase";
        internal const string SybaseIQ = "IQ";
        public  const string SybaseSqlAnywhere = "SQLAnywhere";
        internal const string SapHana = "SAP Hana";
        internal const string SqlServer = "sqlserver";
        internal const string Teradata = "teradata";
    }
}
