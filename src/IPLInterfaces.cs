/*
 * Declares serializable option holders for a project: which parts a saved project includes, and
 * how a migration run behaves.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    using System; 
    using System.Runtime.Serialization;

    #region OptionsAndSuchThings
    [Serializable]
    public class CNSProjectOptions
    {
        public bool NoConnections;
        public bool NoSnapshots;
        public bool IncludeFilter;
        public bool IncludeNodesList;
        public bool IncludeMapping;
        public bool IncludePLSettings;
        /// <summary>
        /// OptionalField lets data that was serialized without this field still deserialize,
        /// leaving the field null.
        /// </summary>
        [OptionalField]
        public string ProjectDescription;
        /// <summary>
        /// Like ProjectDescription, this stays null when the serialized data lacks it.
        /// </summary>
        [OptionalField]
        public MigrationExecutionOptions MigrationAdvOptions;
    }

    [Serializable]
    public class MigrationExecutionOptions
    {
        [Serializable]
        public enum ConflictResolutionInd
        {
            Ignore = 0,
            Stop = 1
        }
        public bool MigrateObjectsNow;
        public bool OpenScriptInEditor;
        public bool GenerateReport;
        public string ReportPath;
        public bool AddCompareDetailsToReport;
        public bool IgnoreEqualObjects;
        public bool SaveScript;
        public string ScriptPath;        
        public string Db2TestPath;
        public bool AutoResolveConflicts;
        public bool AutoShowFromBackground;
        /// <summary>
        /// Chooses between ignoring a conflict and stopping the run.
        /// </summary>
        public ConflictResolutionInd ConflictResolution;
    }
    #endregion
}
