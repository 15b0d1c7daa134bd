/*
 * Schema-qualified name with a context; it can be cloned and compared through IsEquals.
 */
using System;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSFullName : ICloneable, ICNSComparable
	{
		String Schema { get; set; }

		String Name { get; set; }

		String NameContext { get; set; }
	}
}
