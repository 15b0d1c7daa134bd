using System.Collections.Generic;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// One statement unit of a script, tied to the object pair it changes.
    /// </summary>
    public interface IScriptAction
    {
        /// <summary>
        /// Gets object pair for action.
        /// </summary>
        ICNSPair Pair
        {
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Gets dialect syntax script.
        /// </summary>
        IList<string> GetScript();
        //--------------------------------------------------------------
        /// <summary>
        /// Collection of message from command executing
        /// </summary>
        IEnumerable<string> Messages
        {
            get;
        }
        //--------------------------------------------------------------
        ScriptActionType ActionType
        {
            get;
        }
    }
}
