using System;
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// This operator takes one operand as an input, transforms it according to the
    /// unary operator type, and uses the result in further operations.
    /// <pre><para>Both SQL and Client evaluation modes are supported</para></pre>
    /// Example: CriteriaOperator op = new UnaryOperator(UnaryOperatorType.IsNull, new OperandProperty("Prop"));
    /// </summary>
    public class UnaryOperator : CriteriaOperator
    {
        /// <summary>
        /// Builds the operator from a type and an operand. The operand is not checked here, and
        /// ToString shows a null operand as "[]".
        /// </summary>
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            OperatorType = operatorType;
            Operand = operand;
        }

        /// <summary>
        /// The parameterless form starts as BitwiseNot with no operand. This gives a usable value
        /// before the properties are set, for example during deserialization.
        /// </summary>
        public UnaryOperator()
        {
            OperatorType = UnaryOperatorType.BitwiseNot;
            Operand = null;
        }

        public UnaryOperatorType OperatorType
        {
            get;
            set;
        }

        public CriteriaOperator Operand
        {
            get;
            set;
        }

        /// <summary>
        /// Two unary operators are equal when their types match and their operands are equal. Two
        /// null operands also count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A reference match returns early, before the type test and the operand comparison.
            if (this == obj)
                return true;
            
            UnaryOperator other = obj as UnaryOperator;
            
            // Anything that is not a UnaryOperator, including null, is never equal to this one.
            if (other == null || OperatorType != other.OperatorType)
                return false;

            // A null operand cannot call Equals, so null is compared on its own. It matches only
            // another null.
            if (Operand == null)
                return (other.Operand == null);

            return Operand.Equals(other.Operand);
        }
        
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
