/*
 * Extends the progress callback with a main text, an error text and an icon id, on top of the
 * single SetText line.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface IProgressCallbackEx : IProgressCallback
    {
        void SetMainText(string text);
        //--------------------------------------------------------------
        void SetErrorText(string text);
        //--------------------------------------------------------------
        void SetIconId(int nIconId);
    }
}
