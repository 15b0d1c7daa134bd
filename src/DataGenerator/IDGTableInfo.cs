/*
 * Bundles a table's id, columns, constraints and editable options. GeneratePreview returns the
 * generated rows as a DataTable.
 */
using System.Collections.Generic;
using System.Data;

namespace Quest.Compare.Schema.Common.PlInterfaces.DataGenerator
{
	public interface IDGTableInfo
	{
		// Main Properties
		NodeId Id { get; }
		IList<IDGColumnInfo> Columns { get; }
		ICollection<IDGConstraintInfo> Constraints { get; }
		bool ContainsForeignKeys { get; }

		DataTable GeneratePreview();


		// Editable properties

		IDGTableOptions GenOptions { get; }
		string Comments { get; }

	}
}
