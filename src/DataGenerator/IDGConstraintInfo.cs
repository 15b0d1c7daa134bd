/*
 * Describes one table constraint: its key columns, any referenced table and columns, and
 * check-condition text.
 */
using System;
using System.Collections.Generic;

namespace Quest.Compare.Schema.Common.PlInterfaces.DataGenerator
{
    public interface IDGConstraintInfo
    {
        string Name { get; }
        SQLObject Type { get; }

        NodeId Table { get; }
        IList<string> KeyColumns { get; }

        NodeId RefTable { get; }
        IList<string> RefColumns { get; }

        string CheckCondition { get; }
    }
}
