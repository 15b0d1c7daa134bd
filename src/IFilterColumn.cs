/*
 * Describes one column a filter can be built on: its field name and caption, its .NET type, an
 * image, a fixed set of item strings and a default value. IsValidClause tells which clause kinds
 * the column accepts.
 */
using System;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface IFilterColumn
    {
        /// <summary>
        /// Gets filter clause type.
        /// </summary>
        FilterColumnClauseType ClauseClass
        {
            // ClauseClass gives one clause class for the whole column, while IsValidClause tests a
            // single FilterClauseType against it.
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        ///  User-friendly column caption.
        /// </summary>
        string ColumnCaption
        {
            get;
        }
        //--------------------------------------------------------------
        Type ColumnType
        {
            // ColumnType is a System.Type, so values can be checked or converted against it, and
            // Default is typed object so that it can match any such type.
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Column name.
        /// </summary>
        string FieldName
        {
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Extra information about column filter.
        /// </summary>
        System.Drawing.Image Image
        {
            get;
        }
        //--------------------------------------------------------------
        string[] ColumnItems
        {
            get;
        }
        //--------------------------------------------------------------
        bool IsValidClause(FilterClauseType clause);
        //--------------------------------------------------------------
        object Default
        {
            get;
        }
    }
}
