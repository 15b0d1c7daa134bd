/*
 * Defines a visitor over criteria trees, with one Visit overload per operator or operand kind.
 * Each overload returns object, so one visitor can produce any result type and the caller casts
 * it.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ICriteriaVisitor
    {
        /// <summary>
        /// Overloads are chosen at compile time from the static argument type, so a node typed only
        /// as CriteriaOperator reaches none of these without a cast or a dispatch by the node
        /// itself.
        /// </summary>
        object Visit(BetweenOperator theOperator);
        //--------------------------------------------------------------
        object Visit(BinaryOperator theOperator);
        //--------------------------------------------------------------
        object Visit(UnaryOperator theOperator);
        //--------------------------------------------------------------
        object Visit(InOperator theOperator);
        //--------------------------------------------------------------
        object Visit(GroupOperator theOperator);
        //--------------------------------------------------------------
        object Visit(OperandValue theOperand);
        //--------------------------------------------------------------
        object Visit(FunctionOperator theOperator);
    }
}
