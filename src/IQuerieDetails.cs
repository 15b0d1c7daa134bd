/*
 * Describes one named query entry by its version string, an active flag, the SQLObject types it
 * covers and one SQLObject level. Only Active can be changed through the interface.
 */
using System.Collections.Generic;


namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface IQuerieDetails
    {
        string VersionObject
        {
            get;
        }
        //--------------------------------------------------------------
        bool Active
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        string Name
        {
            get;
        }
        //--------------------------------------------------------------
        List<SQLObject> Objects
        {
            // Objects is a getter-only List, yet callers can still add or remove types in the list
            // it returns.
            get;
        }
        //--------------------------------------------------------------
        SQLObject Level
        {
            get;
        }
        //--------------------------------------------------------------
    }
}
//------------------------------------------------------------------
