/*
 * Pairs a script with a flag that records whether it has been processed. Both are set in the
 * constructor and can be changed afterwards.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    #region ScriptExecuteMarkerClass
    public class ScriptExecuteMarker
    {
        private ICNSScript mScript;
        private bool bProcessed;

        public ScriptExecuteMarker(ICNSScript script, bool processed)
        {
            mScript = script;
            bProcessed = processed;
        }

        /// <summary>
        /// Despite its name, this returns the script object, not its text.
        /// </summary>
        public ICNSScript Text
        {
            get { return mScript;}
            set {mScript = value;}
        }

        public bool Processed
        {
            get { return bProcessed; }
            set { bProcessed = value; }
        }
    }
    #endregion
}
