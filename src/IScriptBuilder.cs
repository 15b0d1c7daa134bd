using System;
using System.Collections.Generic;
using Quest.Compare.General.SysInterfaces;


namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// Collects script text in blocks, with a build mode, modifier flags and rollback points.
    /// </summary>
    public interface IScriptBuilder
    {
        bool Direction
        {
            get;
            set;
        }
        /// <summary>
        /// This is read-only, unlike Direction, and comes from the schema mapping.
        /// </summary>
        bool SchemaDirection
        {
            get;
        }
        ScriptGenerationMode GenerationMode
        {
            get;
            set;
        }
        /// <summary>
        /// Continuous script may have no difference.
        /// 
        /// </summary>
        ScriptBuildMode BuildMode
        {
            // Continuous puts each command next to its comment, and in that mode a script with no
            // difference is allowed.
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Sets new mode, and new mode is stored in LIFO collection.
        /// </summary>
        /// <param name="sbm">
        /// Id of build mode
        /// </param>
        void SetNewBuildMode(ScriptBuildMode sbm);
        //--------------------------------------------------------------
        /// <summary>
        /// Sets previous mode.
        /// </summary>
        void RestoreOldBuildMode();
        //--------------------------------------------------------------
        /// <summary>
        /// Clears a ScriptModifier
        /// </summary>
        /// <param name="scriptModifier">a modifier for clearing</param>
        void ClearModifier(ScriptModifier scriptModifier);
        //--------------------------------------------------------------
        bool IsModifierPresent(ScriptModifier scriptModifier);
        //--------------------------------------------------------------
        /// <summary>
        /// Sets a ScriptModifier to true
        /// </summary>
        /// <param name="scriptModifier">a modifier</param>
        void SetModifier(ScriptModifier scriptModifier);
        //--------------------------------------------------------------
        /// <summary>
        /// Sets a new value for ScriptModifier
        /// </summary>
        /// <param name="scriptModifier">a ScriptModifier</param>
        /// <param name="Value">a new Value</param>
        void SetModifier(ScriptModifier scriptModifier, object Value);
        //--------------------------------------------------------------
        object GetModifier(ScriptModifier scriptModifier);
        //--------------------------------------------------------------
        string BuiltScript
        {
            get;
        }
        //--------------------------------------------------------------
        [Obsolete("Use BuiltScriptList.")]
        string[] BuiltScriptArray
        {
            // BuiltScriptArray is obsolete in favour of BuiltScriptList.
            get;
        }
        //--------------------------------------------------------------
        IList<string> BuiltScriptList
        {
            get;
        }
        //--------------------------------------------------------------
        ICNSOffsetBlocks Blocks
        {
            get; set;
        }
        //--------------------------------------------------------------
        int Length
        {
            get;
        }
        //--------------------------------------------------------------
        string NewLine
        {
            get;
        }
        //--------------------------------------------------------------
        void InitBuilder();
        //--------------------------------------------------------------
        void InitBuilder(int nCapacity);
        //--------------------------------------------------------------
        int Checkpoint();
        //--------------------------------------------------------------
        void Rollback();
        //--------------------------------------------------------------
        void Rollback(int nCheckpoint);
        //--------------------------------------------------------------
        void ClearText();
        //--------------------------------------------------------------
        void Append(string sBlock);
        //--------------------------------------------------------------
        void Append(IScriptBuilder iSB);
        //--------------------------------------------------------------
        /// <summary>
        /// Appends sBlock to the existing defenition with sKey-key defenition. 
        /// </summary>
        /// <param name="sKey">sBlock defenition key</param>
        /// <param name="sBlock">sBlock to append</param>
        void Append(object sKey, string sBlock);
        //--------------------------------------------------------------
        void AppendLine(string sBlock);
        //--------------------------------------------------------------
        void AppendLine(IScriptBuilder iSB);
        //--------------------------------------------------------------
        /// <summary>
        /// Appends sBlock to the existing defenition with sKey-key defenition and add carriger return. 
        /// </summary>
        void AppendLine(object oKey, string sBlock);
        //--------------------------------------------------------------
        void AppendFormat(object sKey, string sBlock, params object[] args);
        //--------------------------------------------------------------
        /// <summary>
        /// Appends sBlock to the existing defenition with sKey-key defenition allowing 
        /// generation of carriage return
        /// </summary>
        /// <param name="bCarrierReturn">
        /// True - carriage return added<br/>
        /// False - didn't added 
        /// </param>
        void AppendFormat(object oKey, string sBlock, bool bCarrierReturn, params object[] args);
        //--------------------------------------------------------------
        /// <summary>
        /// Creates a SourceScriptBuilder and it performing a script analysis.
        /// </summary>
        /// <returns>ISourceScriptBuilder interface</returns>
        IScriptBuilder CopyProperties();
        //--------------------------------------------------------------
        void AddMessage(string sMessage);
        //--------------------------------------------------------------
        string Messages
        {
            get;
        }
        //--------------------------------------------------------------
        List<string> MessagesList
        {
            get;
        }
    }
}
