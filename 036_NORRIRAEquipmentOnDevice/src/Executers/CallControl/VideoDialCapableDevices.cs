/*
 * Decides whether a device model may use video dial by looking its identity up in a fixed table of
 * three Qualcomm model identities, each mapped to true.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;

    using Qualcomm = NORRIRA.IdentityRepository.Qualcomm;

    // This class is CLS non compatible as it is used by CLS non compliant code.
    [System.CLSCompliant(false)]
    public static class VideoDialCapableDevices
    {
        private static readonly Dictionary<Identity, bool> Devices = InitializeDevicesList();

        public static bool IsSupported(Identity deviceIdentity)
        {
            bool isSupported;

            // An identity missing from the table is unsupported, and a listed one also needs its
            // value to be true.
            return Devices.TryGetValue(deviceIdentity, out isSupported) && isSupported;
        }

        private static Dictionary<Identity, bool> InitializeDevicesList()
        {
            var dictionary = new Dictionary<Identity, bool>();

            dictionary.Add(Qualcomm.GtI9505, true);
            dictionary.Add(Qualcomm.SmG9008V, true);
            dictionary.Add(Qualcomm.SmG9008VOdm, true);

            return dictionary;
        }
    }
}
