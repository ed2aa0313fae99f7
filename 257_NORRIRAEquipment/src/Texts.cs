// Written: the trace and exception texts these classes read stood nowhere; the texts come from their names and the
// arguments their callers pass.
namespace NORRIRA.Equipment.PCTEL.Application.Response
{
    internal static class Response
    {
        // {0} the exception, {1} its message.
        internal const string ExceptionCreatingMessage = "Exception creating a scanner message: {0} ({1})";
        internal const string ScanDataDropped = "The scanner dropped scan data.";
        // {0} the operation code.
        internal const string UnknownMessageReceived = "Unknown scanner message received, operation code {0}.";
    }
}

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    internal static class UTRANStrings
    {
        internal const string ValueOutOfRange = "The value is out of range.";
        internal const string InvalidAveragingCount = "The averaging count is not valid.";
    }
}

namespace NORRIRA.Equipment.PCTEL.Executers
{
    internal static class TraceText
    {
        internal const string EnhancedPowerConfigure = "The enhanced power scan could not be configured.";
        // {0} the exception.
        internal const string EnhancedPowerFailedCreatingRequest = "Failed creating the enhanced power scan request: {0}";
    }
}

namespace NORRIRA.Equipment.PCTEL
{
    using System.Collections.Generic;

    internal static class WebResources
    {
        // {0} the operation code.
        internal const string Log_Info_Waiting_for = "Waiting for scanner message {0}.";
        internal const string Log_Info_Received = "Scanner message {0} received.";
        internal const string LogMessageTimeOut = "No scanner message received in time.";
        internal const string LogMessageStop = "Waiting for a scanner message stopped.";
    }

    /// <summary>The keys of the texts that the catalog holds.</summary>
    internal static class PctelConstants
    {
        internal const string FRAME_FACTORY_ERROR_OLD_FACTORY_SET_FRAME_PROPERTIES = "FRAME_FACTORY_ERROR_OLD_FACTORY_SET_FRAME_PROPERTIES";
    }

    /// <summary>Resolves a text key to its text; a key it does not hold is its own text.</summary>
    internal static class Catalog
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { PctelConstants.FRAME_FACTORY_ERROR_OLD_FACTORY_SET_FRAME_PROPERTIES, "The position data link is disposed; frames it made keep their old properties." }
        };

        internal static string Resolve(string key)
        {
            string text;
            return key != null && Texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
