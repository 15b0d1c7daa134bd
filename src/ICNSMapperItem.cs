/*
 * Read-only view of one mapping entry: its source, target, owner and kind.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSMapperItem
	{
		NodeId SourceID{get;}
		NodeId TargetID{get;}
		NodeId OwnerId { get; }
		MappingItemTypeInd MappingItemType { get; }
	}
}
