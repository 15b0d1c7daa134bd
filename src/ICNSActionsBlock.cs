/*
 * Contract for a named block that exposes a list of script actions and a text string.
 */
using System;
using System.Collections.Generic;
using Quest.Compare.General.SysInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ICNSActionsBlock : INamedObject
    {
        IList<IScriptAction> Actions { get; }
        String Text { get; }
    }
}
