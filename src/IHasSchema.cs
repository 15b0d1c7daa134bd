namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// Возможность переопределения имени схемы.
    /// </summary>
    public interface IHasSchema
    {
        /// <summary>
        /// When set, this name replaces the connection's current schema in generated scripts.
        /// </summary>
        string ForcedSchemaName
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Это дополнительный индикатор, используемый в случае указания имени схемы в MWMapper, 
        /// который позволяет переопределить имя схемы и игнорировать ручной опции Override current schema.
        /// </summary>
        SchemaStateInd ForcedState
        {
            // Overloaded is the state that makes the forced name override the "Override current
            // schema" option.
            get;
            set;
        }
    }
}
