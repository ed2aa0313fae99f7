/*
 * Builds SoftDspItem wrappers around devices. Each overload that takes device parameters validates
 * the label and model identity, has DeviceFactory.CreateDeviceManager build the device, and passes
 * it to CreateItem(IDevice). That overload constructs the item, which subscribes to the device's
 * play, buffer and record events. The item is not ready until the caller calls Init on it.
 */
using System;
using System.Workflow.Runtime;
using NORRIRA.AcuDevices;
using NORRIRA.DataModel;
using NORRIRA.DspFreeController;
using NORRIRA.IdentityRepository;
using NORRIRA.AcuR2Api;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.QualityMeasurement.Common;
using NORRIRA.Services;
using NORRIRA.Domain.Components;
using NORRIRA.Business;

namespace NORRIRA.SoftDspController
{
    public static class SoftDspItemFactory
    {
        /// <summary>
        /// Create a SoftDspItem for a device receiving voice
        /// </summary>
        /// <param name="deviceLabel">Label of the device</param>
        /// <returns>the created item</returns>
        public static SoftDspItem CreateItem(Identity deviceInstanceIdentity, Label deviceLabel, Identity modelIdentity, string parentDeviceIdentity,
            MosAlgorithmType algorithmType, VoiceQualityAudioSource audioSource,
            VoiceQualityCallType callType, VoiceQualityMeasurementType measurementType, IAcmSelector acmSelector)
        {
            if (deviceLabel == null)
            {
                throw new ArgumentNullException("deviceLabel");
            }

            // Identity.Empty counts as a missing model, so it raises ArgumentNullException even
            // though the value is not null. Both checks run before any device is created.
            if (modelIdentity == Identity.Empty)
            {
                throw new ArgumentNullException("modelIdentity");
            }

            // Always passes CallDirection.ReceivedVoice. Apart from that it matches the next
            // overload, which lets the caller choose the direction.
            return SoftDspItemFactory.CreateItem(DeviceFactory.CreateDeviceManager(deviceInstanceIdentity, deviceLabel, modelIdentity, parentDeviceIdentity,
                algorithmType, audioSource, callType, measurementType, CallDirection.ReceivedVoice, acmSelector));
        }

        /// <summary>
        /// Create a SoftDspItem
        /// </summary>
        /// <param name="deviceLabel">Label of the device</param>
        /// <param name="callDirection">use CallDirection to specify whether the MS device is acting as Transmitter or Receiver</param>
        /// <returns>the created item</returns>
        public static SoftDspItem CreateItem(Identity deviceInstanceIdentity, Label deviceLabel, Identity modelIdentity, string parentDeviceIdentity,
            MosAlgorithmType algorithmType, VoiceQualityAudioSource audioSource,
            VoiceQualityCallType callType, VoiceQualityMeasurementType measurementType, CallDirection callDirection, IAcmSelector acmSelector)
        {
            if (deviceLabel == null)
            {
                throw new ArgumentNullException("deviceLabel");
            }

            if (modelIdentity == Identity.Empty)
            {
                throw new ArgumentNullException("modelIdentity");
            }

            return SoftDspItemFactory.CreateItem(DeviceFactory.CreateDeviceManager(deviceInstanceIdentity, deviceLabel, modelIdentity, parentDeviceIdentity,
                algorithmType, audioSource, callType, measurementType, callDirection, acmSelector));
        }

        /// <summary>
        /// Create a SoftDspItem
        /// </summary>
        /// <param name="deviceLabel">Label of the device</param>
        /// <param name="callDirection">use CallDirection to specify whether the MS device is acting as Transmitter or Receiver</param>
        /// <returns>the created item</returns>
        public static SoftDspItem CreateItem(Identity deviceInstanceIdentity, Label deviceLabel, Identity modelIdentity,
            string parentDeviceIdentity, MosAlgorithmType algorithmType, VoiceQualityAudioSource audioSource,
            VoiceQualityCallType callType, VoiceQualityMeasurementType measurementType, CallDirection callDirection, string serialNumber, int streamNumber)
        {
            if (deviceLabel == null)
            {
                throw new ArgumentNullException("deviceLabel");
            }

            if (modelIdentity == Identity.Empty)
            {
                throw new ArgumentNullException("modelIdentity");
            }

            // Passes a serial number and stream number to the device manager instead of an
            // IAcmSelector.
            return SoftDspItemFactory.CreateItem(DeviceFactory.CreateDeviceManager(deviceInstanceIdentity, deviceLabel, modelIdentity, parentDeviceIdentity,
                algorithmType, audioSource, callType, measurementType, callDirection, serialNumber, streamNumber));
        }

        /// <summary>
        /// Wraps a device that already exists. The returned item subscribes to the device's events
        /// and, when disposed, closes the device and disposes it if it is IDisposable.
        /// </summary>
        public static SoftDspItem CreateItem(IDevice device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            SoftDspItem retValue = null;
            // Holds the item until ownership passes to retValue, so the finally block can tell
            // whether that handoff finished.
            SoftDspItem tempItem = null;
            try
            {
                tempItem = new SoftDspItem(device);
                retValue = tempItem;
                // Clearing tempItem marks the handoff as done, so the finally block leaves the
                // returned item alone.
                tempItem = null;
            }
            finally
            {
                // Runs only if an exception came after construction and before the handoff.
                // Disposing the item then closes the device and detaches its handlers.
                if (tempItem != null)
                {
                    tempItem.Dispose();
                }
            }

            // The caller now owns the item and must Dispose it to release the device and drop the
            // event subscribers.
            return retValue;
        }
    }
}
