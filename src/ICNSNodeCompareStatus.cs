/*
 * Classifies a pair of nodes: with no source the result is TargetOnly, and with no target it is
 * SourceOnly. Otherwise the target's NeedAlterTo against the source chooses between Equal and
 * NonEqual.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public static class ICNSNodeCompareStatus
    {
        public static CompareStatus GetCompareStatus(this ICNSNode first, ICNSNode second)
        {
            if (first == null)
                return CompareStatus.TargetOnly;

            if (second == null)
                return CompareStatus.SourceOnly;

            if (!second.NeedAlterTo(first))
                return CompareStatus.Equal;

            return CompareStatus.NonEqual;
        }
    }
}
