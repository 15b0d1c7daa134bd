/*
 * Per-table settings: row count to insert and clearing beforehand.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces.DataGenerator
{
	public interface IDGTableOptions
    {
        // Editable properties
		int RowsToInsert { get; set; }
		bool ClearBeforeInsert { get; set; }

	}
}
