/*
 * Narrows the inherited network detection to wireless adapters that are up, skipping adapters
 * whose description contains an excluded name.
 */
using System.Linq;
using System.Net.NetworkInformation;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Equipment;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.Equipment.Data;

namespace NORRIRA.Equipment.Qualcomm
{
    public class QualcommWiFiDetector : QualcommNetworkDetector
    {
        private readonly string[] adaptersToExclude;

        public QualcommWiFiDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(messageIdentificationManager, enhancedDetectorInformation)
        {
            adaptersToExclude = new[]
                {
                    "Microsoft Virtual WiFi Miniport Adapter",
                };
        }

        protected override bool IsValidNetworkInterface(NetworkInterface networkInterface)
        {
            // Rejects an adapter whose description contains any excluded name as a substring, so
            // the virtual miniport name followed by "#2" is skipped too.
            if (!adaptersToExclude.All(adapterName => !networkInterface.Description.Contains(adapterName)))
            {
                return false;
            }

            // Only 802.11 adapters with operational status Up pass.
            return networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 && networkInterface.OperationalStatus == OperationalStatus.Up;
        }
    }
}
