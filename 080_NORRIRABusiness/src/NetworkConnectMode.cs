using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Business
{
    /// <summary>
    /// Display text comes from the resource keys below, so each key needs a matching entry in
    /// Resources.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum NetworkConnectMode
    {
        [LocalizedDescription("EnumRasMode", typeof(Properties.Resources))]
        Ras,
        [LocalizedDescription("EnumNdisMode", typeof(Properties.Resources))]
        Ndis,
        [LocalizedDescription("EnumBestMode", typeof(Properties.Resources))]
        Best,
        [LocalizedDescription("EnumWiFiMode", typeof(Properties.Resources))]
        WiFi,
        // The mode NetworkConnectInformation reads when its event data holds none (a value of its own; guess).
        Unknown = -1,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        Wifi = WiFi,
        Auto = Best,
        IP = 4,
        PacketData = 5,
        Umts = 6,
        WifiPairing = 7,
        // The legacy data refinement's (028) names: a connection started by NDIS (value 1, as its comment says) and by
        // RAS (dial-up over GSM); guesses.
        IPv4 = Ndis,
        GSM = Ras,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Manual = 8,
    }
}
