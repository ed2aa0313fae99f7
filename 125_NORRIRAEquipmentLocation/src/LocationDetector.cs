/*
 * Periodically checks whether the shared LocationProvider reports a device. It raises UsbInserted
 * or UsbRemoved with a LocationDescriptor only when that state changes. The polling interval is 60
 * s while the device is present and 15 s after removal.
 */
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Location
{
    public class LocationDetector : PeriodicDetector
    {
        public LocationDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        { }

        /// <summary>
        /// If nothing is detected and no device is present, or the device stays present, this pass
        /// changes nothing.
        /// </summary>
        protected override IEnumerator<ITask> OnDetect()
        {
            if (!Detected && LocationProvider.Instance.HasDevice)
            {
                DetectionChange(DetectStatus.UsbInserted, new LocationDescriptor());

                Detected = true;
                Interval = 60000;
            }
            else if (Detected)
            {
                if (!LocationProvider.Instance.HasDevice)
                {
                    DetectionChange(DetectStatus.UsbRemoved, new LocationDescriptor());

                    Detected = false;
                    Interval = 15000;
                }
            }

            yield break;
        }
    }
}
