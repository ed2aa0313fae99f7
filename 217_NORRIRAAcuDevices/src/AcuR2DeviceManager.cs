using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using NORRIRA.AcuR2Api.Data;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;

namespace NORRIRA.AcuDevices
{
    /// <summary>
    /// The <see cref="IDevice"/> on an ACU-R2 box (written from its callers: DeviceFactory creates it for the
    /// handset microphone, line-in and USB audio sources; 045's SoftDspItem drives it). Init finds the ACM chip and
    /// stream of the device (through the ACM selector, or the serial and stream numbers given), opens the chip,
    /// reserves the stream and sets the audio format and gain the configuration gives; the audio controller then
    /// plays the configured samples and hands on the recorded audio packets. The recorded audio is also written to a
    /// raw 16-bit PCM file that the finished-record event names.
    /// </summary>
    public sealed class AcuR2DeviceManager : IDisposableImpl, IDevice
    {
        private readonly AcuDeviceDescriptor descriptor;

        /// <summary>
        /// The configured samples and the device clip slot of each.
        /// </summary>
        private readonly Dictionary<AcuDeviceSampleInfo, int> samples;

        private AcuR2Helper helper;
        private AcuR2AudioController controller;
        private AcuAudioSampleRate sampleRate;
        private AcuDeviceSampleInfo playingSample;
        private FileStream recordFile;
        private string recordFileName;

        public AcuR2DeviceManager(AcuDeviceDescriptor acuDeviceDescriptor)
        {
            if (acuDeviceDescriptor == null)
            {
                throw new ArgumentNullException(StringConstants.ArgumentNullExceptionDeviceDescriptor);
            }

            descriptor = acuDeviceDescriptor;
            samples = AcuR2Helper.GetSampleList(descriptor.AlgorithmType, descriptor.CallType);
        }

        public event EventHandler<AcuFinishedPlayEventArgs> OnAcuFinishedPlay;

        public event EventHandler<AcuBufferReceivedEventArgs> OnAcuBufferReceived;

        public event EventHandler<AcuFinishedRecordEventArgs> OnAcuFinishedRecord;

        public AcuFinishedRecordEventArgs LastRecordedBufferEventArgs { get; private set; }

        public AcuDeviceDescriptor AcuDeviceDescriptor
        {
            get { return descriptor; }
        }

        public MosAlgorithmType AlgorithmType
        {
            get { return descriptor.AlgorithmType; }
        }

        public VoiceQualityCallType CallType
        {
            get { return descriptor.CallType; }
        }

        public VoiceQualityMeasurementType MeasurementType
        {
            get { return descriptor.MeasurementType; }
        }

        public CallDirection CallDirection
        {
            get { return descriptor.CallDirection; }
        }

        public Label DeviceLabel
        {
            get { return descriptor.DeviceLabel; }
        }

        public Identity DeviceInstanceIdentity
        {
            get { return descriptor.DeviceInstanceIdentity; }
        }

        public ReadOnlyCollection<AcuDeviceSampleInfo> SampleList
        {
            get { return samples.Keys.ToList().AsReadOnly(); }
        }

        public bool IsDelayPlaySupported
        {
            get { return helper != null && helper.IsDelayPlaySupported(descriptor.AcuSerialNumber); }
        }

        private StreamType Stream
        {
            get { return (StreamType)descriptor.AcuStreamNumber; }
        }

        public bool Init()
        {
            Close();
            helper = new AcuR2Helper(descriptor.AcmSelector, descriptor.AudioSource);

            if (string.IsNullOrEmpty(descriptor.AcuSerialNumber))
            {
                if (string.IsNullOrEmpty(descriptor.ParentDeviceIdentity))
                {
                    return Fail(AcuDeviceError.EmptyUeUsbIdentity);
                }

                KeyValuePair<string, StreamType> chip = helper.GetChipInfoWithParentId(descriptor.ParentDeviceIdentity,
                                                                                       descriptor.AcmSelector, descriptor.AudioSource);
                if (string.IsNullOrEmpty(chip.Key))
                {
                    return Fail(AcuDeviceError.AcuDeviceNotFoundOrNotAssociatedToUe);
                }

                descriptor.AcuSerialNumber = chip.Key;
                descriptor.AcuStreamNumber = (int)chip.Value;
            }

            string serialNumber = descriptor.AcuSerialNumber;
            if (!helper.GetAllSerialNumbers().Contains(serialNumber))
            {
                return Fail(AcuDeviceError.AcuDeviceNotFoundOrNotAssociatedToUe);
            }

            if (!helper.OpenChipSet(serialNumber))
            {
                return Fail(AcuDeviceError.UnableToOpenAcuDevice);
            }

            if (!helper.ReserveStream(serialNumber, Stream))
            {
                return Fail(AcuDeviceError.ErrorWhileOpenAcuDevice);
            }

            AudioStreamInfo audioStream = AcuR2Helper.GetAudioStreamInfo(descriptor.AlgorithmType, descriptor.CallType);
            if (audioStream == null)
            {
                return Fail(AcuDeviceError.UnableToLoadConfiguration);
            }

            if (!helper.UpdateAudioStream(serialNumber, audioStream))
            {
                return Fail(AcuDeviceError.InitDeviceFailure);
            }

            sampleRate = audioStream.StreamFormat == AudioFormat.Linear16Bit16kHz
                ? AcuAudioSampleRate.SampleRate16kHz
                : AcuAudioSampleRate.SampleRate8kHz;

            PhoneModelAndGain gain = AcuR2Helper.GetPhoneModelAndGainConfig(descriptor.ModelIdentity);
            if (gain != null && !helper.UpdateChannelGain(serialNumber, Stream, gain.UplinkGain, gain.DownlinkGain))
            {
                return Fail(AcuDeviceError.InitDeviceFailure);
            }

            controller = new AcuR2AudioController(serialNumber, Stream, helper);
            controller.OnAudioPacketArrived += OnAudioPacketArrived;
            controller.OnPlaybackStatusChanged += OnPlaybackStatusChanged;
            controller.OnRecordStatusChanged += OnRecordStatusChanged;
            return true;
        }

        public bool StartPlay(AcuDeviceSampleInfo sampleInfo, bool oldApi = false)
        {
            int slot;
            if (controller == null || sampleInfo == null || !samples.TryGetValue(sampleInfo, out slot))
            {
                return false;
            }

            playingSample = sampleInfo;
            return controller.StartPlaying(slot, oldApi);
        }

        public bool StartPlay(int frameNumber, int sampleOffset, AcuDeviceSampleInfo sampleInfo)
        {
            int slot;
            if (controller == null || sampleInfo == null || !samples.TryGetValue(sampleInfo, out slot))
            {
                return false;
            }

            playingSample = sampleInfo;
            return controller.StartPlaying(frameNumber, sampleOffset, slot);
        }

        public bool StopPlay()
        {
            int slot = 0;
            if (controller == null || (playingSample != null && !samples.TryGetValue(playingSample, out slot)))
            {
                return false;
            }

            return controller.StopPlaying(slot);
        }

        public bool StartRecord()
        {
            if (controller == null)
            {
                return false;
            }

            CloseRecordFile();
            recordFileName = Path.GetTempFileName();
            recordFile = new FileStream(recordFileName, FileMode.Create, FileAccess.Write, FileShare.Read);
            return controller.StartRecording();
        }

        public bool StopRecord()
        {
            if (controller == null)
            {
                return false;
            }

            bool stopped = controller.StopRecording();
            FinishRecord();
            return stopped;
        }

        public void Close()
        {
            if (controller != null)
            {
                controller.OnAudioPacketArrived -= OnAudioPacketArrived;
                controller.OnPlaybackStatusChanged -= OnPlaybackStatusChanged;
                controller.OnRecordStatusChanged -= OnRecordStatusChanged;
                controller.Dispose();
                controller = null;
                helper.ReleaseStream(descriptor.AcuSerialNumber, Stream);
                helper.CloseChipSet(descriptor.AcuSerialNumber);
            }

            CloseRecordFile();
            if (helper != null)
            {
                helper.Dispose();
                helper = null;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Close();
                OnAcuFinishedPlay = null;
                OnAcuBufferReceived = null;
                OnAcuFinishedRecord = null;
            }
        }

        private bool Fail(AcuDeviceError error)
        {
            Tracer.Write(TraceCategory.VoiceQuality, TraceEventType.Error, "AcuR2DeviceManager.Init() - {0}: {1} {2}",
                         (string)descriptor.DeviceLabel, error.Name(), error.ShortDescription());
            return false;
        }

        private void OnAudioPacketArrived(object sender, AudioPacketReadyEventArgs e)
        {
            byte[] data = e.RawData().Take(e.Size).ToArray();
            FileStream file = recordFile;
            if (file != null)
            {
                lock (file)
                {
                    file.Write(data, 0, data.Length);
                }
            }

            EventHandler<AcuBufferReceivedEventArgs> handler = OnAcuBufferReceived;
            if (handler != null)
            {
                handler(this, new AcuBufferReceivedEventArgs((string)descriptor.DeviceLabel, e.FrameNumber, playingSample, sampleRate, data));
            }
        }

        private void OnPlaybackStatusChanged(object sender, EventArgs e)
        {
            EventHandler<AcuFinishedPlayEventArgs> handler = OnAcuFinishedPlay;
            if (controller != null && controller.PlaybackStatus == AcuR2PlayState.Stopped && handler != null)
            {
                handler(this, new AcuFinishedPlayEventArgs(playingSample));
            }
        }

        private void OnRecordStatusChanged(object sender, EventArgs e)
        {
            if (controller != null && controller.RecordStatus == AcuR2RecordState.Stopped)
            {
                FinishRecord();
            }
        }

        /// <summary>
        /// Closes the record file and tells that the recording is finished (once per recording).
        /// </summary>
        private void FinishRecord()
        {
            if (recordFile == null)
            {
                return;
            }

            CloseRecordFile();
            LastRecordedBufferEventArgs = new AcuFinishedRecordEventArgs((string)descriptor.DeviceLabel, playingSample, sampleRate, recordFileName);
            EventHandler<AcuFinishedRecordEventArgs> handler = OnAcuFinishedRecord;
            if (handler != null)
            {
                handler(this, LastRecordedBufferEventArgs);
            }
        }

        private void CloseRecordFile()
        {
            FileStream file = recordFile;
            recordFile = null;
            if (file != null)
            {
                lock (file)
                {
                    file.Dispose();
                }
            }
        }
    }
}
