/*
 * An attribute allowed on any target that lists the database kinds a member applies to.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    using System;

    [AttributeUsage(AttributeTargets.All)]
    public class UsedInAttribute : Attribute
    {
        private readonly DBInd[] m_arUsedIn;
        ///<summary>
        ///  Used In
        ///</summary>
        public DBInd[] UsedIn { get { return m_arUsedIn; } }

        public UsedInAttribute(params DBInd[] arIndDB)
        {
            // Stores the params array as given, which is an empty array when no arguments are
            // passed.
            m_arUsedIn = arIndDB;
        }
    }
}
