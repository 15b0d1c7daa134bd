/*
 * Adds Visit overloads for aggregate and property operands to the criteria visitor.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface IClientCriteriaVisitor : ICriteriaVisitor
    {
        object Visit(AggregateOperand theOperand);
        object Visit(OperandProperty theOperand);
    }
}
