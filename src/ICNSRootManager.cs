using System;
using System.Collections.Generic;
using Quest.Compare.General.SysInterfaces;


namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// This is the central contract for a comparison session. It holds both server models, the
    /// filter, the mapping and the logger, and it runs script generation and execution.
    /// </summary>
    public interface ICNSRootManager
    {
        /// <summary>
        /// [TP:SQLC-8419] - символ конца оператора в стартере - извлекается из параметра ConnectionOptions.StatementDelimiter.
        /// </summary>
        string StatementDelimiter { get; }
        //--------------------------------------------------------------
        /// <summary>
        /// Направление изменений = true - s->t, иначе - t->s
        /// </summary>
        bool Direction { get; set; }
        //--------------------------------------------------------------
        ICNSExecuteScriptInToad ExecuteScriptInToad { get; set; }
        //--------------------------------------------------------------
        IEnumerable<NodeId> SyncIdList { get; set; }
        //--------------------------------------------------------------
        HashSet<SQLObject> TypeList { get; set; }
        //--------------------------------------------------------------
        IEnumerable<NodeId> ResolveList { get; set; }
        //--------------------------------------------------------------
        Dictionary<NodeId, string> CreateScripts { get; set; }
        //--------------------------------------------------------------
        IDictionary<ScriptExecuteTypeInd, ScriptExecuteMarker> ExternalScriptList { get; set; }
        //--------------------------------------------------------------
        event CommandExecutingEventHandler Executing;
        //--------------------------------------------------------------
        void RaiseExecuting();
        //--------------------------------------------------------------
        void RaiseExecuting(CommandExecutingEventArgs.CallbackFlagInd indFlag);
        //--------------------------------------------------------------
        void RaiseExecuting(CommandExecutingEventArgs args);
        //--------------------------------------------------------------
        /// <summary>
        /// Создает  представление первого сервера с учетом указанных в параметрах опций, очищая оба представления,
        /// а также, если указана опция ScriptGeneration.DDL, создает копии объектов для скриптов DDL.
        /// </summary>
        ICNSNode SetServerFirst(ConnectionOptions connectionOptions);
        //--------------------------------------------------------------
        ICNSNode SetServerFirst(ICNSConnection connection);
        //--------------------------------------------------------------
        /// <summary>
        /// Содержит представление первого сервера.
        /// </summary>
        ICNSNode ServerFirst { get; }
        //--------------------------------------------------------------
        /// <summary>
        /// Создает  представление второго сервера с учетом указанных в параметрах опций, очищая оба представления,
        /// а также, если указана опция ScriptGeneration.DDL, создает копии объектов для скриптов DDL.
        /// </summary>
        ICNSNode SetServerSecond(ConnectionOptions connectionOptions);
        //--------------------------------------------------------------
        ICNSNode SetServerSecond(ICNSConnection connection);
        //--------------------------------------------------------------
        ICNSNode ServerSecond { get; }
        //--------------------------------------------------------------
        ICNSNode ServerForExecute { get; }
        //--------------------------------------------------------------
        /// <summary>
        /// Источник информации о связях объектов, не обязательно оракловый.
        /// </summary>
        IReferenceGraph References { get; set; }
        //--------------------------------------------------------------
        ICNSPair GetRootPair();
        //--------------------------------------------------------------
        ICNSPair GetRootPair(ICommandProgress iProgress);
        //--------------------------------------------------------------
        /// <summary>
        /// Создает список пар объектов, который добавляется в дерево объектов, в режиме загрузки схемы.
        /// </summary>
        IList<ICNSPair> GetFullPairList();
        //--------------------------------------------------------------
        void LoadModel(ICommandProgress iProgress, bool needLoadSecondTree);
        //--------------------------------------------------------------
        void LoadModelForSchemaCompare(ICommandProgress progress, bool needReferences, bool isSmokeTest = false);
        //--------------------------------------------------------------
        void ClearRootPair();
        //--------------------------------------------------------------
        void ClearRootPair(bool RunGC);
        //--------------------------------------------------------------
        void Clear();
        //--------------------------------------------------------------
        void Clear(bool RunGC);
        //--------------------------------------------------------------
        void ClearContent();
        //--------------------------------------------------------------
        void ReassemblePairsTree(ICommandProgress iProgress);
        //--------------------------------------------------------------
        bool Cancelled { get; set; }
        /// <summary>
        /// Expands a selection with its dependent objects, using the reference graph held in
        /// References.
        /// </summary>
        IEnumerable<NodeId> GetDependentObjectsList(IEnumerable<NodeId> selectedItems);
        //--------------------------------------------------------------

        ICNSScript ScriptGenerate(bool Direction);
        //--------------------------------------------------------------
        ICNSScript ScriptGenerate(bool Direction, ICommandProgress iProgress);
        //--------------------------------------------------------------
        ICNSScript ScriptGenerate2(bool Direction, ICommandProgress iProgress);
        //--------------------------------------------------------------
        ICNSScript LoadMigrateData(bool Direction, bool isMigratedData);
        //--------------------------------------------------------------
        ICNSScript UnloadMigrateData(bool Direction, bool isMigratedData);
        //--------------------------------------------------------------
        string ScriptExecute(bool Direction, ICNSScript Script);
        //--------------------------------------------------------------
        string ScriptExecute(bool Direction, ICNSScript Script, ICommandProgress iProgress);
        //--------------------------------------------------------------

        void SaveProject(string path, CNSProjectOptions options);
        //--------------------------------------------------------------
        void LoadProject(string path, ICommandProgress iProgress);
        //--------------------------------------------------------------
        ICNSProject LoadProjectInfo(string path);
        //--------------------------------------------------------------

        void SaveSourceSnapshot(string path);
        //--------------------------------------------------------------
        void SaveTargetSnapshot(string path);
        //--------------------------------------------------------------
        void CreateSnapshot(ConnectionOptions connectionOptions, ICommandProgress iProgress);
        //--------------------------------------------------------------
        ISnapshotPackage Snapshot { get; }
        //--------------------------------------------------------------

        ICNSPLSettings PLSettings { get; set; }
        //--------------------------------------------------------------
        ICNSMapper Mapper { get; set; }
        //--------------------------------------------------------------
        ICNSAutoMapper AutoMapper { get; set; }
        //--------------------------------------------------------------
        ICNSMapper GetDefaultMapping();
        //--------------------------------------------------------------
        DBInd DBType { get; }
        //--------------------------------------------------------------
        DBInd ConvertToDBInd(string sDBType);
        //--------------------------------------------------------------
        System.Collections.ArrayList GetList(SQLObject sqlType);
        //--------------------------------------------------------------
        /// <summary>
        /// Список сообщений, генерирующихся в процессе слияния.
        /// </summary>
        ICNSPLLogger PLLogger { get; set; }
        //--------------------------------------------------------------
        /// <summary>
        /// Создает  объект PLLogger. Производит 2 подписки: PLLogger.WrongOwner на событие RootManager.Executing
        /// и logger.WriteLogError на событие PLLogger.OnError.
        /// </summary>
        /// <param name="iLogger">Интерфейса класса, наследующего ILogger</param>
        /// <remarks>Метод должен выполняться прежде сбора сообщений.</remarks>
        void InitPLLogger(ILogger iLogger);
        //--------------------------------------------------------------
        ICNSSwitcher Switcher { get; }
        //--------------------------------------------------------------
        /// <summary>
        /// Индикатор режима сравнения – сравнение серверов, схем, объектов, данных.
        /// </summary>
        ManageModeInd ManageMode { get; set; }
        //--------------------------------------------------------------
        /// <summary>
        /// If connection versions are equal - true, otherwise false. And no object filtering.
        /// </summary>
        bool AreVersionServersEqual { get; }
        //--------------------------------------------------------------
        System.Collections.ArrayList GetErrors(ManageModeInd manageMode, bool Struct);
        //--------------------------------------------------------------
        /// <summary>
        /// Добавляет текст ошибки в ObjectValidator. Имя объекта и тип объекта сравнения будут равны null.
        /// </summary>
        /// <param name="text">
        /// Текст ошибки для добавления.
        /// </param>
        void InsertError(ManageModeInd manageMode, string text);
        //--------------------------------------------------------------
        /// <summary>
        /// Добавляет текст ошибки в ObjectValidator. Указывается имя объекта и тип объекта сравнения.
        /// </summary>
        /// <param name="text">
        /// Текст ошибки.
        /// </param>
        /// <param name="ObjectName">
        /// Имя объекта сравнения.
        /// </param>
        /// <param name="ObjectType">
        /// Тип объекта сравнения.
        /// </param>
        void InsertError(ManageModeInd manageMode, string text, ICNSNode ObjectName, SQLObject ObjectType);
        //--------------------------------------------------------------
        void InsertError(ManageModeInd manageMode, string text, NodeId ObjectName, SQLObject ObjectType);
        //--------------------------------------------------------------
        string GetResString(string sKey);
        //--------------------------------------------------------------
        IFilterComponent FilterComponent { get; set; }
        //--------------------------------------------------------------
        /// <summary>
        /// Shows that iNode is selected for migration or not.
        /// </summary>
        /// <param name="iNode">
        /// iNode with ID
        /// </param>
        /// <returns>
        /// True - if iNode is selected for migration, false - if not
        /// </returns>
        bool IsItemSelectedForMigration(NodeId iNode);
        /// <summary>
        /// The withData flag also checks whether data migration is selected for the node, not only
        /// its structure.
        /// </summary>
        bool IsItemSelectedForMigration(NodeId iNode, bool withData);
        //--------------------------------------------------------------
        /// <summary>
        /// Shows that iNode is selected for migration or not.
        /// </summary>
        /// <param name="iNode">
        /// iNode
        /// </param>
        /// <returns>
        /// True - if iNode is selected for migration, false - if not
        /// </returns>
        bool IsItemSelectedForMigration(ICNSNode iNode);
        //--------------------------------------------------------------
        bool IsItemSelectedForMigration(ICNSNode iNode, StateOfObjects state);
        //--------------------------------------------------------------
        int QuantityOfItemsSelectedForMigration(StateOfObjects state);
        //--------------------------------------------------------------
        bool IsItemSelectedForMigration(ICNSNode iNode, bool withData);
        //--------------------------------------------------------------
        Predicate<ICNSPair> IsForObjectCompareReport
        {
            // The predicate decides which pairs go into an object comparison report.
            get;
        }
        //--------------------------------------------------------------
        IList<SQLObject> GetDependentObjectsTypes(IList<SQLObject> inputTypes, DBInd dbInd, Version version, bool uses, bool usedBy, bool mutual);
        /// <summary>
        /// Pairs two node ids, one from each server model.
        /// </summary>
        ICNSPair CreatePair(NodeId firstId, NodeId secondId);
    }
}
