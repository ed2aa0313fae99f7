using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace NORRIRA.Equipment.Framework
{
    /// <summary>
    /// Detects one device at once: the auto detector of the device's family (or, with no family, each auto detector in
    /// turn) is started on it and waited for until it answers or the time runs out.
    /// </summary>
    internal sealed class InstantDetector : IDisposable
    {
        private readonly DetectorManager detectorManager;

        public InstantDetector(DetectorManager detectorManager)
        {
            this.detectorManager = detectorManager;
        }

        /// <summary>
        /// Gets the descriptor of the detected equipment.
        /// </summary>
        public EquipmentDescriptor EquipmentDescriptor { get; private set; }

        /// <summary>
        /// Detects the equipment of <paramref name="deviceInformation"/>, waiting at most <paramref name="timeout"/>
        /// milliseconds for each detector; true once one has detected it.
        /// </summary>
        public bool Detect(DeviceInformation deviceInformation, int timeout)
        {
            if (deviceInformation == null || this.detectorManager == null)
            {
                return false;
            }

            IEnumerable<AutoDetector> detectors = string.IsNullOrEmpty(deviceInformation.Family)
                ? this.detectorManager.AutoDetectors
                : new[] { this.detectorManager.GetAutoDetector(deviceInformation.Family) };

            foreach (AutoDetector detector in detectors.Where(detector => detector != null))
            {
                DetectionInformation answer = null;

                // Not disposed: a detector that answers after the timeout still sets it.
                var answered = new ManualResetEvent(false);
                detector.StartDetection(deviceInformation, information =>
                {
                    answer = information;
                    answered.Set();
                });

                if (!answered.WaitOne(timeout))
                {
                    detector.StopDetection();
                    continue;
                }

                if (answer.DetectionResult == DetectionResult.Detected && answer.EquipmentDescriptor != null)
                {
                    this.EquipmentDescriptor = answer.EquipmentDescriptor;
                    return true;
                }
            }

            return false;
        }

        public void Dispose()
        {
        }
    }
}
