namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// The offset blocks of a script, as IScriptBuilder.Blocks gives them.
    /// Callers hand in the implementation.
    /// </summary>
    public interface ICNSOffsetBlocks
    {
    }
}
