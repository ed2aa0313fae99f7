/*
 * Builds device managers from ACU device settings. The two overloads that take separate values
 * check the label and the model identity, wrap the values in an AcuDeviceDescriptor, and pass it
 * to the descriptor overload, which picks the manager class from the audio source. One overload
 * carries an ACM selector and leaves the serial number empty and the stream number at the invalid
 * marker; the other takes a known serial and stream number. Callers must handle a null result.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;

namespace NORRIRA.AcuDevices
{
    /// <summary>
    /// Factory for <see cref="IDevice"/>
    /// </summary>
    public static class DeviceFactory
    {
        public static IDevice CreateDeviceManager(Identity deviceInstanceIdentity, Label deviceLabel, Identity modelIdentity,
            string parentDeviceIdentity, MosAlgorithmType algorithmType, VoiceQualityAudioSource audioSource,
            VoiceQualityCallType callType, VoiceQualityMeasurementType measurementType, CallDirection callDirection,  IAcmSelector acmSelector)
        {           
            // These checks run before the descriptor is built, so a null label or an empty model
            // identity never reaches the descriptor constructor, which writes a trace entry.
            if (deviceLabel == null)
                throw new ArgumentNullException(StringConstants.ArgumentNullExceptionDeviceLabel);
            if (modelIdentity == Identity.Empty)
                throw new ArgumentNullException(StringConstants.ArgumentNullExceptionModelIndex);

            return CreateDeviceManager(new AcuDeviceDescriptor(deviceInstanceIdentity, deviceLabel, modelIdentity,
                parentDeviceIdentity, algorithmType, audioSource, callType, measurementType, callDirection, acmSelector));
        }

        public static IDevice CreateDeviceManager(Identity deviceInstanceIdentity, Label deviceLabel, Identity modelIdentity,
            string parentDeviceIdentity, MosAlgorithmType algorithmType, VoiceQualityAudioSource audioSource,
            VoiceQualityCallType callType, VoiceQualityMeasurementType measurementType, CallDirection callDirection, string serialNumber, int streamNumber)
        {
            // These are the same checks as in the selector overload; the serial and stream numbers
            // are stored as given, with no range check.
            if (deviceLabel == null)
                throw new ArgumentNullException(StringConstants.ArgumentNullExceptionDeviceLabel);
            if (modelIdentity == Identity.Empty)
                throw new ArgumentNullException(StringConstants.ArgumentNullExceptionModelIndex);

            return CreateDeviceManager(new AcuDeviceDescriptor(deviceInstanceIdentity, deviceLabel, modelIdentity,
                parentDeviceIdentity, algorithmType, audioSource, callType, measurementType, callDirection, serialNumber, streamNumber));
        }

        /// <summary>
        /// create device manager based on type.
        /// </summary>
        public static IDevice CreateDeviceManager(AcuDeviceDescriptor acuDeviceDescriptor)
        {
            // Only the descriptor reference is checked here, so a descriptor passed in directly
            // skips the label and model checks of the other overloads.
            if (acuDeviceDescriptor == null)
                throw new ArgumentNullException(StringConstants.ArgumentNullExceptionDeviceDescriptor);

            switch (acuDeviceDescriptor.AudioSource)
            {
                // All three listed sources get the same manager type; any other source falls
                // through to the null return below.
                case VoiceQualityAudioSource.HandsetMicrophone:
                case VoiceQualityAudioSource.LineInRL6:
                case VoiceQualityAudioSource.UsbEcm:
                    return new AcuR2DeviceManager(acuDeviceDescriptor);
                default:
                    break;
            }

            return null;
        }
    }
}
