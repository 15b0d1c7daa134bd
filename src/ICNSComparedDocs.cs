namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// The compared DDL documents that GetDDLScripts fills.
    /// Callers hand in the implementation.
    /// </summary>
    public interface ICNSComparedDocs
    {
    }
}
