/*
 * Holds the state of an object filter: the selected node ids, a working and a default filter
 * string, the dependency kind, and the choices to migrate structure, data and statistics. Most of
 * these settings have a Default counterpart of the same type. Input sits in SelectedItems and the
 * filter strings. Output comes back from GetIDsListPreview as INodeMigrationInfo items, and from
 * the GetChecked methods as NodeId lists for the source and the target. Save and
 * LoadAndSetToRootManager move the state to and from a file, and LoadAndSetToRootManager returns a
 * new component instead of changing this one.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface IFilterComponent
    {
        /// <summary>
        /// Identification of the object to display possibilities filter on.
        /// </summary>
        List<NodeId> SelectedItems
        {
            // SelectedItems is a mutable List that can be replaced as a whole, and it is the only
            // NodeId list taken in as a property; the other NodeId lists come back from methods.
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Default Filter, which must be applied to SelectedItems before open UIFilterPopup. 
        /// </summary>
        string DefaultFilterString
        {
            // DefaultFilterString is a second string beside FilterString, so a default and a
            // working filter can be held at the same time.
            get;
            set;
        }
        //--------------------------------------------------------------
        ICollection<IFilterColumn> FilterColumnCollection
        {
            // The property is read-only, but an ICollection may still allow Add and Remove on the
            // instance it returns; each element describes one filterable column.
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Current filter to choose item of object collection.
        /// </summary>
        string FilterString
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        ReferencesKindInd DependenciesKind
        {
            // DependenciesKind holds ReferencesKindInd flags, so one value can combine kinds. For
            // example, UsedBy | Uses is 6. None is 1, not 0, so a zero value names no member.
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Multiple or single targets
        /// </summary>
        bool Multiple
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        [Obsolete]
        bool IncludeDependencies
        {
            // The Obsolete attribute makes the compiler warn at every use of IncludeDependencies
            // and DefaultIncludeDependencies, while DependenciesKind and DefaultDependenciesKind
            // carry no such mark.
            get;
            set;
        }
        //--------------------------------------------------------------
        bool IncludeStatistic
        {
            // IncludeStatistic, RunStatistic and Statistic are three independent settings, and
            // nothing in this interface keeps them consistent with one another.
            get;
            set;
        }
        //--------------------------------------------------------------
        bool RunStatistic
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        MigrateStatiscticType Statistic
        {
            // In MigrateStatiscticType, None has the value 0, so an unset Statistic means
            // skipping.
            get;
            set;
        }
        //--------------------------------------------------------------
        bool MigrateData
        {
            // MigrateData and MigrateStructure apply to the whole component, while
            // INodeMigrationInfo carries flags of the same names for each node.
            get;
            set;
        }
        //--------------------------------------------------------------
        bool MigrateStructure
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Serializes object states to file. Object must be initialized before using this method.
        /// Serialized object don't keep reference for SelectedItems.
        /// </summary>
        /// <param name="file">
        /// file name
        /// </param>
        void Save(string file);
        //--------------------------------------------------------------
        /// <summary>
        /// Gets object from file.
        /// </summary>
        /// <param name="file">
        /// file name
        /// </param>
        /// <returns>
        /// New filter component
        /// </returns>
        IFilterComponent LoadAndSetToRootManager(string file);
        //--------------------------------------------------------------
        /// <summary>
        /// It gives filled ID list. SelectedItems mustn't be null.
        /// </summary>
        IList<INodeMigrationInfo> GetIDsListPreview();
        //--------------------------------------------------------------
        List<NodeId> GetCheckedIDsListSource(bool extendedMode);
        //--------------------------------------------------------------
        IList<NodeId> GetCheckedIDsListTarget(bool extendedMode);
        //--------------------------------------------------------------
        void RefreshList();
        //--------------------------------------------------------------
        void ApplyDefaultFilter();
        //--------------------------------------------------------------
        void ApplyCriteria(List<NodeId> idList, Dictionary<NodeId, string> names);
        //--------------------------------------------------------------
        void Init();
        //--------------------------------------------------------------
        List<NodeId> GetListIDs(SQLObject indType, NodeId owner);
        //--------------------------------------------------------------
        [Obsolete]
        IList<ICNSFullIDPair> GetFullIDListObjects();
        //--------------------------------------------------------------
        [Obsolete]
        IList<ICNSFullIDPair> GetFullIDListObjects_Bufferpool();
        //--------------------------------------------------------------
        [Obsolete]
        IList<ICNSFullIDPair> GetFullIDListObjects_StorageGroup();
        //--------------------------------------------------------------
        ReferencesKindInd DefaultDependenciesKind
        {
            // Each Default property has the same type as the working property it is named after,
            // so defaults can be copied across one by one.
            get;
            set;
        }
        //--------------------------------------------------------------
        [Obsolete]
        bool DefaultIncludeDependencies
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        bool DefaultIncludeStatistic
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        bool DefaultMigrateData
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        bool DefaultMigrateStructure
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        CriteriaOperator ExtractNodeFromCollection(IList<NodeId> listIDs);
        //--------------------------------------------------------------
        CriteriaOperator ExtractNodeFromCollection(IList<NodeId> listIDs, IList<NodeId> ilistIDsContent);
        //--------------------------------------------------------------
        void BeforeSerilization();
        //--------------------------------------------------------------
        void AfterDeserilization();
        //--------------------------------------------------------------
        IList ListDetailsUDB { get; }
        //--------------------------------------------------------------
        IList ListDetailsZOS { get; }
        //--------------------------------------------------------------
        void SelectAllQueries();
        //--------------------------------------------------------------
        void CompileFilterProcessor(IList listUDB, IList ZOS);
        //--------------------------------------------------------------
        bool IsAbortingLoad
        {
            // IsAbortingLoad is read-write, unlike IProgressCallback.IsAborting, so the flag can
            // be set from outside the component.
            get; set;
        }
        //--------------------------------------------------------------
    }
}
