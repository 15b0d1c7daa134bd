/*
 * Classifies SQLObject values: which ones count as constraints, and which belong to the fixed set
 * that IsSecondLevel lists.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    using System.Collections.Generic;

    public static class SQLObjectExt
    {
        private static List<SQLObject> _constraintTypes;

        public static bool IsConstraint(this SQLObject type)
        {
            // The list is built on the first call and then kept in the static field for later
            // calls.
            if (_constraintTypes == null)
            {
                _constraintTypes = new List<SQLObject>()
                {
                    SQLObject.KeyPrimary,
                    SQLObject.KeyUnique,
                    SQLObject.KeyForeign,
                    SQLObject.Check
                };
            }
            // True only for primary keys, unique keys, foreign keys and checks.
            return _constraintTypes.Contains(type);
        }

        public static bool IsSecondLevel(this SQLObject type)
        {
            // Matches against a fixed list through In; any type not listed, including the four
            // constraint types, returns false.
            return type.In(SQLObject.Table, SQLObject.View, SQLObject.Trigger, SQLObject.Index, SQLObject.Procedure, 
                    SQLObject.Function, SQLObject.MaterializedView, SQLObject.MaterializedViewLog, SQLObject.Policy, SQLObject.PolicyGroup, 
                    SQLObject.RefreshGroup, SQLObject.DBLink, SQLObject.SchedulerJob, SQLObject.SchedulerProgram, 
                    SQLObject.SchedulerSchedule, SQLObject.Transform, SQLObject.JavaSource, SQLObject.Alias, SQLObject.Nickname, SQLObject.Module, 
                    SQLObject.Package, SQLObject.Cluster, SQLObject.Datatype, SQLObject.ArrayDataType, SQLObject.StructuredType, SQLObject.Method, 
                    SQLObject.CursorType, SQLObject.RowType, SQLObject.CollectionType, SQLObject.Sequence, SQLObject.Job, SQLObject.Dimension, SQLObject.Queue, 
                    SQLObject.Library, SQLObject.Synonym, SQLObject.IndexExtension, SQLObject.JAR,
                    SQLObject.Mask, SQLObject.RowPermission, SQLObject.UsageList);
        }
    }
}
