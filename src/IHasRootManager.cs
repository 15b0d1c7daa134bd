/*
 * Gives an object a read-write link to the ICNSRootManager it works with.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface IHasRootManager
    {
        ICNSRootManager RootManager
        {
            get;
            set;
        }
    }
}
