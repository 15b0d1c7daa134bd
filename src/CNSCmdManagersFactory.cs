/*
 * Defines the contract of a command manager factory: a default root manager type, Clear with
 * optional garbage collection, and Modify or GetCommandManager driven by actions on a first and
 * second manager.
 */
using System;
using Quest.Compare.General.SysInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ICNSCmdManagersFactory
    {
        Type DefaultRootManagerType { get; set; }
        void Clear();
        void Clear(Boolean bRunGC);
        void Modify(CNSCmdManagersAction action);
        ICNSCommandManager GetCommandManager(CNSCmdManagersAction action, Object oParam1, Object oParam2);
    }

    public enum CNSCmdManagersAction
    {
        CreateFirst,
        GetFirst,
        ClearFirst,
        ClearFirstWithGC,
        CreateSecond,
        GetSecond,
        ClearSecond,
        ClearSecondWithGC,
        Exchange
    }
}
