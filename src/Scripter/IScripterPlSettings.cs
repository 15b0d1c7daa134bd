namespace Quest.Compare.Schema.Common.PlInterfaces.Scripter

{
	/// <summary>
	/// The trailing comments name the platforms that read each option; other platforms may ignore
	/// it. Values are read as plain objects through IScripterPlSettings.
	/// </summary>
	public enum ScripterOptionInd
    {
        None,
        StatementDelimiter, //DB2, Sybase, MMSQL, PG
        IgnoreDescriptiveHeaders,
        IncludeRestrictOnDrop, //DB2
        IgnoreStringUnits, //DB2
        IgnoreCompress, //DB2
        IncludeTablespace, //DB2 LUW
        IgnoreTablespace, //DB2 ZOS
        IncludeSystemObjects, //DB2, Sybase
        Quoting,
        PermissionsUnderUsers,
        /// <summary>
        /// Goes with ExtendededAlterRestrictionMessage, which holds the text shown when an extended
        /// alter is restricted.
        /// </summary>
        RestrictExtendededAlter, // DB2
        ExtendededAlterRestrictionMessage, // DB2
        IncludeSystemConstraintNames, // DB2
        UseDataPreservation, // DB2 LUW
        DontLogTableOnRecreation, // DB2 ZOS
        IncludeSpecialRegisters, // DB2 
        IgnoreConstraintNames, // DB2
        ScriptInOneTransaction, // DB2 ZOS
        OverrideCurrentSchema, // DB2 ZOS
        OverrideCurrentSQLID, // DB2 LUW
        OverrideCurrentPath,  // DB2 LUW
        NoParseForRoutine,
        UseTempTables,
        UseAdminMoveTable,
        UseRunStatsLUW,
        UseRunStatsZOS,
        UseRebind,
        UseCheckData,
        UseReorg,

        MigrateData,
        TOADUtilTemplateSettingsZOS,
        TOADUtilTemplateSettingsLUW,
        ScriptDSNTPSMP,
        ScriptState,

        GenerateSyncpoints,
        /// <summary>
        /// When off, only the objects inside the database are scripted, without its create
        /// statement.
        /// </summary>
        ScriptDatabase, // script DB create statement or only objects inside
        UseCopy,
        RecoveryPath,
        AlteringObject,
        AlwaysGenerateDmlComands, // always generate DML_TARGET command
        AlwaysCollectIndexStatistics, // use runstats for all objects
        IgnoreRowMovements,
        IgnorePRIQTYSECQTY,
        IncludeSystemPermissions,
        GetConstraintsForTables,
        GetChildrenForObjects,
        MigratePermissions,
        PreservePermissions,
        UseCreateOrReplace,
        OmitDefaults
    };

    /// <summary>
    /// A copy of the enum in the DataGenerator namespace; the two are separate types, so values
    /// must be converted between them.
    /// </summary>
    public enum TypeQuotingInd
    {
        Default,
        Always,
        Never,
        AlwaysExcludingUserDefined
    }
    public interface IScripterPlSettings
    {
        void SetOption(ScripterOptionInd indOption, 
                       object           oValue);
        object GetOption(ScripterOptionInd indOption);
    }
}
