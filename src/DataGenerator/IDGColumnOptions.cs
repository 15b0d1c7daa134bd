/*
 * InsertActionTypeInd lists the ways a column's values can be produced: random, foreign key,
 * sequential, NULL, default, constant or file data.
 */
using System;
using System.Collections.Generic;

namespace Quest.Compare.Schema.Common.PlInterfaces.DataGenerator
{
    [Serializable]
    public enum InsertActionTypeInd
    {
        RandomValues,
        FKeyValues,
        DoNotGenerate,
        SequentialValues,
        NULL,
        Default,
        Constant,
        FromFiles
    }


    /// <summary>
    /// Editable per-column settings. InsertActionType selects one strategy, and the other
    /// properties supply its inputs, such as bounds, increment, constant, SQL text, lengths, fill
    /// factors and file names.
    /// </summary>
    public interface IDGColumnOptions
    {
        // Main properties
        Type TypeOfValue { get; }

        // Editable properties

        System.IComparable MinValue { get; set; }
        System.IComparable MaxValue { get; set; }

        object Increment { get; set; }
		object ConstantValue { get; set; }

        string SQLStatement { get; set; }

		int MinLength { get; set; }
		int MaxLength { get; set; }

		int NullFillFactor { get; set; }
		int DefaultsFillFactor { get; set; }

		IList<string> FileNames { get; set; }

        InsertActionTypeInd InsertActionType { get; set; }

	}
}
