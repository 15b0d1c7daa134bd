using System;
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// This operator takes one operand as an input, transforms it according to the
    /// unary operator type, and uses the result in further operations.
    /// <pre><para>Both SQL and Client evaluation modes are supported</para></pre>
    /// Example: CriteriaOperator op = new UnaryOperator(UnaryOperatorType.IsNull, new OperandProperty("Prop"));
    /// </summary>
    public partial class UnaryOperator : CriteriaOperator
    {
        /// <summary>
        /// Renders the criteria text. Function operands appear as they are, and every other operand
        /// is wrapped in square brackets, for example Not over Prop gives "NOT [Prop]".
        /// </summary>
        public override string ToString()
        {
            string result = "";
            string strOperand = "";
            // Function operands already carry their own syntax, so brackets would corrupt the
            // text.
            if(Operand is FunctionOperator)
            { 
                strOperand = Operand.ToString();
            }
            else
            { 
                // String concatenation turns a null operand into an empty string, so this yields
                // "[]" and does not throw.
                strOperand = "[" + Operand + "]";
            }
            switch (OperatorType)
            {
                case UnaryOperatorType.BitwiseNot:
                    // BitwiseNot is written as "!", not "~".
                    result = "!" + strOperand;
                    break;
                case UnaryOperatorType.Plus:
                    result = "+" + strOperand;
                    break;
                case UnaryOperatorType.Minus:
                    result = "-" + strOperand;
                    break;
                case UnaryOperatorType.Not:
                    result = "NOT " + strOperand;
                    break;
                case UnaryOperatorType.IsNull:
                    // IsNull is the only postfix form: the operand comes first, for example
                    // "[Prop] Is Null".
                    result = strOperand + " Is Null";
                    break;
                default:
                    // A value outside the declared members, such as a cast integer, ends up here
                    // and throws.
                    throw new ApplicationException("UnaryOperatorType " +
                        this.OperatorType + "is not parsed.");
            }
            return result;
        }
    }
}
