using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.AcuDevices
{
    /// <summary>
    /// Interface with basic operations to work with AUDIO Current Device
    /// </summary>
    public interface IDevice : INotifyReferencedVoltageChanged, INotifyMeasurementStateChanged
    {
        /// <summary>
        /// Gets the <see cref="Identity"/> of the ACU device.
        /// </summary>
        Identity DeviceIdentity { get; }

        /// <summary>
        /// Gets the serial number of the ACU device.
        /// </summary>
        string DeviceSerialNumber { get; }

        /// <summary>
        /// Gets the USB stream number for ACU device. Returns int.MaxValue if invalid
        /// </summary>
        int DeviceStreamNumber { get; }

        /// <summary>
        /// Gets the <see cref="Identity"/> of the device.
        /// </summary>
        Identity EquipmentModel { get; }

        /// <summary>
        /// Gets the <see cref="Label"/> of the AUDIO RL6 VQ device.
        /// </summary>
        Label EquipmentLabel { get; }

        /// <summary>
        /// Gets the <see cref="Identity"/> of the Equipment.
        /// </summary>
        Identity EquipmentIdentity { get; }

        Identity EquipmentModelIdentity { get; }

        /// <summary>
        /// Gets the <see cref="string"/> of the General Device of the device (can be also empty).
        /// </summary>
        string ParentDeviceIdentity { get; }

        /// <summary>
        /// Gets the type identifying the <see cref="MosAlgorithmType"/> in use.
        /// </summary>
        MosAlgorithmType MosAlgorithmType { get; }

        /// <summary>
        /// Gets the type identifying the <see cref="VoiceQualityAudioSource"/> in use.
        /// </summary>
        VoiceQualityAudioSource AudioSource { get; }

        /// <summary>
        /// Gets the type identifying the <see cref="VoiceQualityCallType"/> in use.
        /// </summary>
        VoiceQualityCallType CallType { get; }

        /// <summary>
        /// Gets the <see cref="MeasurementType"/> in use.
        /// </summary>
        VoiceQualityMeasurementType MeasurementType { get; }

        /// <summary>
        /// Gets the indication of call direction.
        /// </summary>
        CallDirection CallDirection { get; }

        /// <summary>
        /// Gets the interface with the <see cref="AcmSelector"/> in use.
        /// </summary>
        IAcmSelector AcmSelector { get; }
    }

    /// <summary>
    /// Interface with events notifications for referenced voltage.
    /// </summary>
    public interface INotifyReferencedVoltageChanged
    {
        void ResetAutoGainCalibration();

        void EnsureAutoGainCalibration();
    }

    /// <summary>
    /// Interface with events notifications for measurement state.
    /// </summary>
    public interface INotifyMeasurementStateChanged
    {
        /// <summary>
        /// Represent a task that regularly check AUDIO power status when measurements are disable.
        /// </summary>
        void ResumeAudioPowerMeasurementTask();

        /// <summary>
        /// Represent a task that regularly check AUDIO power status when measurements are resume.
        /// </summary>
        void SuspendAudioPowerMeasurementTask();

        /// <summary>
        /// Tells devices voice quality measurement update cycle didn't change.
        /// </summary>
        void VoiceQualityUpdateCycleNotChanged();

        /// <summary>
        /// event for setting immediate measurement cycle update 
        /// </summary>
        void ForceImmediateMeasurementUpdate();

        /// <summary>
        /// event for setting slow measurement cycle update 
        /// </summary>
        void IdleMeasurementUpdate();

        /// <summary>
        /// Represent a task that regularly check UsbEcm LinkSpeed.
        /// </summary>
        void ResumeDeviceLinkSpeedCheckTask();
    }
}
