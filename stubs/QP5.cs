// Stand-in for the outside assembly of Quest.QP5, which cannot be had.
// It holds only the type that src/ names (ICNSNode.LoadFromDDL); src/ calls no member of it.
namespace Quest.QP5
{
    public class PiItem
    {
    }
}
