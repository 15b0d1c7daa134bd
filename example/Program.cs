/*
 * Runs the library end to end: builds object ids under one schema and prints them sorted, writes a
 * ConnectionOptions to XML and reads it back into a fresh instance, then combines two criteria
 * with And and prints each operand of the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Quest.Compare.Schema.Common.PlInterfaces;

// Uses the library as a caller would: object ids, a saved connection and a criteria tree.
internal static class Program
{
    private static void Main()
    {
        NodeId schema = NodeId.Create("HR", SQLObject.Schema);
        var ids = new List<NodeId>
        {
            NodeId.Create(schema, "PAYROLL", SQLObject.Package, "v2"),
            NodeId.Create(schema, "EMPLOYEES", SQLObject.Table) + NodeId.Create("SALARY", SQLObject.Column),
            NodeId.Create(schema, "EMPLOYEES", SQLObject.Table),
            schema
        };
        // The printed order comes from NodeId's own comparison, not from the order of the list
        // above.
        ids.Sort();
        foreach (NodeId id in ids)
            Console.WriteLine("{0,-8} {1}", id.Type, id);

        var options = new ConnectionOptions { DataSource = "dbhost", CurrentDB = "SALES", CurrentSchema = "HR", Login = "reader" };
        var text = new StringWriter();
        using (var writer = new XmlTextWriter(text))
        {
            // ToXML writes inside an element the caller opens and closes; FromXML is later handed
            // that same element as DocumentElement.
            writer.WriteStartElement("Connection");
            options.ToXML(writer);
            writer.WriteEndElement();
        }
        var doc = new XmlDocument();
        doc.LoadXml(text.ToString());
        var loaded = new ConnectionOptions();
        loaded.FromXML(doc.DocumentElement);
        Console.WriteLine("Connection: " + loaded.GetFullDef(" / "));

        CriteriaOperator criteria = GroupOperator.Combine(GroupOperatorType.And,
            new UnaryOperator(UnaryOperatorType.IsNull, "ManagerId"),
            new UnaryOperator(UnaryOperatorType.Not, new FunctionOperator(FunctionOperatorType.Upper, new OperandProperty("Name"))));
        // The cast holds because Combine with two non-null operands returns a group, as the tests
        // also expect.
        foreach (CriteriaOperator op in ((GroupOperator)criteria).Operands)
            Console.WriteLine("Criteria: " + op);
    }
}
