using System.Collections.Generic;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.VIA
{
    /// <summary>
    /// The texts of the VIA driver, by the keys its files read them under (written from those callers; the table stood
    /// nowhere). A key with no text reads as itself.
    /// </summary>
    internal static class VIAStrings
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "ChannelModule.ActivateNonSynchronizenZero", "The channel module has no synchronizer." },
            { "VIAChannelModule.AttachEquipmentGuid", "The VIA channel module is not attached to its channel (AT supervisor, log and request handlers)." },
            { "VIAChannelModule.OnDispose", "VIA channel module {0} disposed." },
            { "RatLockAddition.Name", "RAT Lock" },
        };

        internal static string Get(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }

    /// <summary>
    /// The texts the VIA AT supervisor traces (written from their names; they stood nowhere).
    /// </summary>
    internal static class SR1
    {
        internal const string NonAtHandlerTypeSetError = "The AT handler type must derive from VIAAtHandler.";
        internal const string AtHandlerConstructionError = "The VIA AT handler could not be created.";
        internal const string Disposing = "VIA AT supervisor disposing.";
    }

    /// <summary>
    /// The trace categories of the VIA driver (written from their callers): the AT supervisor traces under 240's AT.
    /// </summary>
    internal static class ViaTraceCategory
    {
        internal const TraceCategory AtSupervisor = TraceCategory.AT;
    }

    /// <summary>
    /// The texts the VIA executers report (written from their names; they stood nowhere).
    /// </summary>
    internal static class Resources
    {
        internal const string DeviceNotActivated = "The device is not activated.";
        internal const string DeviceStateNotReliable = "The device state is not known.";
        internal const string ServiceNotAllowed = "The service is not allowed in the device's present state.";
        internal const string ExecuterAnswer = "Answer Session";
        internal const string SmsSending = "Sending SMS.";
        internal const string SmsSent = "SMS sent.";
        internal const string SwitchVoiceMode = "Switching to voice (CDMA) mode.";
        internal const string SetPrefError = "The preferred mode could not be set.";
        internal const string SetPreferredMessageFormatError = "The preferred message format could not be set.";
        internal const string SendSmsTextError = "The SMS text could not be sent.";
    }
}
