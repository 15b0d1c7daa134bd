/*
 * Describes a SQL object type: its names, code, database, node classes and sort order.
 */
using System;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSObjType : IComparable
	{
		String Name { get; }
		String CollectionName { get; }
		SQLObject TypeCode { get; }
		Type SingleNodeType { get; }
		Type PairNodeType { get; }
		DBInd DBType { get; }
	}
}
