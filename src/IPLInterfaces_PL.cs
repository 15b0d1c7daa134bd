/*
 * Extension helpers over SQLObject: a membership test against a list of arguments, plus
 * per-database checks on whether a type can sit inside a module or carry a version.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public static class PLEnumeratorFunctions
    {
        /// <summary>
        /// Scans the arguments in order and stops at the first match; with no arguments it returns
        /// false.
        /// </summary>
        public static bool In(this SQLObject sqlObject, params SQLObject[] args)
        {
            foreach (SQLObject type in args)
            {
                if (sqlObject == type)
                    return true;
            }
            return false;
        }
    }

    public static class PlEnumeratorsExtensions
    {
        /// <summary>
        /// Only DB2_UDB permits module members, so every type returns false for any other database
        /// kind.
        /// </summary>
        public static bool CanBeInsideModule(this SQLObject type, DBInd dbType)
        {
            if (dbType == DBInd.DB2_UDB)
            {
                switch(type)
                {
                    case SQLObject.Variable:
                    case SQLObject.Procedure:
                    case SQLObject.Function:
                    case SQLObject.Datatype:
                    case SQLObject.ArrayDataType:
                    case SQLObject.CursorType:
                    case SQLObject.RowType:
                        return true;
                    default:
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// A Package can carry a version on DB2_UDB, and an SPackage or XPackage on DB2_ZOS; any
        /// other combination gives false.
        /// </summary>
        public static bool CanHaveVersion(this SQLObject type, DBInd dbType)
        {
            switch (dbType)
            {
                case DBInd.DB2_UDB:
                     if (type == SQLObject.Package)
                         return true;
                    break;
                case DBInd.DB2_ZOS:
                    if (type == SQLObject.SPackage || type == SQLObject.XPackage)
                         return true;
                    break;
            }
            return false;
        }
    }
}
