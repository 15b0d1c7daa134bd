/*
 * Tests the criteria operators: their text, GroupOperator.Combine, equality, deep cloning,
 * validity, visitor dispatch and an XmlSerializer round trip. A, B and C are shared property
 * operands. The tests that change a tree change only a clone or a newly built operator, so the
 * shared operands stay as built.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Moq;
using Quest.Compare.Schema.Common.PlInterfaces;
using Xunit;

namespace PlInterfaces.Tests
{
    public class CriteriaTests
    {
        private static readonly CriteriaOperator A = new OperandProperty("A");
        private static readonly CriteriaOperator B = new OperandProperty("B");
        private static readonly CriteriaOperator C = new OperandProperty("C");

        [Fact]
        public void UnaryOperatorWritesItsOperand()
        {
            // A bare string becomes a property operand written in brackets, and a nested
            // function's text is written inside the unary text.
            Assert.Equal("NOT [Prop]", new UnaryOperator(UnaryOperatorType.Not, "Prop").ToString());
            Assert.Equal("NOT Upper([Prop])", new UnaryOperator(UnaryOperatorType.Not,
                new FunctionOperator(FunctionOperatorType.Upper, new OperandProperty("Prop"))).ToString());
            // Custom function text is the name followed by every operand in brackets, constant
            // values included.
            Assert.Equal("f([Prop], [5])",
                new FunctionOperator("f", new OperandProperty("Prop"), new OperandValue(5)).ToString());
        }

        [Theory]
        [InlineData(UnaryOperatorType.BitwiseNot, "![A]")]
        [InlineData(UnaryOperatorType.Plus, "+[A]")]
        [InlineData(UnaryOperatorType.Minus, "-[A]")]
        [InlineData(UnaryOperatorType.Not, "NOT [A]")]
        [InlineData(UnaryOperatorType.IsNull, "[A] Is Null")]
        public void UnaryOperatorTextForEachType(UnaryOperatorType type, string expected)
        {
            Assert.Equal(expected, new UnaryOperator(type, A).ToString());
        }

        [Fact]
        public void UnaryOperatorTextThrowsForAnUndeclaredType()
        {
            // A type value with no declared name makes ToString throw ApplicationException.
            Assert.Throws<ApplicationException>(() => new UnaryOperator((UnaryOperatorType)99, A).ToString());
        }

        [Fact]
        public void CombineJoinsFlattensAndNests()
        {
            // Null operands are dropped: when none are left the result is null, and a single one
            // left is returned itself, not wrapped in a group.
            Assert.Null(GroupOperator.Combine(GroupOperatorType.And, null, null));
            Assert.Null(GroupOperator.Combine(GroupOperatorType.And, (CriteriaOperator[])null));
            Assert.Same(A, GroupOperator.Combine(GroupOperatorType.And, null, A, null));

            var and = new GroupOperator(GroupOperatorType.And, A, B);
            // An And group combined under And is flattened into one three-operand group built
            // fresh, since the original still has two operands afterwards.
            Assert.Equal(new GroupOperator(GroupOperatorType.And, A, B, C), GroupOperator.Combine(GroupOperatorType.And, and, C));
            Assert.Equal(2, and.Operands.Count);

            var or = new GroupOperator(GroupOperatorType.Or, A, B);
            // An Or group under And is nested as a single operand and left unchanged.
            Assert.Equal(new GroupOperator(GroupOperatorType.And, C, or), GroupOperator.Combine(GroupOperatorType.And, C, or));
            Assert.Equal(2, or.Operands.Count);
        }

        [Fact]
        public void GroupEqualityIsOrderSensitive()
        {
            // Equality compares the operands in order, and the group type as well.
            Assert.Equal(new GroupOperator(A, B), new GroupOperator(A, B));
            Assert.NotEqual(new GroupOperator(A, B), new GroupOperator(B, A));
            Assert.NotEqual(new GroupOperator(GroupOperatorType.And, A, B), new GroupOperator(GroupOperatorType.Or, A, B));
        }

        [Fact]
        public void CloneIsDeep()
        {
            var unary = new UnaryOperator(UnaryOperatorType.Not, "A");
            var function = new FunctionOperator("f", B);
            var group = new GroupOperator(unary, function);
            GroupOperator copy = group.Clone();
            Assert.Equal(group, copy);
            // The copied custom function has two operands: its name value and B.
            Assert.Equal(2, ((FunctionOperator)copy.Operands[1]).Operands.Count);

            ((UnaryOperator)copy.Operands[0]).Operand = C;
            Assert.Equal(A, unary.Operand);
            Assert.NotEqual(group, copy);
        }

        [Fact]
        public void AMissingOperandIsInvalid()
        {
            // A well-formed tree is valid; each line after it leaves out one required operand at
            // some depth and expects false.
            Assert.True(new GroupOperator(new UnaryOperator(UnaryOperatorType.Not, A), new BinaryOperator(A, B, BinaryOperatorType.Less)).IsValid);
            Assert.False(new UnaryOperator().IsValid);
            Assert.False(new GroupOperator(A, new UnaryOperator()).IsValid);
            Assert.False(new FunctionOperator(FunctionOperatorType.Upper, new UnaryOperator()).IsValid);
            Assert.False(new BinaryOperator(A, null, BinaryOperatorType.Equal).IsValid);
            Assert.False(new BetweenOperator(A, B, null).IsValid);
            Assert.False(new InOperator(null, new[] { B }).IsValid);
            // An InOperator also checks each listed operand, not only the left one.
            Assert.False(new InOperator(A, new[] { new UnaryOperator() }).IsValid);
        }

        [Fact]
        public void CustomFunctionKeepsItsNameFirst()
        {
            var function = new FunctionOperator("f", A, B);
            Assert.Equal(FunctionOperatorType.Custom, function.OperatorType);
            Assert.Equal(new object[] { new OperandValue("f"), A, B }, function.Operands.ToArray());
        }

        [Fact]
        public void AcceptReachesTheVisitOfItsType()
        {
            // The mock is an IClientCriteriaVisitor because OperandProperty and AggregateOperand
            // cast the visitor to that type.
            var visitor = new Mock<IClientCriteriaVisitor>();
            visitor.Setup(v => v.Visit(It.IsAny<GroupOperator>())).Returns("group");
            visitor.Setup(v => v.Visit(It.IsAny<UnaryOperator>())).Returns("unary");
            visitor.Setup(v => v.Visit(It.IsAny<FunctionOperator>())).Returns("function");
            visitor.Setup(v => v.Visit(It.IsAny<BinaryOperator>())).Returns("binary");
            visitor.Setup(v => v.Visit(It.IsAny<BetweenOperator>())).Returns("between");
            visitor.Setup(v => v.Visit(It.IsAny<InOperator>())).Returns("in");
            visitor.Setup(v => v.Visit(It.IsAny<OperandValue>())).Returns("value");
            visitor.Setup(v => v.Visit(It.IsAny<OperandProperty>())).Returns("property");
            visitor.Setup(v => v.Visit(It.IsAny<AggregateOperand>())).Returns("aggregate");
            CriteriaOperator[] nodes = { new GroupOperator(), new UnaryOperator(), new FunctionOperator(), new BinaryOperator(),
                new BetweenOperator(), new InOperator(), new OperandValue(), new OperandProperty(), new AggregateOperand() };
            // Each empty node must reach the Visit overload of its own type, which the returned
            // string shows.
            Assert.Equal(new object[] { "group", "unary", "function", "binary", "between", "in", "value", "property", "aggregate" },
                Array.ConvertAll(nodes, n => n.Accept(visitor.Object)));
        }

        [Fact]
        public void XmlRoundTripGivesAnEqualTree()
        {
            CriteriaOperator tree = new GroupOperator(GroupOperatorType.Or,
                new UnaryOperator(UnaryOperatorType.IsNull, "A"),
                new FunctionOperator("f", B, new OperandValue(5)),
                new BinaryOperator(C, new OperandValue("x"), BinaryOperatorType.Greater),
                new BetweenOperator(A, new OperandValue(1.5), new OperandValue(3)),
                new InOperator(B, new[] { new OperandValue(1), new OperandValue(2) }),
                new AggregateOperand(new OperandProperty("Items"), C, Aggregate.Sum, new GroupOperator(GroupOperatorType.And, A, B)));
            // Serializing as the base type works because each node type is listed by XmlInclude on
            // CriteriaOperator. The values 5, 1.5 and 3 must come back with their types for the
            // equality check to pass.
            var serializer = new XmlSerializer(typeof(CriteriaOperator));
            var text = new StringWriter();
            serializer.Serialize(text, tree);
            Assert.Equal(tree, serializer.Deserialize(new StringReader(text.ToString())));
        }
    }
}
