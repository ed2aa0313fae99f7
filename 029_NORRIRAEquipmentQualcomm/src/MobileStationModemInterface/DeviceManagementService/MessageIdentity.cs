/*
 * Numbers of the device management service's messages.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService
{
    enum MessageIdentity
    {
        Reset = 0,
        SetEventReport = 1,
        /// <summary>
        /// Shares 1 with SetEventReport, so ToString on 1 may give either name.
        /// </summary>
        EventReportInd = 1,
        GetDeviceCapabilities = 32,
        GetPowerState = 38,
        GetBandCapabilities = 69,
    }
}
