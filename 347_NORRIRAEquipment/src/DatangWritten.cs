using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;

// The halves of the part's classes and the small types that stood nowhere, written from their callers.

namespace NORRIRA.Equipment.Datang.LogBuilders
{
    using Data = NORRIRA.Core.Data;

    public partial class LogFrame
    {
        /// <summary>
        /// A log frame: the header byte that tells what it carries (a response, a request or an internal report), then
        /// the data.
        /// </summary>
        public LogFrame(byte[] header, Data body)
            : base(BuildLogFrameData(header, body))
        {
        }

        /// <summary>
        /// A log frame of an internal report of the channel.
        /// </summary>
        public LogFrame(byte[] header, DataFrame report)
            : this(header, report.Data)
        {
        }
    }
}

namespace NORRIRA.Equipment.Datang
{
    /// <summary>
    /// The trace category the AT handler writes its failures under: the diagnostic one.
    /// </summary>
    internal static class OtherTraceCategory
    {
        public const TraceCategory Diag = TraceCategory.Diagnostic;
    }
}

namespace NORRIRA.Equipment.Norvelio.Settings
{
    public partial class NorvelioSettings
    {
        // The line status indications that the AT frame factory picks out of the phone's answers (the firmware of
        // 2007-12-20 14:30 gives its own, which counts as OK; the others are unsolicited). Guesses: the Datang call
        // status indication that the handler turns on (^DSCI, as the factory's own constants give it) and the
        // nearest indications of the other firmware and makers' phones.
        public const string DatangLineStatus_16_90_200720121430 = "^DEND:";
        public const string DatangLineStatus1 = "^CSCI:";
        public const string DatangLineStatus = "^DSCI:";
        public const string NokiaLineStatus = "+CLCC:";
        public const string LWLineStatus = "^CEND:";
    }
}

namespace NORRIRA.Equipment.Norvelio.Configuration
{
    /// <summary>
    /// The prefix the AT executer takes off a command before it hands the command on ("The first two characters are
    /// dropped").
    /// </summary>
    internal static class OperationConstants
    {
        public const string AtPrefixForHs = "AT";
    }
}

namespace NORRIRA.Equipment.Norvelio.Configuration.Product
{
    internal partial class GenericNorvelio
    {
        public GenericNorvelio()
            : base(NORRIRA.IdentityRepository.Datang.Generic, typeof(NORRIRA.Equipment.Datang.DatangEquipment))
        {
        }
    }

    internal partial class LC8130
    {
        public LC8130()
            : base(NORRIRA.IdentityRepository.Datang.LC8130, typeof(NORRIRA.Equipment.Datang.DatangEquipment))
        {
        }
    }

    internal partial class LC8142
    {
        public LC8142()
            : base(NORRIRA.IdentityRepository.Datang.LC8142, typeof(NORRIRA.Equipment.Datang.DatangEquipment))
        {
        }
    }
}

namespace NORRIRA.Equipment.Datang.Configuration.Product
{
    partial class LC8143
    {
        public LC8143()
            : base(NORRIRA.IdentityRepository.Datang.LC8143, typeof(NORRIRA.Equipment.Datang.DatangEquipment))
        {
        }
    }
}
