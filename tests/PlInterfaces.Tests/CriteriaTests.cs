using Quest.Compare.Schema.Common.PlInterfaces;
using Xunit;

namespace PlInterfaces.Tests
{
    public class CriteriaTests
    {
        [Fact]
        public void UnaryOperatorWritesItsOperand()
        {
            Assert.Equal("NOT [Prop]", new UnaryOperator(UnaryOperatorType.Not, "Prop").ToString());
            Assert.Equal("NOT Upper([Prop])", new UnaryOperator(UnaryOperatorType.Not,
                new FunctionOperator(FunctionOperatorType.Upper, new OperandProperty("Prop"))).ToString());
            Assert.Equal("f([Prop], [5])",
                new FunctionOperator("f", new OperandProperty("Prop"), new OperandValue(5)).ToString());
        }
    }
}
