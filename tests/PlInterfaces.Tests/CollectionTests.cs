/*
 * Tests NodeCollection lookup and replacement, PairCollection status aggregation and caching, and
 * the compare status of two nodes. Each uses Moq mocks that answer only the members the test
 * reads. Every mocked node and pair gets an id under the one Schema, and ids built separately in a
 * test can match them only through NodeId value equality.
 */
using System;
using System.Linq;
using Moq;
using Quest.Compare.Schema.Common.PlInterfaces;
using Xunit;

namespace PlInterfaces.Tests
{
    public class CollectionTests
    {
        private static readonly NodeId Schema = NodeId.Create("S", SQLObject.Schema);

        private static ICNSNode Node(string name, SQLObject type)
        {
            var node = new Mock<ICNSNode>();
            // Returns gives back this one NodeId on every read of RealFullID; the lookups below
            // use freshly built ids, so they rely on NodeId comparing by value.
            node.Setup(n => n.RealFullID).Returns(NodeId.Create(Schema, name, type));
            node.Setup(n => n.ItemType).Returns(type);
            return node.Object;
        }

        private static ICNSPair Pair(string name, CompareStatus status)
        {
            var pair = new Mock<ICNSPair>();
            // Every pair is typed as a table; only its name and its status differ.
            pair.Setup(p => p.FullID).Returns(NodeId.Create(Schema, name, SQLObject.Table));
            pair.Setup(p => p.GetCompareStatus()).Returns(status);
            return pair.Object;
        }

        [Fact]
        public void NodeCollectionFindsByIdNameAndType()
        {
            ICNSNode table = Node("T", SQLObject.Table);
            ICNSNode view = Node("V", SQLObject.View);
            var col = new NodeCollection { table, view };
            NodeId id = NodeId.Create(Schema, "T", SQLObject.Table);
            Assert.Same(table, col[id]);
            Assert.Same(table, col.Find(id));
            // The string indexer finds a node by object name alone, and an unknown name gives null
            // rather than throwing.
            Assert.Same(view, col["V"]);
            Assert.Null(col["X"]);
            Assert.Equal(new[] { view }, col.GetItems(SQLObject.View));
        }

        [Fact]
        public void AddWithChangeIfExistReplacesTheNodeEverywhere()
        {
            ICNSNode oldNode = Node("T", SQLObject.Table);
            ICNSNode newNode = Node("T", SQLObject.Table);
            ICNSNode view = Node("V", SQLObject.View);
            var col = new NodeCollection { oldNode, view };
            // Passing true replaces the node with the same id. The checks that follow show the new
            // node in the id lookup, the name lookup and the type list, and in the old node's
            // place ahead of the view.
            col.Add(newNode, true);
            Assert.Same(newNode, col[newNode.RealFullID]);
            Assert.Equal(new[] { newNode, view }, col);
            Assert.Same(newNode, col["T"]);
            Assert.Equal(new[] { newNode }, col.GetItems(SQLObject.Table));

            col.Add(Node("U", SQLObject.Table), true);
            Assert.Equal(3, col.Count);
            // U already went in once with true, giving a count of 3; adding an existing id again
            // with false throws ArgumentException.
            Assert.Throws<ArgumentException>(() => col.Add(Node("U", SQLObject.Table), false));
        }

        [Fact]
        public void MissingKeyIsNotFound()
        {
            NodeId id = NodeId.Create(Schema, "T", SQLObject.Table);
            var col = new NodeCollection();
            Assert.False(col.ContainsKey(id));
            // Find gives null for a missing id, whether the collection is empty or holds other
            // ids.
            Assert.Null(col.Find(id));
            col.Add(Node("V", SQLObject.View));
            Assert.False(col.ContainsKey(id));
            Assert.Null(col.Find(id));
            Assert.True(col.ContainsKey(NodeId.Create(Schema, "V", SQLObject.View)));
        }

        /// <summary>
        /// The rows trace the aggregation: Equal with X gives X, SourceOnly with TargetOnly in
        /// either order gives NonEqual, and NonEqual with SourceOnly stays NonEqual.
        /// </summary>
        [Theory]
        [InlineData(CompareStatus.Equal, CompareStatus.Equal, CompareStatus.Equal)]
        [InlineData(CompareStatus.Equal, CompareStatus.SourceOnly, CompareStatus.SourceOnly)]
        [InlineData(CompareStatus.TargetOnly, CompareStatus.Equal, CompareStatus.TargetOnly)]
        [InlineData(CompareStatus.SourceOnly, CompareStatus.TargetOnly, CompareStatus.NonEqual)]
        [InlineData(CompareStatus.TargetOnly, CompareStatus.SourceOnly, CompareStatus.NonEqual)]
        [InlineData(CompareStatus.NonEqual, CompareStatus.SourceOnly, CompareStatus.NonEqual)]
        public void PairCollectionAggregatesThePairs(CompareStatus first, CompareStatus second, CompareStatus expected)
        {
            var col = new PairCollection(SQLObject.Table) { Pair("A", first), Pair("B", second) };
            Assert.Equal(expected, col.GetCompareStatus());
        }

        [Fact]
        public void PairCollectionKeepsItsStatusUntilSet()
        {
            var col = new PairCollection(SQLObject.Table);
            // A new collection reports Equal, and adding a SourceOnly pair leaves that unchanged;
            // only after SetCompareStatus(None) does it report the value computed from its pairs,
            // here SourceOnly.
            Assert.Equal(CompareStatus.Equal, col.GetCompareStatus());
            col.Add(Pair("A", CompareStatus.SourceOnly));
            Assert.Equal(CompareStatus.Equal, col.GetCompareStatus());
            col.SetCompareStatus(CompareStatus.None);
            Assert.Equal(CompareStatus.SourceOnly, col.GetCompareStatus());
        }

        [Fact]
        public void CompareStatusOfTwoNodes()
        {
            var first = new Mock<ICNSNode>().Object;
            var second = new Mock<ICNSNode>();
            // The call works on a null receiver, so GetCompareStatus is an extension method. A
            // missing first node gives TargetOnly, and a missing second node gives SourceOnly.
            Assert.Equal(CompareStatus.TargetOnly, ((ICNSNode)null).GetCompareStatus(second.Object));
            Assert.Equal(CompareStatus.SourceOnly, first.GetCompareStatus(null));
            // With both nodes present, the answer comes from whether the second node needs
            // altering to the first: true gives NonEqual and false gives Equal.
            second.Setup(n => n.NeedAlterTo(first)).Returns(true);
            Assert.Equal(CompareStatus.NonEqual, first.GetCompareStatus(second.Object));
            second.Setup(n => n.NeedAlterTo(first)).Returns(false);
            Assert.Equal(CompareStatus.Equal, first.GetCompareStatus(second.Object));
        }
    }
}
