/*
 * Skips devices whose id names one of a few serial ports. For any other device, it passes the
 * device's first channel port to RendalorDetectorHelper and forwards the descriptor that comes
 * back. OnDetect posts exactly once to the response port, and posts null when the device is
 * skipped or identification fails.
 */
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Rendalor.Controller;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Rendalor.Detectors
{
    public class RendalorManualDetector : ManualDetector
    {
        private readonly string[] m_avoidPortNames;

        public RendalorManualDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            // Devices whose ids contain any of these substrings are never probed.
            m_avoidPortNames = new string[] { "COM2", "COM4", "COM5" };            
        }              

        /// <summary>
        /// Written: the properties 343's module sets on the detector it registers; they stood nowhere, and nothing here
        /// reads them.
        /// </summary>
        public string DeviceName { get; set; }

        public string VersionInfo { get; set; }

        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            RendalorDescriptor descriptor = null;

            if (ContinueDetect(deviceInformation.DeviceId))
            {
                // Only the port of the first channel is probed.
                PortName portName = deviceInformation.Channels[0].PortName;

                RendalorDetectorHelper detectorHelper = new RendalorDetectorHelper(portName);

                Port<RendalorDescriptor> portDescriptor = new Port<RendalorDescriptor>();
                yield return new IterativeTask<Port<RendalorDescriptor>>(portDescriptor,
                    detectorHelper.PerformManualDetect);

                yield return Arbiter.Receive(false, portDescriptor, delegate(RendalorDescriptor result)
                {
                    if (result != null)
                    {
                        descriptor = result;
                    }
                    // The helper is disposed only after its result has arrived, which also
                    // releases the controller it owns.
                    detectorHelper.Dispose();
                    detectorHelper = null;
                });
            }

            responsePort.Post(descriptor);
        }

        private bool ContinueDetect(string deviceId)
        {
            foreach (string avoidPortName in m_avoidPortNames)
            {
                // This is a substring match, so "COM2" also excludes ids containing "COM20" or
                // "COM21".
                if (deviceId.Contains(avoidPortName))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
