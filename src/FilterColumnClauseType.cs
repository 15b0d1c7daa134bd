/*
 * Declares an enum that sorts filter columns into four clause kinds.
 */
using System;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    #region enums

    public enum FilterColumnClauseType
    {
        Generic,
        String,
        Lookup,
        Blob
    }

    #endregion
}
