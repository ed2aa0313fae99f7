// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement.Properties
{
    internal static class Resources
    {
        internal const string EvdoAtStateConnected = "Evdo at state connected";
        internal const string EvdoAtStateIdle = "Evdo at state idle";
        internal const string EvdoAtStateInitializingHardware = "Evdo at state initializing hardware";
        internal const string EvdoAtStateInitializingWithHdr = "Evdo at state initializing with hdr";
        internal const string EvdoAtStateModemNoDataUnknown = "Evdo at state modem no data unknown";
        internal const string EvdoAtStateModemNotAvailable = "Evdo at state modem not available";
        internal const string EvdoAtStateWaitingForModem = "Evdo at state waiting for modem";
    }
}
