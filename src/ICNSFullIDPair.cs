/*
 * Holds a first and a second NodeId with a read-only description.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSFullIDPair
	{
		NodeId FirstID { get; }
		NodeId SecondID { get; }
		string Description { get; }
	}
}
