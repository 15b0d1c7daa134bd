namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// Maps object types to a progress step and a display name.
    /// </summary>
    public interface ICNSSwitcher
    {
        /// <summary>
        /// For TOAD 11 - progress step can be only std-type.
        /// </summary>
        ProgressSteps GetProgressStep(SQLObject indObjType);
        //--------------------------------------------------------------
        /// <summary>
        /// Get object type name like #object QUALIFIER.
        /// </summary>
        string GetTypeName(SQLObject indObjType);
    }
}
