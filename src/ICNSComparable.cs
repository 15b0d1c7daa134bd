/*
 * Tests equality against any object, with optional comparison settings.
 */
using System;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSComparable
	{
		Boolean IsEquals(object oTarget, ICNSPLSettings plSettings = null);
	}
}
