using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Qualcomm.Utility
{
    class NorriraAdbDetectionHelperCommands
    {
        internal const string NorriraServer = "norrira-server";
        internal const string SuCPs = "su -c ps";
        internal const string SuCNorriraServerEarlyStart = "su -c /system/bin/norrira_early_start.sh";
        internal const string SuCNorriraServerLateStart = "su -c /system/bin/norrira_late_start.sh";

        /// <summary>
        /// Sets the Ps Command.
        /// </summary>
        internal string Ps { get; private set; }

        /// <summary>
        /// Sets the Norrira Server Early Start command.
        /// </summary>
        internal string NorriraServerEarlyStart { get; private set; }

        /// <summary>
        /// Sets the Norrira Server Late Start command.
        /// </summary>
        internal string NorriraServerLateStart { get; private set; }
    }
}
