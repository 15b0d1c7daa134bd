// Stand-in for the outside assembly of Quest.Compare.General.SysInterfaces, which cannot be had.
// It holds only the types that src/ names; src/ calls no member of them, so they have none.
using System;

namespace Quest.Compare.General.SysInterfaces
{
    public interface ILogger
    {
    }

    public interface INamedObject
    {
    }

    public interface ICommandProgress
    {
    }

    public interface ICommandQueue
    {
    }

    public interface ILogicalCommand
    {
    }

    public class LogicalCommandArgs
    {
    }

    public class CommandStartEventArgs : EventArgs
    {
    }

    public class CommandStopEventArgs : EventArgs
    {
    }

    public class CommandExecutingEventArgs : EventArgs
    {
        public enum CallbackFlagInd
        {
        }
    }

    public delegate void CommandStartEventHandler(object sender, CommandStartEventArgs e);

    public delegate void CommandStopEventHandler(object sender, CommandStopEventArgs e);

    public delegate void CommandExecutingEventHandler(object sender, CommandExecutingEventArgs e);

    public delegate void EventHandlerAdv(object sender, EventArgs e);
}
