/*
 * Checks, as a Boolean, whether a node id matches a database type.
 */
using System;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSFullIDTypeComparable
	{
		Boolean CompareType(DBInd indDBType, NodeId iFullID);
	}
}
