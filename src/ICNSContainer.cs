/*
 * Looks up nodes by id and holds a mapper and a reference graph.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSContainer
	{
		ICNSNode FindNode(NodeId iId);
		ICNSMapper Mapper { get; set; }
		IReferenceGraph ReferenceGraph { get; set; }
	}
}
