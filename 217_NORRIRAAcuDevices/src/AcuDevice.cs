using System;
using System.Collections.ObjectModel;

using NORRIRA.AcuDevices.Settings;

using NORRIRA.Configuration;

// usings for acu R2 device
using NORRIRA.Business;
using NORRIRA.Services;
using NORRIRA.AcuR2Api;

namespace NORRIRA.AcuDevices
{
    /// <summary>
    /// Sample rates supported by Acu device.
    /// </summary>
    public enum AcuAudioSampleRate
    {
        /// <summary>
        /// Sample rate not defined.
        /// </summary>
        None = 0,

        /// <summary>
        /// Sample rate 8KHz.
        /// </summary>
        SampleRate8kHz = 8000,

        /// <summary>
        /// Sample rate 16KHz.
        /// </summary>
        SampleRate16kHz = 16000
    };

    /// <summary>
    /// Acu R2 device playback state values.
    /// </summary>
    public enum AcuR2PlayState
    {
        /// <summary>
        /// Playback started.
        /// </summary>
        Started,

        /// <summary>
        /// Playback stopped.
        /// </summary>
        Stopped
    }

    /// <summary>
    /// Acu R2 device recording state values.
    /// </summary>
    public enum AcuR2RecordState
    {
        /// <summary>
        /// Recording started.
        /// </summary>
        Started,

        /// <summary>
        /// Recording stopped.
        /// </summary>
        Stopped
    }

    /// <summary>
    ///  Acu device error values.
    /// </summary>
    public enum AcuDeviceError
    {
        /// <summary>
        /// No error.
        /// </summary>
        NoError,

        /// <summary>
        /// Unknown error detected.
        /// </summary>
        OthersError,

        /// <summary>
        /// Device initialization failed.
        /// </summary>
        InitDeviceFailure,

        /// <summary>
        /// Acu device can't be opened.
        /// </summary>
        UnableToOpenAcuDevice,

        /// <summary>
        /// Error found while opening OpenAcu device
        /// </summary>
        ErrorWhileOpenAcuDevice,

        /// <summary>
        /// Acu device configuration can't be loaded because it fails for some reason
        /// </summary>
        UnableToLoadConfiguration,

        /// <summary>
        /// Acu device not in list or not associated to User Equipment 
        /// </summary>
        AcuDeviceNotFoundOrNotAssociatedToUe,

        /// <summary>
        /// User equipment USB identity is empty
        /// </summary>
        EmptyUeUsbIdentity
    }

    /// <summary>
    /// Represents Voice Acceptability Device based on Acu R2 device API.
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// Initialization procedure, called by Application MeasurementsMos plugin.
        /// </summary>
        bool Init();

        /// <summary>
        /// Starts playback on device, called by Application MeasurementsMos plugin.
        /// </summary>
        /// <param name="sampleInfo">The sample information.</param>
        /// <param name="oldApi">if set to <c>true</c> [old api].</param>
        /// <returns></returns>
        bool StartPlay(AcuDeviceSampleInfo sampleInfo, bool oldApi = false);

        /// <summary>
        /// Starts playback at specified offset from specified sample file, called by Application MeasurementsMos plugin.
        /// </summary>
        /// <param name="frameNumber">The frameNumber number.</param>
        /// <param name="sampleOffset">The sample offset.</param>
        /// <param name="sampleInfo">The sample information.</param>
        /// <returns></returns>
        bool StartPlay(int frameNumber, int sampleOffset, AcuDeviceSampleInfo sampleInfo);

        /// <summary>
        /// Stops playback on device, called by Application MeasurementsMos plugin.
        /// </summary>
        bool StopPlay();

        /// <summary>
        /// Starts recording on device, called by Application MeasurementsMos plugin.
        /// </summary>
        bool StartRecord();

        /// <summary>
        /// Stops recording on device, called by Application MeasurementsMos plugin.
        /// </summary>
        bool StopRecord();

        /// <summary>
        /// Closes handle to Acu device, called by Application MeasurementsMos plugin.
        /// </summary>
        void Close();

        /// <summary>
        /// Gets the arguments for the last record finished event.
        /// </summary>
        AcuFinishedRecordEventArgs LastRecordedBufferEventArgs { get; }

        /// <summary>
        /// Gets the Acu Device descriptor.
        /// </summary>
        AcuDeviceDescriptor AcuDeviceDescriptor { get; }

        /// <summary>
        /// Gets algorithm type to be used for estimated MOS calculation, called by Application MeasurementsMos plugin.
        /// </summary>
        MosAlgorithmType AlgorithmType { get; }

        /// <summary>
        /// Gets call type, called by Application MeasurementsMos plugin.
        /// </summary>
        VoiceQualityCallType CallType { get; }

        /// <summary>
        /// Gets measurement type, called by Application MeasurementsMos plugin.
        /// </summary>
        VoiceQualityMeasurementType MeasurementType { get; }

        /// <summary>
        /// Gets call direction, called by Application MeasurementsMos plugin.
        /// </summary>
        CallDirection CallDirection { get; }

        /// <summary>
        /// Gets device label, called by Application MeasurementsMos plugin.
        /// </summary>
        NORRIRA.DataModel.Label DeviceLabel { get; }

        /// <summary>
        /// Gets device instance identity, called by Application MeasurementsMos plugin.
        /// </summary>
        NORRIRA.IdentityRepository.Identity DeviceInstanceIdentity { get; }

        /// <summary>
        /// Gets device sample list, called by Application MeasurementsMos plugin.
        /// </summary>
        ReadOnlyCollection<AcuDeviceSampleInfo> SampleList { get; }

        /// <summary>
        /// Gets a value indicating whether [delay play is supported], called by Application MeasurementsMos plugin.
        /// </summary>
        bool IsDelayPlaySupported { get; }

        /// <summary>
        /// Event for finished play. Acu device call this event after device finish playback of reference signal,
        /// scanning for sync signal and playing degraded signal.
        /// This event is called by MOS Measurement plugin.
        /// </summary>
        event EventHandler<AcuFinishedPlayEventArgs> OnAcuFinishedPlay;

        /// <summary>
        /// Event for buffer received. Acu device call this event during recording, after each recorded buffer is received.
        /// This event is called by MOS Measurement plugin.
        /// </summary>
        event EventHandler<AcuBufferReceivedEventArgs> OnAcuBufferReceived;

        /// <summary>
        /// Event indicating that Acu device record is finished. MOS plugin call this event after bufferHandler is
        /// received.
        /// This event is called by MOS Measurement plugin.
        /// </summary>
        event EventHandler<AcuFinishedRecordEventArgs> OnAcuFinishedRecord;
    }
}
