/*
 * Build-wide flag and labels declared const, so their values are compiled into every use site.
 */
using System;

namespace Quest.Toad
{
    internal static class ToadWideConstants
    {
        internal const Boolean IsBeta = false;
        internal const Int64 BetaDate = 0;
        internal const string BranchBuild = "360";

        internal const string DevExpressVersion = "v18.2";
    }
}
