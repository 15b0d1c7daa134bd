/*
 * Reports the progress of an operation through a range set by Begin or SetRange, a position moved
 * by StepTo, Increment or the Position setter, a text line, a Determine switch and an End call. An
 * IsAborting flag can be read back, and a CancelAction event is declared.
 */
using Quest.Compare.General.SysInterfaces;


namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface IProgressCallback
    {
        /// <summary>
        /// Begin has two forms, one with the same minimum and maximum ints as SetRange and one with
        /// no range.
        /// </summary>
        void Begin(int minimum, int maximum);
        //--------------------------------------------------------------
        void Begin();
        //--------------------------------------------------------------
        void SetRange(int minimum, int maximum);
        //--------------------------------------------------------------
        void SetText(string text);
        //--------------------------------------------------------------
        void StepTo(int val);
        //--------------------------------------------------------------
        void Increment(int val);
        //--------------------------------------------------------------
        void Determine(bool val);
        //--------------------------------------------------------------
        bool IsAborting
        {
            // IsAborting is read-only here, so setting it is left to the implementation.
            get;
        }
        //--------------------------------------------------------------
        int Position
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        void End();
        event EventHandlerAdv CancelAction;
    }
}
