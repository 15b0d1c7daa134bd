/*
 * Points to a referenced node id and gives the schema reference type.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ICNSReference
    {
        NodeId ReferencedNodeID { get; set; }
        SchemaReferenceType ReferenceType { get; set; }
    }
}
