/*
 * Result kind numbered 0 to 2: voice, supplementary service, or unstructured supplementary
 * service.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService
{
    enum CcResultType : int
    {
        CcResultTypeVoice = 0,
        CcResultTypeSupplementaryService = 1,
        CcResultTypeUnstructuredSupplementaryService = 2
    }
}
