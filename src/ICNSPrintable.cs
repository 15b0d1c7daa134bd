/*
 * Renders an object as text in a chosen quoting style.
 */
using System;
namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSPrintable
	{
		String Print(QuotingTypeInd indQuoting);
	}
}
