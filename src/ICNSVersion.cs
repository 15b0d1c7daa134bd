/*
 * Describes a version held as text in Value, with Major, Minor and BuildNumber integers, and
 * compares it with another version or a string.
 */
using System;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ICNSVersion : ICloneable
    {
        string Value
        {
            get;
            set;
        }
        int Major
        {
            get;
        }
        int Minor
        {
            get;
        }
        int BuildNumber
        {
            get;
        }
        int CompareTo(ICNSVersion version);
        int CompareTo(string version);
        /// <summary>
        /// The new modifier hides ICloneable.Clone, so callers get a typed copy without a cast.
        /// </summary>
        new ICNSVersion Clone();
    }
}
