/*
 * Relative folder paths for plugin modules, written as verbatim strings so each backslash is a
 * literal separator, not an escape. Most entries sit under Plugins, and database-specific modules
 * nest one or more levels deeper. ModuleDirectory_SSMSInstallation lies outside Plugins.
 */
namespace Quest.Toad
{
    internal static class ToadWideDirectories
    {
        /// <summary>
        /// This is the parent of most other entries. No path carries a trailing separator, so a
        /// separator is needed when appending a file name.
        /// </summary>
        internal const string ModuleDirectory_Plugins = @"Plugins";
        internal const string ModuleDirectory_Core = @"Plugins\Core";
        internal const string ModuleDirectory_JobManagement = @"Plugins\Core\JobManagement";
        internal const string ModuleDirectory_SQLTuning = @"Plugins\Core\SQL Tuning";
        internal const string ModuleDirectory_64bit = @"";
        internal const string ModuleDirectory_Analytics = @"Plugins\TDP2Analytics";
        internal const string ModuleDirectory_Automation = @"Plugins\Automation";
        internal const string ModuleDirectory_Dashboard = @"Plugins\Dashboard";
        internal const string ModuleDirectory_DataCompare = @"Plugins\DataCompare";
        internal const string ModuleDirectory_DataGenerator = @"Plugins\DataGenerator";
        internal const string ModuleDirectory_DatabaseMap = @"Plugins\DatabaseMap";
        internal const string ModuleDirectory_Developer = @"Plugins\Developer";
        internal const string ModuleDirectory_Diff = @"Plugins\Diff";
        internal const string ModuleDirectory_ServerDiscovery = @"Plugins\ServerDiscovery";
        internal const string ModuleDirectory_SmartGrid = @"Plugins\SmartGrid";
        internal const string ModuleDirectory_SSMSInstallation = @"SSMSInstallation";
        internal const string ModuleDirectory_Testing = @"Plugins\Testing";
        internal const string ModuleDirectory_VersionControl = @"Plugins\VersionControl";
        internal const string ModuleDirectory_Workflow = @"Plugins\Workflow";
        internal const string ModuleDirectory_SchemaCompare = @"Plugins\SchemaCompare";
        internal const string ModuleDirectory_SchemaCompare_SmokeTests = @"Plugins\SchemaCompare\SmokeTests";

        /// <summary>
        /// Each DB2 path spells out its full prefix rather than building on a shared constant, so
        /// moving a parent folder means editing every child constant too.
        /// </summary>
        internal const string ModuleDirectory_DB2 = @"Plugins\DB2";
        internal const string ModuleDirectory_DB2_Compare = @"Plugins\DB2\Compare";
        internal const string ModuleDirectory_DB2_Compare_Smoke = @"Plugins\DB2\Compare\Smoke";
        /// <summary>
        /// Unlike ModuleDirectory_DataGenerator, which sits directly under Plugins, this module
        /// nests under the DB2 compare folder.
        /// </summary>
        internal const string ModuleDirectory_DB2_DataGenerator = @"Plugins\DB2\Compare\DataGenerator";
        internal const string ModuleDirectory_DB2_Migration = @"Plugins\DB2\Compare\Migration";
        internal const string ModuleDirectory_DB2_SchemaCompare = @"Plugins\DB2\Compare\Schema";

        internal const string ModuleDirectory_CloudDB = @"Plugins\CloudDB";

        internal const string ModuleDirectory_LocalDB = @"Plugins\LocalDB";

        internal const string ModuleDirectory_MySQL = @"Plugins\MySQL";
        internal const string ModuleDirectory_MySQL_Compare = @"Plugins\MySQL\Compare";

        internal const string ModuleDirectory_Odbc = @"Plugins\Odbc";

        internal const string ModuleDirectory_Oracle = @"Plugins\Oracle";

        internal const string ModuleDirectory_Postgres = @"Plugins\Postgres";

        internal const string ModuleDirectory_SAP = @"Plugins\SAP";

        /// <summary>
        /// The server-compare and log-reader entries below start with this value, so both live
        /// inside the SqlServer folder.
        /// </summary>
        internal const string ModuleDirectory_SqlServer = @"Plugins\SqlServer";
        internal const string ModuleDirectory_SqlServer_ServerCompare = @"Plugins\SqlServer\ServerCompare";
        internal const string ModuleDirectory_SqlServer_LogReader = @"Plugins\SqlServer\LogReader";

        internal const string ModuleDirectory_Teradata = @"Plugins\Teradata";
    }
}
