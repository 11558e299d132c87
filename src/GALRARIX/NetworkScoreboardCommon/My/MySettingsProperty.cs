/*
 * Gives static access to the project's settings through MySettings.Default. HideModuleName lets
 * Visual Basic callers omit the module name, and DebuggerNonUserCode makes the debugger step over
 * this code.
 */
using System.ComponentModel.Design;
using System.Diagnostics;
using Microsoft.VisualBasic;

namespace GALRARIX.NetworkScoreboardCommon.My
{
    [HideModuleName(), DebuggerNonUserCode()]
    internal static class MySettingsProperty
    {
        [HelpKeyword("My.Settings")]
        internal static global::GALRARIX.NetworkScoreboardCommon.My.MySettings Settings
        {
            get
            {
                return global::GALRARIX.NetworkScoreboardCommon.My.MySettings.Default;
            }
        }
    }
}
