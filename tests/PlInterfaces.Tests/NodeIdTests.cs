/*
 * Unit tests fix the behaviour of NodeId. They cover building dotted paths from name/type pairs,
 * version suffixes, joining ids with +, renaming and equality with hashing. They also cover sort
 * order, argument checks and a DataContractSerializer round trip. Every id is built through
 * NodeId.Create and checked through its string form and navigation members.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Quest.Compare.Schema.Common.PlInterfaces;
using Xunit;

namespace PlInterfaces.Tests
{
    public class NodeIdTests
    {
        [Fact]
        public void CreateOverParentsBuildsAPath()
        {
            // Each name/type pair nests under the one before it, so the column's Owner is the
            // table and its SchemaName is the schema.
            NodeId column = NodeId.Create("S", SQLObject.Schema, "T", SQLObject.Table, "C", SQLObject.Column);
            Assert.Equal("S.T.C", column.ToString());
            Assert.Equal("C", column.Name);
            Assert.Equal("T", column.Owner);
            Assert.Equal("S", column.SchemaName);
            Assert.Equal("S.T", column.GetParent(SQLObject.Table).ToString());
            // GetParent yields null when no ancestor of the requested type exists on the path.
            Assert.Null(column.GetParent(SQLObject.View));

            // The database level leaves no trace in the result: the id prints as just "S" and has
            // no Parent.
            NodeId schema = NodeId.Create("DB", SQLObject.Database, "S", SQLObject.Schema);
            Assert.Equal("S", schema.ToString());
            Assert.Null(schema.Parent);
        }

        [Fact]
        public void VersionedIdAnswersForTheObjectItVersions()
        {
            // The version is printed after a colon and stays with the object, so Current and
            // GetRenamed both keep ":v1".
            NodeId id = NodeId.Create(NodeId.Create("S", SQLObject.Schema), "P", SQLObject.Package, "v1");
            Assert.Equal("S.P:v1", id.ToString());
            Assert.Equal("P", id.Name);
            Assert.Equal(SQLObject.Package, id.Type);
            Assert.Equal("v1", id.Version);
            Assert.Equal("S", id.Parent.ToString());
            Assert.Equal("S", id.SchemaName);
            Assert.Equal("P:v1", id.Current.ToString());
            Assert.Equal("S.Q:v1", id.GetRenamed("Q").ToString());
        }

        [Fact]
        public void PlusRenameAndCurrent()
        {
            NodeId schema = NodeId.Create("S", SQLObject.Schema);
            // Adding a schema-less table/column id to a schema prefixes the whole path, giving the
            // same result as a three-level Create.
            NodeId column = schema + NodeId.Create("T", SQLObject.Table, "C", SQLObject.Column);
            Assert.Equal("S.T.C", column.ToString());
            // Adding null gives back the same instance, not a copy.
            Assert.Same(schema, schema + null);

            NodeId renamed = column.GetRenamed("D");
            Assert.Equal("S.T.D", renamed.ToString());
            Assert.Equal(SQLObject.Column, renamed.Type);

            // Current is the last segment alone, with no parent, while a one-segment id returns
            // itself.
            Assert.Equal("C", column.Current.ToString());
            Assert.Null(column.Current.Parent);
            Assert.Same(schema, schema.Current);
        }

        [Fact]
        public void EqualityFollowsPathNameAndType()
        {
            NodeId a = NodeId.Create("S", SQLObject.Schema, "T", SQLObject.Table);
            NodeId b = NodeId.Create("S", SQLObject.Schema, "T", SQLObject.Table);
            // Two separately built ids compare equal by value, and their hash codes agree too.
            Assert.True(a == b);
            Assert.True(a.Equals((object)b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            // A different parent name or a different type each breaks equality.
            Assert.True(a != NodeId.Create("X", SQLObject.Schema, "T", SQLObject.Table));
            Assert.True(a != NodeId.Create("S", SQLObject.Schema, "T", SQLObject.View));
            Assert.True(a != null);
            // The operators accept null on either side without throwing.
            Assert.True((NodeId)null == null);
        }

        [Fact]
        public void SortByTypeThenMQFlagThenNameAndParentsFirst()
        {
            NodeId schema = NodeId.Create("S", SQLObject.Schema);
            NodeId table = NodeId.Create(schema, "A", SQLObject.Table);
            NodeId column = NodeId.Create(table, "C", SQLObject.Column);
            NodeId mqTable = NodeId.Create(schema, "A", SQLObject.Table);
            mqTable.IsMQTable = true;
            NodeId tableB = NodeId.Create(schema, "B", SQLObject.Table);
            NodeId view = NodeId.Create(schema, "A", SQLObject.View);

            // The expected order puts the schema first, then table A with its column right after
            // it, then table B. The MQ-flagged table A comes after both plain tables even though
            // it shares A's name, and the view comes last.
            var ids = new List<NodeId> { view, tableB, mqTable, column, table, schema };
            ids.Sort();
            // NodeId enumerates its own path, so xunit's Assert.Equal would recurse into it.
            Assert.True(new[] { schema, table, column, tableB, mqTable, view }.SequenceEqual(ids, ReferenceEqualityComparer.Instance));
        }

        [Fact]
        public void CreateRejectsANullNameAndAVersionWithoutVersion()
        {
            // A null name is rejected, and a Version-type id cannot be built without a version.
            Assert.Throws<ArgumentException>(() => NodeId.Create(null, SQLObject.Table));
            Assert.Throws<ArgumentException>(() => NodeId.Create("v1", SQLObject.Version));
        }

        [Fact]
        public void DataContractRoundTripGivesAnEqualId()
        {
            NodeId id = NodeId.Create(NodeId.Create("S", SQLObject.Schema, "P", SQLObject.Package), "C", SQLObject.Column, "v1");
            var serializer = new DataContractSerializer(typeof(NodeId));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, id);
            // The stream is rewound so that ReadObject starts at the written data rather than at
            // its end.
            stream.Position = 0;
            var back = (NodeId)serializer.ReadObject(stream);
            Assert.True(id.Equals(back));
            Assert.Equal("S.P.C:v1", back.ToString());
        }
    }
}
