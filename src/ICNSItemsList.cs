namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// The items of a pair, as ICNSPair.GetItems gives them.
    /// Callers hand in the implementation.
    /// </summary>
    public interface ICNSItemsList
    {
    }
}
