/*
 * Holds a comparison project: both connections and their database types, the manage mode, options,
 * mapper, filter, migration node list and settings.
 */
using System.Collections.Generic;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ICNSProject
    {
        ConnectionOptions Connection1 { get; set; }
        ConnectionOptions Connection2 { get; set; }
        DBInd DBType1 { get; set; }
        DBInd DBType2 { get; set; }
        ManageModeInd ManageMode { get; set; }
        CNSProjectOptions ProjectOptions { get; set; }
        ICNSMapper Mapper { get; set; }
        IFilterComponent Filter { get; set; }
        IList<INodeMigrationInfo> MigrationNodesList { get; set; }
        ICNSPLSettings PLSettings { get; set; }
    }
}
