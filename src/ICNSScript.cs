using System.Collections.Generic;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// A script is a list of named blocks of actions, and Text is the rendered form of all of them.
    /// </summary>
    public interface ICNSScript
    {
        /// <summary>
        /// Returns script text
        /// </summary>
        string Text
        {
            // This is the text of the whole script, built from Blocks.
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Returns script blocks
        /// </summary>
        IList<ICNSActionsBlock> Blocks
        {
            // Both AddBlock overloads add to this list.
            get;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Добавляет блок скрипта в скрипт. Блок скрипта может быть пуст
        /// </summary>
        /// <param name="sBlockName">Имя блока скрипта</param>
        /// <param name="listActions">Лист готовых команд для блока. Если поставить null, создаться пустой блок.</param>
        void AddBlock(string sBlockName, IList<IScriptAction> listActions);
        //--------------------------------------------------------------
        /// <summary>
        /// Добавляет команду в блок. Если блока с таким именем не существует, он создается.
        /// </summary>
        /// <param name="sBlockName">Имя блока, куда добавляется команда</param>
        /// <param name="command">Команда</param>
        void AddBlock(string sBlockName, IScriptAction command);
    }
}
