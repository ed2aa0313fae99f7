// The AT command parts and texts the Galvorio and Tortavia handlers and the Sierra interface-mode addition read, which
// stood nowhere. Written from their uses (guesses): a set command is SetPrefix + command + AssignCharacter + arguments, a
// query is command + QuestionCharacter, a test command + TestCharacter; a reply names its command before its values,
// which are split at InfoSeparatorCharacter. The command names are guesses (the Galvorio band/RAT command from its
// reply's layout: RAT string, non-LTE band mask at value 1, LTE band mask at value 4; the Tortavia one from the ZSNT
// reply its parser looks for).
namespace NORRIRA.Equipment.Qualcomm.AT
{
    public partial class GalvorioAtHandler
    {
        private const string SetPrefix = "AT";
        private const string RatCommand = "^SYSCFGEX";
        private const string BandCommand = "^SYSCFGEX";
        private const string SelRatCommand = "!SELRAT";
        private const string AssignCharacter = "=";
        private const string QuoteCharacter = "\"";
        private const string QuestionCharacter = "?";
        private const string TestCharacter = "=?";
        private const char InfoSeparatorCharacter = ',';
        private const string SubsetSeparator = " ";
        private const int FirstIndex = 0;
    }

    public partial class TortaviaAtHandler
    {
        private static class AtCommandLibrary
        {
            internal const string GetRealTimeSystemInformation = "AT+ZSNT?";
            internal const string SetSystemSelectionPreferences = "AT+ZSNT=";
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm
{
    // Texts of the AT handlers and additions (their table stood nowhere): each is its name in words (guesses). The two
    // MsmInterfaceMode texts are handed to the Sierra interface-mode addition as its QMI and direct-IP product ids; their
    // values stood nowhere, so they carry their names.
    internal static class Strings
    {
        internal const string Qmiat_GetCurrentBandsError = "Qmiat get current bands error: {0}";
        internal const string Qmiat_BandsResolve = "Qmiat bands resolve: {0}";
        internal const string Qmiat_UnexpectedRatMessage = "Qmiat unexpected rat message: {0}";
        internal const string MsmInterfaceModeControl = "MsmInterfaceModeControl";
        internal const string MsmInterfaceModeControlAdded1xRttOverwritten = "MsmInterfaceModeControlAdded1xRttOverwritten";
    }
}

namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using NORRIRA.IdentityRepository;

    /// <summary>The AT answers the SMS send helper waits for (27.005: the final results and the "> " text prompt).</summary>
    internal static class AtResult
    {
        internal const string FinalResultOk = "OK";
        internal const string FinalResultError = "ERROR";
        internal const string MessageSentConfirmation = ">";
    }

    /// <summary>The AT delimiters of the SMS send helper (the command end, the quote, the text end Ctrl-Z).</summary>
    internal static class AtDelimiter
    {
        internal const string CharactersToReceiveNextData = "\r";
        internal const string Quote = "\"";
        internal const string Control_Z = "\u001A";
    }

    /// <summary>The errors the data executers report (guesses: busy port as a command failure, unspecified as unknown).</summary>
    internal static class ServiceError
    {
        internal const ErrorCauseIdentity Busy = ErrorCauseIdentity.CommandFailure;
        internal const ErrorCauseIdentity UnspecifiedError = ErrorCauseIdentity.Unknown;
    }
}

namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using NORRIRA.IdentityRepository;

    /// <summary>The names (validation keys) the SMS send executer's validation results give; their texts stood nowhere.</summary>
    internal static class commonSR
    {
        internal const string ExecuterIsActivated = "ExecuterIsActivated";
        internal const string SMSNoOverrideSMSC = "SMSNoOverrideSMSC";
        internal const string SMSNoDeliveryReport = "SMSNoDeliveryReport";
    }

    /// <summary>The CM serving system event's identity (210's class) under the name the SMS send executer reads.</summary>
    internal static class QualcommMessageIdentification
    {
        internal const MessageIdentity QualcommCMServingSystemIdentity = MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086;
    }
}

namespace NORRIRA.Equipment.Qualcomm.AT
{
    /// <summary>The +CFUN functionality levels the configurators set (27.007: 1 is full functionality).</summary>
    internal static class AtPhoneFunctionality
    {
        internal const int FullFunctionalityForPc = 1;
    }
}
