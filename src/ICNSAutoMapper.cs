/*
 * Contract with one method, AddMapping, which takes nothing and returns nothing.
 */
using Quest.Compare.General.SysInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ICNSAutoMapper
    {
        void AddMapping();
    }
}
