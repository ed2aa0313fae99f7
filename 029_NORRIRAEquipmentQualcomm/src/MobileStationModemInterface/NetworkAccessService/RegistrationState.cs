/*
 * Network registration state codes 0 to 4, where only 1 means registered.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    enum RegistrationState
    {
        NotRegistered = 0x00,
        Registered = 0x01,
        NotRegisteredSearching = 0x02,
        RegistrationDenied = 0x03,
        RegistrationUnknown = 0x04
    }
}
