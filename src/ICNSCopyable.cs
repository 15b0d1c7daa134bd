/*
 * Lets an object copy itself into a target ICNSNode.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSCopyable
	{
		void CopyTo(ICNSNode iNodeTarget);
	}
}
