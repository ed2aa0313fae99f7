/*
 * Byte-sized service identifiers with explicit codes; 0x07 and 0x08 have no member.
 */
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    [SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "As design")]
    public enum ServiceType : byte
    {
        Ctl = 0x00,

        Wds = 0x01,

        Dms = 0x02,

        Nas = 0x03,

        Qos = 0x04,

        Wms = 0x05,

        Pds = 0x06,

        Voice = 0x09,

        Cat = 0x0A,

        Uim = 0x0B,

        Pbm = 0x0C,

        // The names the NetworkAccessService and DeviceManagementService messages use.
        NetworkAccess = Nas,

        /// <summary>
        /// These aliases share values with Nas and Dms, so ToString or Enum.GetName on 0x02 or 0x03
        /// may return either name.
        /// </summary>
        DeviceManagementService = Dms
    }
}
