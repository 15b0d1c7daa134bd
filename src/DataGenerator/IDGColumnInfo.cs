/*
 * Read-only description of one table column for data generation: its SQL type, size, nullability,
 * default, identity and foreign-key status, plus numeric bounds. PossibleActions lists the insert
 * actions allowed for the column, and GenOptions holds the choice made among them.
 */
using System;
using System.Collections.Generic;

namespace Quest.Compare.Schema.Common.PlInterfaces.DataGenerator
{
    public interface IDGColumnInfo
    {
        string Name { get; }
        int Ordinal { get; }

        DataTypeInd TypeInd { get; }
        int Precision { get; }
        int Scale { get; }
        bool Nullable { get; }

        string Default { get; }
        bool Identity { get; }
        bool ReadOnly { get; }
        string Comments { get; }

        bool ConstrainedByFKey { get; }

        // Details
        Type TypeOfValue { get; }
        Type TypeOfIncrementValue { get; }
        /// <summary>
        /// These bounds are decimal and read-only, while IDGColumnOptions exposes editable
        /// IComparable bounds, so the two pairs are separate values.
        /// </summary>
        decimal MinValue { get; }
        decimal MaxValue { get; }
        bool HasMaxMinValues { get; }
        bool IsNumeric { get; }

        IList<InsertActionTypeInd> PossibleActions { get; }
        IDGColumnOptions GenOptions { get; }
    }
}
