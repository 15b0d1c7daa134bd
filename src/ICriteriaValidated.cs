/*
 * Lets a criteria object report its validity through a read-only IsValid.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ICriteriaValidated
    {
        bool IsValid
        {
            get;
        }
    }
}
