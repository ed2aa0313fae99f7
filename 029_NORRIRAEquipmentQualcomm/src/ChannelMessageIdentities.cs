// The identity names 029's modules subscribe with (EventMaskApplier, DplLogApplier, GprsLogPacketRequest), in the
// namespace they name; they stood nowhere. Each is the identity of the 210 message class it names: the event report,
// the CM serving system event, and the GSM RLC downlink statistics log record.
namespace NORRIRA.IdentityRepository
{
    internal enum QualcommChannelMessageIdentity
    {
        Event = MessageIdentity.QualcommEventReport,
    }

    internal enum QualcommClientChannelMessageIdentity
    {
        CMServingSystemEvent = MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086,
    }

    internal static class GsmUmtsEvdoLte
    {
        internal static class Data
        {
            internal static class Logging
            {
                internal static class GprsRlcStatistics
                {
                    internal static class DownLink
                    {
                        internal const MessageIdentity Identity = MessageIdentity.QualcommRlcDlStatistics;
                    }
                }
            }
        }
    }
}
