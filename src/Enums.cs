/*
 * Declares enums used across the code: action and impact indicators, operator kinds for the
 * criteria tree, constraint and filter kinds, database engines, and data types tagged with the
 * engines that use them. DBInd and ChangeState are bit flags meant to be combined; the others,
 * including those with power-of-two values, carry no Flags attribute. FunctionOperatorType and
 * GroupOperatorType feed the operator classes: Custom changes how a function's operands are laid
 * out, and And is the default group type.
 */
using System;
using System.Xml.Serialization;
using Quest.Compare.General.SysInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// Values are distinct powers of two but carry no Flags attribute, and no member is 0, so
    /// default(ActionImpactInd) is an unnamed value.
    /// </summary>
    [Serializable]
    public enum ActionImpactInd
    {
        NotSet = 1,
        NoImpact = 2,
        Restrict = 4,
        Cascade = 8,
        Inoperative = 16,
        Invalidated = 32,
        AutoRevalidate = 64
    }

    /// <summary>
    /// Power-of-two values with no Flags attribute; 0 has no name here either.
    /// </summary>
    [Serializable]
    public enum ActionInd
    {
        Drop = 1,
        Add = 2,
        Alter = 4,
    }

    public enum Aggregate
    {
        Exists,
        Count,
        Max,
        Min,
        Avg,
        Sum
    }

    public enum BinaryOperatorType
    {
        Equal,
        NotEqual,
        Greater,
        Less,
        LessOrEqual,
        GreaterOrEqual,
        BitwiseAnd,
        BitwiseOr,
        BitwiseXor,
        Divide,
        Modulo,
        Multiply,
        Plus,
        Minus
    }
    public enum CheckStatus { None, Checked }
    /// <summary>
    /// CompareStatus starts at None, so an unset result reads as None rather than Equal.
    /// </summary>
    public enum CompareStatus { None, Equal, NonEqual, SourceOnly, TargetOnly }

    public enum ConstraintTypeInd
    {
        KeyPrimary,
        KeyUnique,
        KeyForeign,
        Check,
        Default
    }

    /// <summary>
    /// Bit flags that combine with |; for example MSSQL | Oracle is 3, and Unknown is 0, the empty
    /// set.
    /// </summary>
    [Flags]
    public enum DBInd
    {
        Unknown = 0,
        MSSQL = 1,
        Oracle = 2,
        MySQL = 4,
        DB2_UDB = 8,
        DB2_ZOS = 16
    }

    /// <summary>
    /// Each member carries UsedIn with the engines listed for it, and Object is -1 so that the
    /// default value 0 is None. Rowid (34, Oracle) and RowID (53, DB2_ZOS) differ only in letter
    /// case and are separate members.
    /// </summary>
    [Serializable]
    public enum DataTypeInd
    {
        [UsedIn(DBInd.Oracle)]
        Object = -1,
        None = 0,
        [UsedIn(DBInd.DB2_UDB)]
        Structured = 1,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        User_defined = 2,
        [UsedIn(DBInd.DB2_UDB)]
        Array = 3,
        [UsedIn(DBInd.DB2_UDB)]
        Row = 4,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Smallint = 5,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Integer = 6,
        [UsedIn(DBInd.DB2_UDB)]
        Bigint = 7,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Decimal = 8,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Real = 9,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Double = 10,
        [UsedIn(DBInd.DB2_ZOS, DBInd.DB2_UDB, DBInd.Oracle)]
        Float = 11,
        [UsedIn(DBInd.DB2_UDB)]
        Natural = 12,
        [UsedIn(DBInd.Oracle, DBInd.DB2_UDB)]
        Number = 13,
        [UsedIn(DBInd.DB2_UDB)]
        Numeric = 14,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Decfloat = 15,
        [UsedIn(DBInd.DB2_ZOS)]
        CHAR__FOR_BIT_DATA = 16,
        [UsedIn(DBInd.DB2_UDB)]
        Binary_Integer = 17,
        [UsedIn(DBInd.DB2_UDB)]
        PLS_Integer = 18,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Boolean = 19,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Character = 20,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Varchar = 21,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Long_varchar = 22,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Xml = 23,
        [UsedIn(DBInd.DB2_UDB)]
        Character_Varying = 24,
        [UsedIn(DBInd.Oracle)]
        Char = 25,
        [UsedIn(DBInd.Oracle, DBInd.DB2_UDB)]
        Nchar = 26,
        [UsedIn(DBInd.DB2_UDB)]
        Nvarchar = 27,
        [UsedIn(DBInd.Oracle, DBInd.DB2_UDB)]
        Varchar2 = 28,
        [UsedIn(DBInd.Oracle, DBInd.DB2_UDB)]
        Nvarchar2 = 29,
        [UsedIn(DBInd.Oracle, DBInd.DB2_UDB)]
        Long = 30,
        [UsedIn(DBInd.Oracle)]
        Mlslabel = 31,
        [UsedIn(DBInd.Oracle, DBInd.DB2_UDB)]
        Nclob = 32,
        [UsedIn(DBInd.Oracle)]
        Bfile = 33,
        [UsedIn(DBInd.Oracle)]
        Rowid = 34,
        [UsedIn(DBInd.Oracle)]
        Urowid = 35,
        [UsedIn(DBInd.Oracle)]
        Binary_double = 36,
        [UsedIn(DBInd.Oracle)]
        Binary_float = 37,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS, DBInd.Oracle)]
        Blob = 38,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS, DBInd.Oracle)]
        Clob = 39,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        DBClob = 40,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS, DBInd.Oracle)]
        Date = 41,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Time = 42,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Timestamp = 43,
        [UsedIn(DBInd.Oracle, DBInd.DB2_ZOS)]
        Timestamp__With__Time__Zone = 44,
        [UsedIn(DBInd.Oracle)]
        Timestamp__With__Local__Time__Zone = 45,
        [UsedIn(DBInd.Oracle)]
        Interval__Year__To__Month = 46,
        [UsedIn(DBInd.Oracle)]
        Interval__Day__To__Second = 47,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Graphic = 48,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Vargraphic = 49,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Long_vargraphic = 50,
        [UsedIn(DBInd.DB2_UDB)]
        Datalink = 51,
        [UsedIn(DBInd.DB2_UDB)]
        Reference = 52,
        [UsedIn(DBInd.DB2_ZOS)]
        RowID = 53,
        [UsedIn(DBInd.DB2_UDB)]
        Cursor = 54,
        [UsedIn(DBInd.DB2_UDB)]
        DB2SecurityLabel = 55,
        [UsedIn(DBInd.DB2_UDB)]
        Anchored = 56,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Binary = 57,
        [UsedIn(DBInd.DB2_UDB, DBInd.DB2_ZOS)]
        Varbinary = 58,
        [UsedIn(DBInd.Oracle, DBInd.DB2_UDB)]
        Raw = 59,
        [UsedIn(DBInd.Oracle, DBInd.DB2_UDB)]
        Long__raw = 60,
    }

    public enum FilterClauseType
    {
        Equals,
        DoesNotEqual,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual,
        Between,
        NotBetween,
        Contains,
        DoesNotContain,
        BeginsWith,
        EndsWith,
        Like,
        NotLike,
        IsNull,
        IsNotNull,
        AnyOf,
        NoneOf
    }

    /// <summary>
    /// Custom (8) makes FunctionOperator keep the function name as its first operand, and None is
    /// the type the default constructor uses.
    /// </summary>
    public enum FunctionOperatorType
    {
        None = 0,
        Trim = 1,
        Len = 2,
        Substring = 3,
        Iif = 4,
        IsNull = 5,
        Upper = 6,
        Lower = 7,
        Custom = 8
    }

    /// <summary>
    /// And is 0, so an unset GroupOperatorType field is And, which matches the GroupOperator
    /// default constructor.
    /// </summary>
    public enum GroupOperatorType
    {
        And = 0,
        Or = 1,
    }

    /// <summary>
    /// Flags that combine: UIChanges | NeedsRefresh is 3, and NoChanges is 0.
    /// </summary>
    [Flags]
    public enum ChangeState
    {
        NoChanges = 0,
        UIChanges = 1 << 0,
        NeedsRefresh = 1 << 1
    }
}
