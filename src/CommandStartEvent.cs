/*
 * Delegate type for handlers told that a command type is starting.
 */
using System;
using Quest.Compare.General.SysInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    [Serializable]
    public delegate void CmdStartEventHandler(Type typeCmd, CommandStartEventArgs e, params Object[] oParams);
}
