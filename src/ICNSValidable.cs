/*
 * Lets an object carry an Invalid flag that callers can both read and set.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ICNSValidable
    {
        bool Invalid
        {
            get;
            set;
        }
    }
}
