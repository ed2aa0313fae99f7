/*
 * Supplementary service operation codes 1 to 7. There is no 0, so default(CcServiceType) has no
 * name.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService
{
    enum CcServiceType : int
    {
        CcSupsResultServiceTypeActivate = 1,
        CcSupsResultServiceTypeDeactivate = 2,
        CcSupsResultServiceTypeRegister = 3,
        CcSupsResultServiceTypeErase = 4,
        CcSupsResultServiceTypeInterrogate = 5,
        CcSupsResultServiceTypeRegisterPassword = 6,
        CcSupsResultServiceTypeUSSD = 7,
    }
}
