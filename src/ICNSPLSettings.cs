/*
 * Stores options keyed by PlOptionIdx as untyped objects. It adds typed and name-to-index helpers,
 * option sets for each database, logging, and a check of whether an option applies in a manage
 * mode. The settings can be cloned.
 */
using System;
using System.Collections.Generic;
using Quest.Compare.General.SysInterfaces;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    public interface ICNSPLSettings :
        ICloneable
    {
        void SetOption(PlOptionIdx indOption, Object Value);
        Object GetOption(PlOptionIdx indOption);
        /// <summary>
        /// Reads an option as a Boolean, while GetOption returns it as an object and TypeOfOption
        /// reports its type.
        /// </summary>
        Boolean GetBoolean(PlOptionIdx indOption);
        SortedList<PlOptionIdx, Object> GetOptionsIndexes(DBInd dbIndex);
        Boolean ContainsOption(PlOptionIdx indOption);
        Type TypeOfOption(PlOptionIdx indOption);

        PlOptionIdx ConvertToPlOptionIdx(String sOptName);

        void LogOptions(ILogger iLogger, DBInd dbIndex);
        /// <summary>
        /// This overload also takes older settings to log alongside the current ones.
        /// </summary>
        void LogOptions(ILogger iLogger, DBInd dbIndex, ICNSPLSettings iSettingsOld);
        Boolean IsOptionUsedIn(PlOptionIdx indOption, ManageModeInd indManageMode);
    }
}
