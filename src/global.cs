/*
 * Defines the shared enumerations of the comparison layer: option indexes, object kinds, script
 * action and modifier kinds, build and generation modes, migration and statistics choices, and
 * flag sets for dependency kinds and object states. Most of these enums take implicit values in
 * declaration order, so a member's number depends on where it sits. Binary serialization stores an
 * enum by that number, which matters for the [Serializable] ones such as PlOptionIdx, SQLObject,
 * ManageModeInd and ProgressSteps. ReferencesKindInd and StateOfObjects are [Flags] sets meant to
 * be combined with |.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Quest.Compare.Schema.Common.PlInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// Indexes the comparison and scripting options. None is -1 and IgnoreIndexes is 0, so every
    /// later member takes the next integer: IgnoreTriggers is 1, IgnoreForeignKeys is 2, and so on.
    /// Inserting a member in the middle renumbers every member below it. The default of PlOptionIdx
    /// is IgnoreIndexes, not None, so an unset field reads as the first real option.
    /// </summary>
    [Serializable]
    public enum PlOptionIdx
    {
        None = -1,
        IgnoreIndexes = 0,
        IgnoreTriggers,
        IgnoreForeignKeys,
        IgnorePermissions,
        IgnoreConstraintNames,
        IgnoreColumnOrder,
        IgnoreRemarks,
        IgnoreWhiteSpaces,
        IgnoreTexstsCASE,
        IgnoreTablespace,
        IgnoreAdvancedAttributes,
        IgnorePhysicalAttributes,
        IgnoreStorageAttributes,
        IgnoreValidStatus,
        IgnoreStatistic,
        IgnoreDisabledStatus,
        IgnoreAutoIncrement,
        IgnoreAutoIncrementValue,
        IgnoreTableEngine,
        IgnoreCollation,
        IgnoreMinMaxRows,
        IgnoreAverageRowLength,
        IgnoreRowFormat,
        IgnorePackKeys,
        IgnoreChecksum,
        IgnoreDelayKeyWrite,
        IgnoreDataCapture,
        IgnoreLockSize,
        IgnoreLogging,
        CompareNumContainers,
        IgnoreDataOptimization,
        IgnoreTableDropRule,
        IgnoreTableAuditing,
        IgnoreTableObjId,
        IgnoreTableEncoding,
        IgnoreTableProcedures,
        Bind,
        Compiler,
        Precompiler,
        Prelink,
        Link,
        IgnoreLabels,
        ShowDBObjects,
        PermissionsUnderUsers,
        IgnoreSQLRoutinesExternalName,
        IncludeSQLRoutinesExternalName,
        CompareCurrentPath,
        IgnoreDescriptiveHeaders,
        IgnoreWarningMessages, 
        IgnoreDependentObjects,
        CommitEachObject,
        ParseRoutineDefinition,
        NoParseForRoutine,
        StatementDelimiter,
        GeneratePackagesScript,
        DontLogTableOnRecreation,
        EmptyTargetTables,
        AutoResolveConflicts,
        IgnoreFKeysDataIntegrity,
        IncludeSystemConstraintNames,
        GenerateRecoveryScript,
        RecoveryPath,
        AlteringObject,
        IncludeSetDefineOff,
        SQLPlusPromptComments,
        RecompileAfterSynchronization,
        IncludeAdvancedAttributes,
        IncludePhysicalAttributes,
        IncludeStorageAttributes,
        IncludeTablespace,
        IncludeRestrictOnDrop,
        IncludeSystemObjects,
        IncludeSpecialRegisters,
        IncludeTableObjId,
        IgnoreRowMovements,
        IgnorePRIQTYSECQTY,
        Quoting,
        UseDataPreservation,
        IncludeNotExistingTablespacesInSync,
        OverrideCurrentSchema,
        OverrideCurrentSQLID,
        OverrideCurrentPath,
        ProcessingTOADAlter,
        ScriptInOneTransaction,
        ExcludeFromInsertColumnsWhichCannotBeCasted,
        UseTempTables,
        UseRunStatsLUW,
        UseRunStatsZOS,
        UseRebind,
        UseReorg,
        UseCheckData,
        MigrateData,
        TOADUtilTemplateSettingsZOS,
        TOADUtilTemplateSettingsLUW,
        ScriptDSNTPSMP,
        DropExisting,
        CheckDataExistence,
        CatchPackages,
        CatchPermissions,
        ScriptEncoding,
        ScriptDatabase,
        UseCopy,
        GenerateSyncpoints,
        AlwaysGenerateDmlComands,
        AlwaysCollectIndexStatistics,
        UseSystemNamesToCompare,
        IncludeSystemPermissions,
        GetConstraintsForTables,
        GetChildrenForObjects,
        MigratePermissions,
        PreservePermissions,
        UseCreateOrReplace,
        Db2TestPath,
        OmitDefaults,
        AllowDropTargetObjects,
        IgnoreCollectIndexStats,
        IgnoreRangePartition,
        IgnoreCompress,
        IgnoreTableOrganization,
        IgnoreStringUnits,
        UseAdminMoveTable,
        FormatBody,
        GenerateDEFERForIndexes
    }
    //------------------------------------------------------------------
    public enum ScriptGenerationMode
    {
        /// <summary>
        /// IScriptBuilder.GenerationMode holds one of these values, and Default is 0, so it is the
        /// value of an unset field.
        /// </summary>
        Default,
        DDL,
        CurrentOnly,
        TreeSync
    }
    //------------------------------------------------------------------
    public enum TreeStateSettingInd
    {
        /// <summary>
        /// Default is 0, so an unset setting is neither Ignore nor Exclude.
        /// </summary>
        Default,
        Ignore,
        Exclude
    }
    //------------------------------------------------------------------
    public enum ScriptExecuteTypeInd
    {
        /// <summary>
        /// ICNSRootManager.ExternalScriptList is keyed by these values, so its dictionary holds at
        /// most one ScriptExecuteMarker per key, such as Load or Unload.
        /// </summary>
        Default,
        Load,
        Unload
    }
    //------------------------------------------------------------------
    [Serializable]
    [Flags]
    public enum ReferencesKindInd
    {
        /// <summary>
        /// None is 1, not 0, so it is a bit like the others and combines with them. For example,
        /// None | Uses is 5 and UsedBy | Uses is 6. A zero value names no member, and a test such
        /// as (kind &amp; UsedBy) != 0 checks for one kind inside a combination.
        /// </summary>
        None = 1,
        UsedBy = 2,
        Uses = 4,
        SystemRequired = 8,
        FromSchema = 16
    }
    //------------------------------------------------------------------
    [Serializable]
    public enum ManageModeInd
    {
        /// <summary>
        /// Values are explicit, from -1 to 6. The default of ManageModeInd is 0, which is
        /// SchemaCompare, so Unknown comes only from an explicit assignment.
        /// </summary>
        Unknown = -1,
        SchemaCompare = 0,
        DataCompare = 1,
        Scripter = 2,
        DataGenerator = 3,
        Migration = 4,
        Compare = 5,
        ExtractDDL = 6
    }
    //------------------------------------------------------------------
    [Serializable]
    public enum SchemaReferenceType
    {
        /// <summary>
        /// ThisToThis is 0 and so the value of an unset field.
        /// </summary>
        ThisToThis,
        ThisToOther,
        OtherToThis
    }
    //------------------------------------------------------------------
    [Serializable]
    public enum SQLObject
    {
        /// <summary>
        /// Implicit values start at Unknown = 0, so an unset field reads as Unknown, Server is 1
        /// and Database is 2. Each later member's number depends on every member above it, so
        /// inserting one shifts all the values after it. Blank lines split the list into groups
        /// that start at Server, Table, Column, Versioning, Permission, Reference and Partition,
        /// and these groups carry no separate numbering.
        /// </summary>
        Unknown,    // unknown

        Server,                 // Server
        Database,
        DatasetsTemplates,
        Schema,
        DatabaseSet,
        Collection,
        User,                   // User
        Role,
        Type,	                // Type
        TrustedContext,
        Group,
        Tablespace,             // Tblspc               
        TablespacePath,         // TblspcPath           
        VCAT,									//VCAT
        RemoteServer,           // Remote Ser
        Wrapper,                // Wrappr               
        Bufferpool,             // Bufferpool           
        UserMapping,            // UserMapping          
        TypeMapping,            // TypeMapping          
        FunctionMapping,
        DBPartitionGroup,       // DBPartitionGroup     
        EventMonitor,           // EventMonitor         
        StorageGroup,           // StorageGroup         
        Plan,
        Engine,                 // Engine
        Variable,               // Variable             
        Charset,                // Charset              
        Collation,              // Collation          
        SecurityLabel,          //Security_Label
        SecurityLabelComponent, //Security_Label_Component
        SecurityPolicy,			//Security_Policy
        HistogramTemplate,
        ServiceClass,
        Threshold,
        WorkActionSet,
        WorkClassSet,
        WorkLoad,
        AuditPolicy,
        PlSqlPackage, //PL/SQL Package alias Oracle Package header or body
        
        Table,                  // Table, View           
        View,
        Trigger,                // Trigg                
        Index,                  // Index                
        Procedure,              // Proc                 
        Function,               // Func                 
        MaterializedView,
        MaterializedViewLog,
        Policy,
        PolicyGroup,
        RefreshGroup,
        DBLink,
        SchedulerJob,
        SchedulerProgram,
        SchedulerSchedule,
        Transform,              //Transfrm
        JavaSource,
        Alias,                  // Alias                
        Nickname,               // Nickname             
        Module,
        Package,
        Cluster,
        Datatype,
        ArrayDataType,
        StructuredType,
        Method,                 // Meth                 
        CursorType,
        RowType,
        CollectionType,
        Sequence,
        Job,
        Dimension,
        Queue,
        Library,
        Synonym,
        IndexExtension,
        JAR,
        Mask,    
        RowPermission,
        UsageList,

        Column,
        Parameter,          // Param                
        KeyPrimary,         // Key primary          
        KeyUnique,          // Key unique           
        KeyForeign,         // Key fore             
       
        Check,                  // Check                
        Constraint,  // Constrnt             
        WorkClass,
        WorkAction,
        Field,

        Versioning,
        Version,
        ObjectType,

        Permission,
        SecurityLabelAccess,

        Reference, //reference to the object e.g. alter table ... add foregn key ...
        ReferenceExternal,

        Partition, //e.g. table partition
        SPackage,
        XPackage

    }
    //------------------------------------------------------------------
    public enum ScriptActionType
    {
        /// <summary>
        /// IScriptAction.ActionType returns one of these values, and Custom is 0, so it is the
        /// value of an unset field.
        /// </summary>
        Custom,
        Create,
        Drop,
        Alter,
        Sync,
        Refresh,
        RestoreSource,
        RecreateSource,
        Commment,
        MigrateDataExport,
        MigrateDataImport,
        PreserveDataExport,
        ScriptAfterData,
        PreserveDataImport,
        Reorg,
        Runstats,
        Rebind,
        CheckData,
        Rebuild
    }
    //------------------------------------------------------------------
    public enum ScriptState
    {
        /// <summary>
        /// None is 0 and so the value of an unset field.
        /// </summary>
        None,
        Alter,
        ExtendedAlter,
        RestrictExtendedAlter
    }
    //------------------------------------------------------------------
    public enum ScriptModifier
    {
        /// <summary>
        /// Values run implicitly from None = 0 to UddtsAltered = 7. KeysInTableDefinition restarts
        /// the count at 8, which runs to ScriptAlterConstraint = 25. SpacesAltered fills 26, and
        /// SyncFirstRecreation restarts at 27, up to BodyOnly = 32, so every value is unique. A
        /// member added without an explicit value right after UddtsAltered or after
        /// ScriptAlterConstraint would take 8 or 26 and collide with an existing member.
        /// IScriptBuilder.SetModifier, GetModifier, IsModifierPresent and ClearModifier take these
        /// values.
        /// </summary>
        None = 0,
        IndexInTableDefinition,
        CommaAfterScript,
        SourceObjectRecreation,
        ForceRecreation,
        UDTsReplaceWithBase,
        UDTsRestoreFromBase,
        UddtsAltered,
        SpacesAltered = 26,
        KeysInTableDefinition = 8,
        ComputedNoDepends,
        DropDependsDataspace,
        NoTableObjId,
        NoTableTablespace,
        NoTablePartitioning,
        AlterThroughRecreation,
        CurrentSQLID,
        ForcedExecution,
        NewName,
        NewSpace,
        NewTable,
        NewDatabase,
        EnforcingIndexesDropped,
        EnforcingConstraintsDropped,
        NoTableKeys,
        NoTableIndexes,
        ScriptAlterConstraint, //unused in CNS Logical Layer. For UI only.
        SyncFirstRecreation = 27,
        SyncSecondRecreation,
        GeneratingTempContainers,
        NoExtendedProperties,
        ForceExplicit,
        BodyOnly
    }
    //------------------------------------------------------------------
    /// <summary>
    /// Build mode for specified output script
    /// </summary>
    public enum ScriptBuildMode
    {
        /// <summary>
        /// It builds ordinal script in double cycle.
        /// It builds first the command creating statement, and after that comment statement.
        /// </summary>
        Default,
        /// <summary>
        /// It builds continuous script, where command goes one by one: command - comment.
        /// </summary>
        Continuous
    }
    //------------------------------------------------------------------
    public enum UnaryOperatorType
    {
        /// <summary>
        /// UnaryOperator.ToString writes each member around the operand text. For an operand
        /// printed as X, Minus gives -[X], Not gives NOT [X] and IsNull gives [X] Is Null; a
        /// FunctionOperator operand is written without brackets. A new member here needs a matching
        /// case there, or ToString throws ApplicationException.
        /// </summary>
        BitwiseNot,	// ~
        Plus,	// +
        Minus,	// -
        Not,	// Not
        IsNull	// Is Null
    }
    //------------------------------------------------------------------
    public enum SchemaStateInd
    {
        /// <summary>
        /// IHasSchema.ForcedState holds one of these values, and Default is 0, so an unset field
        /// leaves the schema name without influence.
        /// </summary>
        Default,  // without influence 
        Hide,     // this schema is not shown, so may be  an error can be rised 
        Overloaded// this schema overloads the other connection's schema
    }
    //------------------------------------------------------------------
    public enum SyncMessageType
    {
        /// <summary>
        /// ICNSSyncMessage.Type returns one of these values, and Attention is 0, so an unset field
        /// reads as Attention rather than Error.
        /// </summary>
        Attention,
        Warning,
        Error,
        Restriction
    }
    //------------------------------------------------------------------
    public enum QuotingTypeInd
    {
        /// <summary>
        /// Default is 0 and so the value of an unset field.
        /// </summary>
        Default,
        Always,
        Never,
        AlwaysExcludingUserDefined
    }
    //------------------------------------------------------------------
    [Serializable]
    public enum ProgressSteps { Standard, Exception, Users, Roles, Rules, Defaults, Datatypes, Procedures, 
        /// <summary>
        /// ICNSSwitcher.GetProgressStep maps a SQLObject to one of these values. Values are
        /// implicit from Standard = 0, so Views, the first member on this line, is 8, and
        /// reordering the list renumbers everything after the change.
        /// </summary>
        Views, Functions, Tables, Triggers, Statistics, Servers, Databases, Schemas, 
        Tablespaces, RemoteServers, Aliases, Nicknames, Methods, Packages, Clusters, 
        StructuredTypes, Sequences, Jobs, Synonyms, Dimensions, Indexes, Columns, Parameters, KeysPrimary, 
        KeysUnique, KeysForeign, Checks, Constraints, Permissions, Engines, Variables, Charsets, Collations, 
        References, JavaSources, Policies, PolicyGroups, Libraries, MaterializedViews, MaterializedViewLogs, Queues, 
        RefreshGroups, DBLinks, SchedulerJobs, SchedulerPrograms, SchedulerSchedules, IndexExtensions, Wrappers, 
        Bufferpools, UserMappings, DBPartitionGroups, EventMonitors, StorageGroups, Collections, Plans, TypeMappings, 
        FunctionMappings, Groups, Warning, TrustedContext, ArrayTypes, HistogramTemplate, ServiceClass, Threshold, WorkActionSet, 
        WorkLoad, AuditPolicy, WorkClassSet, 
        Transform, SecurityLabelComponent, SecurityLabel, SecurityPolicy, CursorType, RowType,
        Fields, Mask,
        Module,PlSqlPackage, RowPermission, UsageList };
    //------------------------------------------------------------------
    /// <summary>
    /// Per table statistic (action) for building migration script.
    /// </summary>
    public enum MigrateStatiscticType // Controlling script for statistics
    {
        /// <summary>
        /// Skipping
        /// </summary>
        None,
        /// <summary>
        /// DB2: INSERT INTO SYSSTAT.TABLES etc.
        /// SQL 2005: Migrated as DDL script.
        /// SQL Server: DBCC SHOW_STATISTICS.
        /// </summary>
        MigrateStats,
        /// <summary>
        /// Query to gen RUNSTATS statement for DB2.
        /// Query to gen UPDATE STATISTICS statement for SQL 2000
        /// Query to gen UPDATE STATISTICS statement for ASE
        /// </summary>
        Runstate
    }
    //------------------------------------------------------------------
    public enum ActionObjectType
    { 
        /// <summary>
        /// INodeMigrationInfo.TableType holds one of these values. Primary is 0, set explicitly,
        /// and the rest count up from it, so Reorg is 14.
        /// </summary>
        Primary = 0,
        Alter, 
        SecondaryRecreation,
        TemporarySave,
        RestoreSource,
        RecreateSource,
        MigrateStructure,
        MigrateData,
        PreserveData,
        GenerateScriptAfterData,
        MigrateStatistics,
        RunStatistics,
        CheckData,
        Rebind,
        Reorg
    }
    /// <summary>
    /// NotDefined is 0, so an item whose type is never set reads as NotDefined rather than as one
    /// of the other three kinds.
    /// </summary>
    [Serializable]
    public enum MappingItemTypeInd
    { 
        NotDefined,
        UserDefined,
        SystemDefined,
        Regular
    }
    //------------------------------------------------------------------
    [Flags]
    public enum StateOfObjects
    {
        /// <summary>
        /// Each member other than Nothing is one bit, so states combine: MigrateStructure |
        /// MigrateData is 3, and all four bits give 15.
        /// ICNSRootManager.QuantityOfItemsSelectedForMigration and IsItemSelectedForMigration take
        /// such a combined value, and Nothing is 0, the value with no bit set.
        /// </summary>
        Nothing = 0,
        MigrateStructure = 1,
        MigrateData = 2,
        MigrateStatistics = 4,
        RunStatistics = 8
    }
    
}
