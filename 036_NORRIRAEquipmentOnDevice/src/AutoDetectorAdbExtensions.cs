namespace NORRIRA.Equipment.Framework
{
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.ADB;

    /// <summary>
    /// The phone detectors' step that names the phone's Android serial number: the adb device instance whose serial the
    /// phone's device identity (its device instance path) holds, asked off the detector's thread. (It stood nowhere; the
    /// LG (254) and Quavilor (318) detectors call it.)
    /// </summary>
    public static class AutoDetectorAdbExtensions
    {
        public static IEnumerator<ITask> UpdateAndroidSerialNumber(this AutoDetector detector, IAdbWrapper adbWrapper, EquipmentDescriptor equipmentDescriptor)
        {
            string serialNumber = null;
            if (adbWrapper != null && !string.IsNullOrEmpty(equipmentDescriptor.DeviceIdentity))
            {
                yield return BackgroundWorkerRunner.RunAsync<EmptyValue>(
                    empty => { serialNumber = adbWrapper.GetAdbDeviceInstance(equipmentDescriptor.DeviceIdentity); }).Receive();
            }

            if (!string.IsNullOrEmpty(serialNumber))
            {
                equipmentDescriptor.AndroidSerialNumber = serialNumber;
            }
        }
    }
}
