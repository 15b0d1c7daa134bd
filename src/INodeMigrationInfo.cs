using System;


/// Node in the tree of objects migration
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// Information about node for migration
    /// </summary>
    public interface INodeMigrationInfo
    {
        /// <summary>
        /// This is the id that ties the migration row to its node in the tree.
        /// </summary>
        NodeId KeyObject
        {
            get;
        }
        //--------------------------------------------------------------
        string Schema
        {
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Node name - never null.
        /// </summary>
        string Name
        {
            // Callers may rely on Name never being null.
            get;
        }
        //--------------------------------------------------------------
        SQLObject Type
        {
            get;
        }
        //--------------------------------------------------------------
        string DisplayType
        {
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// in case type = Table 
        /// </summary>
        ActionObjectType TableType
        {
            // This is only meaningful for tables. For other types its value is ignored.
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// in case type = Table , View
        /// </summary>
        bool MigrateStructure
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// In case type = Table , View
        /// </summary>
        bool HasData
        {
            // HasData is read-only. MigrateData is the choice the user makes.
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// In case type = Table
        /// </summary>
        bool MigrateData
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// in case type = Table or Index
        /// </summary>
        bool HasStatistics
        {
            // HasStatistics tells whether the statistics options below can apply.
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// In case type = Table or Index
        /// </summary>
        MigrateStatiscticType Statistics
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// In case type = Table or Index
        /// </summary>
        bool RunStatistics
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// In case type = Table or Index
        /// </summary>
        bool MigrateStatistics
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Is assumed that it will be used only in check cases.
        /// </summary>
        string DependentObjectDisplayName
        {
            // This only holds a value when the row was added as a dependency of another object.
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Is assumed that it will be used only in check cases.
        /// </summary>
        SQLObject DependentObjectType
        {
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Is assumed that it will be used only in check cases.
        /// </summary>
        ReferencesKindInd DependencyKind
        {
            // DependencyKind records whether the row came from UsedBy, Uses or another reference
            // kind.
            get;
            set;
        }
    }
}
