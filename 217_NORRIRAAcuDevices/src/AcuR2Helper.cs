/*
 * Tracks the ACU-R2 boxes attached over USB and routes chip and stream commands to the chip that
 * owns a given serial number. It also reads audio, gain, sample and DTMF settings from the
 * AcuDevice configuration section. The constructor's Init builds a dictionary of boxes keyed by
 * parent device ID from a USB scan in UpdateBoxList, and GetChipInfoWithParentId runs that scan
 * again when a parent or serial is not yet known. Each command method looks up the chip by serial
 * across all boxes and forwards the call, returning false or doing nothing when no box holds the
 * serial. Static configuration readers share one lock across all instances; instance lookups and
 * commands use a per-instance lock.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.AcuR2Api;
using NORRIRA.AcuR2Api.Data;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using Trace = NORRIRA.Core.Trace;

namespace NORRIRA.AcuDevices
{
    /// <summary>
    ///  ACUR2 helper class that used to access ACUR2 hardware devices.
    /// </summary>
    public sealed class AcuR2Helper : IDisposableImpl
    {
        internal const bool ThrowException = true;

        /// <summary>
        /// Upper bound on boxes AddNewBox will create, except when the audio source is
        /// EquipmentAudio, which bypasses the cap.
        /// </summary>
        private const int MaxNumberOfAcuR2Box = 2;
        /// <summary>
        /// Static lock shared by the static configuration readers, so every instance reads the
        /// configuration section one caller at a time.
        /// </summary>
        private static readonly object SyncRootOneInstance = new object();

        /// <summary>
        /// Guards Init, disposal and the serial-based chip commands against each other.
        /// </summary>
        private readonly object syncRoot;
        /// <summary>
        /// Taken only by GetChipInfoWithParentId, so that method's scans and box-list updates are
        /// serialized among its own callers.
        /// </summary>
        private readonly object syncRootBoxList;

        /// <summary>
        /// Key is device ID of ACU-R2 box, and entry is the ACU-R2 box information that managed by this instance.
        /// </summary>
        private Dictionary<string, AcuR2BoxInfo> acuBoxList;

        /// <summary>
        /// AcuR2Helper constructor.
        /// </summary>
        /// <param name="acmSelector">AcuR2Helper will refer to the IAcmSelector to update device list</param>
        public AcuR2Helper(IAcmSelector acmSelector, VoiceQualityAudioSource audioSource)
        {
            // Create a sync root object.
            syncRoot = new object();
            syncRootBoxList = new object();
            Init(acmSelector, audioSource);
        }

        /// <summary>
        /// Get the audio stream format configured for the given algorithm and call type.
        /// </summary>
        public static AudioStreamInfo GetAudioStreamInfo(MosAlgorithmType algorithm, VoiceQualityCallType voiceCallType)
        {
            // The configuration section is created again on every call, so edits to the file take
            // effect without restarting.
            lock (SyncRootOneInstance)
            {
                AudioStreamInfo audioStream = null;

                // When the section or its AcuR2Parameter cannot be read, the method logs a warning
                // and returns null.
                AcuDeviceConfigurationSection conf = AcuDeviceConfigurationSection.CreateConfigurationSection();
                if (conf != null && conf.AcuR2Parameter != null)
                {
                    // Get Audio Setting from AcuDevice configuration file.
                    foreach (AcuR2CallElement callEle in conf.AcuR2Parameter.CallType)
                    {
                        // Call types are matched exactly; if no element matches both the call type
                        // and the algorithm, the result stays null with no warning.
                        if (callEle.CallType == voiceCallType)
                        {
                            foreach (AcuR2SamplesElement sample in callEle.SamplesList)
                            {
                                if (sample.Algorithm == algorithm)
                                {
                                    AudioFormat format;
                                    // Only 8 kHz and 16 kHz map to linear 16-bit formats; any
                                    // other configured rate still yields a non-null stream, but
                                    // with AudioFormat.Undefined. For example, SampleRate16kHz
                                    // gives DigitalPcm with Linear16Bit16kHz.
                                    switch (sample.SampleRate)
                                    {
                                        case AcuAudioSampleRate.SampleRate8kHz:
                                            format = AudioFormat.Linear16Bit8kHz;
                                            break;
                                        case AcuAudioSampleRate.SampleRate16kHz:
                                            format = AudioFormat.Linear16Bit16kHz;
                                            break;
                                        default:
                                            format = AudioFormat.Undefined;
                                            break;
                                    }
                                    audioStream = new AudioStreamInfo(AudioType.DigitalPcm, format);
                                    // This break leaves only the samples loop; the call-type loop
                                    // keeps running, so a later call-type element with the same
                                    // type and algorithm replaces the result.
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Warning,
                                       "GetAudioStreamFormat() - Fail reading configuration file");
                }
                return audioStream;
            }
        }

        /// <summary>
        /// Get the model and its Tx/Rx Gain Setting for ACM.
        /// </summary>
        public static PhoneModelAndGain GetPhoneModelAndGainConfig(Identity modelIdentity)
        {
            lock (SyncRootOneInstance)
            {
                PhoneModelAndGain gainSetting = null;
                AcuDeviceConfigurationSection conf = AcuDeviceConfigurationSection.CreateConfigurationSection();

                // Identity.Empty is rejected up front, so an unset model never matches a
                // configuration entry.
                if (conf != null && conf.AcuR2Parameter != null && modelIdentity != Identity.Empty)
                {
                    // Get Audio Setting from AcuDevice configuration file.
                    foreach (AcuR2PhoneGainElement gain in conf.AcuR2Parameter.GainSetting)
                    {
                        // The first gain element whose model identity matches wins; later
                        // duplicates are ignored. When nothing matches, null is returned without a
                        // warning.
                        if (gain.ModelIdentity == modelIdentity)
                        {
                            gainSetting = new PhoneModelAndGain(gain.ModelIdentity, gain.UplinkGain, gain.DownlinkGain);
                            break;
                        }
                    }
                }
                return gainSetting;
            }
        }

        /// <summary>
        /// Get all sample list from configuration file.
        /// </summary>
        public static Dictionary<AcuDeviceSampleInfo, int> GetSampleList(MosAlgorithmType algorithm, VoiceQualityCallType voiceCallType)
        {
            // Collects samples from every samples element that matches both the call type and the
            // algorithm, not just the first. The result is empty rather than null when nothing
            // matches or the configuration is unreadable.
            lock (SyncRootOneInstance)
            {
                var sampleList = new Dictionary<AcuDeviceSampleInfo, int>();

                AcuDeviceConfigurationSection conf = AcuDeviceConfigurationSection.CreateConfigurationSection();
                if (conf != null && conf.AcuR2Parameter != null)
                {
                    // Get Sample list from AcuDevice configuration file.
                    foreach (AcuR2CallElement callEle in conf.AcuR2Parameter.CallType)
                    {
                        if (voiceCallType == callEle.CallType)
                        {
                            foreach (AcuR2SamplesElement sampleEle in callEle.SamplesList)
                            {
                                if (sampleEle.Algorithm == algorithm)
                                {
                                    foreach (AcuR2SampleElement sample in sampleEle.SampleList)
                                    {
                                        // The key is the sample's file, reference file and index,
                                        // and the value is the device slot it plays from.
                                        // Dictionary.Add throws if two configured samples produce
                                        // equal keys.
                                        sampleList.Add(
                                            new AcuDeviceSampleInfo(sample.FileName, sample.ReferenceFileName, sample.SampleIndex),
                                            sample.DeviceSampleSlot);
                                    }
                                }
                            }
                        }
                    }
                }
                return sampleList;
            }
        }

        /// <summary>
        /// DTMF playback interval.
        /// </summary>
        public static int DtmfInterval
        {
            // The section is re-read on every get, so callers should not read this in a tight
            // loop.
            get
            {
                lock (SyncRootOneInstance)
                {
                    AcuDeviceConfigurationSection conf = AcuDeviceConfigurationSection.CreateConfigurationSection();
                    if (conf != null && conf.AcuR2Parameter != null && conf.AcuR2Parameter.DtmfSetting != null)
                    {
                        return conf.AcuR2Parameter.DtmfSetting.DtmfInterval;
                    }
                    // Fallback interval, used when the section, its AcuR2Parameter or its
                    // DtmfSetting is missing.
                    return 600;
                }
            }
        }

        #region Retrieve Device Info

        /// <summary>
        /// Flattens the chip serials of all known boxes in dictionary enumeration order. Duplicates
        /// are kept, and the result is empty when no boxes are known.
        /// </summary>
        public List<string> GetAllSerialNumbers()
        {
            lock (syncRoot)
            {
                var serialList = new List<string>();
                foreach (KeyValuePair<string, AcuR2BoxInfo> boxPair in acuBoxList)
                {
                    ReadOnlyCollection<AcuR2ChipInfo> chipList = boxPair.Value.ChipList;
                    foreach (AcuR2ChipInfo chipInfo in chipList)
                    {
                        serialList.Add(chipInfo.SerialNumber);
                    }
                }
                return serialList;
            }
        }

        /// <summary>
        /// Finds the chip and stream for one device under the given parent, returning (serial,
        /// stream) for the first candidate that passes the category filter. Otherwise it returns an
        /// empty serial with StreamNone. Along the way it may call UpdateBoxList, which changes the
        /// shared box dictionary.
        /// </summary>
        public KeyValuePair<string, StreamType> GetChipInfoWithParentId(string parentDeviceIdentity,
                                                                         IAcmSelector acmSelector,
                                                                         VoiceQualityAudioSource audioSource)
        {
            lock (syncRootBoxList)
            {
                // A null or empty parent identity skips all work and falls through to the empty
                // result.
                if (!String.IsNullOrEmpty(parentDeviceIdentity))
                {
                    // Root-hub mode flips the category filter below and enables the cross-box
                    // search by port.
                    bool useRootHub = acmSelector != null && acmSelector.UseRootHub;
                    Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Verbose,
                                       "GetChipInfoWithParentId() - Start");
                    List<UsbDeviceInfo> devInfoList = Utils.RetrieveParentDeviceList(parentDeviceIdentity, useRootHub);
                    Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Verbose,
                                       "GetChipInfoWithParentId() - End");

                    // If Acm device is ACM2 or ACM mini, the device info will not contain port number. Just return first stream of first and only child ACM device.
                    if (devInfoList != null && devInfoList.Count > 0)
                    {
                        foreach (UsbDeviceInfo devInfo in devInfoList)
                        {
                            // The unknown-parent branch leaves portNum at 0, so the chip lookup
                            // below uses port 0 unless the root-hub search assigns the device's
                            // own port.
                            int portNum = 0;

                            // If ParentId is not in list, update list and look for association agian.
                            if (!acuBoxList.ContainsKey(devInfo.ParentDeviceId))
                            {
                                Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Verbose,
                                                   "GetChipInfoWithParentId() - Adding boxinfo:{0}", devInfo.ParentDeviceId);
                                // Rescans USB so the missing parent can be added as a new box,
                                // subject to the box cap in AddNewBox.
                                UpdateBoxList(acmSelector, audioSource);
                            }
                            else
                            {
                                // Look up the serial number exist in current AcuR2 box or not.
                                IList<UsbDeviceInfo> chipDevInfoList = Utils.RetrieveAcmDeviceList(audioSource);

                                // The same chipInfo variable takes the result for each attached
                                // ACM serial in turn, so only the lookup for the last device in
                                // the scan decides whether a refresh happens.
                                AcuR2ChipInfo chipInfo = null;
                                foreach (UsbDeviceInfo chipDevInfo in chipDevInfoList)
                                {
                                    // The box is known to be present here because the parent was
                                    // found in the dictionary just before.
                                    AcuR2BoxInfo box = GetAcuR2Box(devInfo.ParentDeviceId);
                                    chipInfo = box.GetChipInfo(chipDevInfo.SerialNumber);
                                }

                                // If serial number not found in box, update box.
                                if (chipInfo == null)
                                {
                                    UpdateBoxList(acmSelector, audioSource);
                                }
                                // A known parent uses the device's own port number for the stream
                                // lookup.
                                portNum = devInfo.PortNumber;
                            }

                            // When the ACM(i.e. Port) does not exist in the Box, we'll try to retrieve the device .
                            AcuR2BoxInfo acuBoxInfo = GetAcuR2Box(devInfo.ParentDeviceId);
                            
                            bool retrieveByOther = false;
                            if (acuBoxInfo == null)
                            {
                                retrieveByOther = true;
                            }
                            else
                            {
                                if (acuBoxInfo.GetChipInfo(devInfo.PortNumber) == null)
                                {
                                    retrieveByOther = true;
                                }
                            }
                            
                            // Only in root-hub mode is a missing box or port searched for across
                            // all boxes; the first box with a chip on that port is taken.
                            if (retrieveByOther &&
                                acmSelector != null &&
                                acmSelector.UseRootHub)
                            {
                                foreach (var acuBoxPair in acuBoxList)
                                {
                                    if (acuBoxPair.Value.GetChipInfo(devInfo.PortNumber) != null)
                                    {
                                        portNum = devInfo.PortNumber;
                                        acuBoxInfo = acuBoxPair.Value;
                                        break;
                                    }
                                }
                            }
                            // Box may not be initialized since no USB game pad nor microphone device.
                            if (acuBoxInfo != null)
                            {
                                AcuR2ChipInfo chipInfo = acuBoxInfo.GetChipInfo(portNum);
                                if (chipInfo != null)
                                {
                                    // Skips chips of the wrong kind for the mode. In root-hub mode
                                    // keypad, microphone and undefined chips are skipped;
                                    // otherwise handset and headset chips are. A skip moves on to
                                    // the next device under the parent instead of returning.
                                    if ((useRootHub && (chipInfo.Category == AcmCategory.Keypad ||
                                                        chipInfo.Category == AcmCategory.Microphone ||
                                                        chipInfo.Category == AcmCategory.Undefined)) ||
                                        (!useRootHub && (chipInfo.Category == AcmCategory.Handset ||
                                                        chipInfo.Category == AcmCategory.Headset)))
                                    {
                                        Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Warning,
                                           "GetChipInfoWithParentId() - Hventry not found for port:{0}", portNum);
                                        continue;
                                    }

                                    // The stream is resolved by port number, so one chip can serve
                                    // several ports with different stream numbers.
                                    AcuR2StreamInfo streamInfo = chipInfo.GetStreamInfo(portNum);
                                    if (streamInfo != null)
                                    {
                                        // The first device that yields a stream ends the search;
                                        // remaining devices under the parent are not examined.
                                        return
                                            new KeyValuePair<string, StreamType>(chipInfo.SerialNumber, streamInfo.StreamNumber);
                                    }
                                    Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Warning,
                                                       "GetChipInfoWithParentId() - stream not found for port:{0}", portNum);
                                }
                                else
                                {
                                    Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Warning,
                                                       "GetChipInfoWithParentId() - chip not found for port:{0}", portNum);
                                }
                            }
                            else
                            {
                                Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Warning,
                                                   "GetChipInfoWithParentId() - Box not found for parentDevidId:{0}", devInfo.ParentDeviceId);
                            }
                        }
                    }
                }
            }
            // Shared failure result for an empty parent ID, an empty scan, or when no device
            // yields a usable chip and stream.
            return new KeyValuePair<string, StreamType>(String.Empty, StreamType.StreamNone);
        }

        #endregion

        #region Chip Control Commands

        /// <summary>
        /// Returns false both when no box holds the serial and when the chip itself reports
        /// failure.
        /// </summary>
        public bool OpenChipSet(string serialNumber)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.OpenChipSet();
                }
            }
            return false;
        }

        /// <summary>
        /// As with opening, an unknown serial gives false without any trace.
        /// </summary>
        public bool CloseChipSet(string serialNumber)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.CloseChipSet();
                }
                return false;
            }
        }

        #endregion

        #region Stream Control Commands

        /// <summary>
        /// Returns the chip's current stream format, or null for an unknown serial. It does not
        /// read the configuration like the static overload does.
        /// </summary>
        public AudioStreamInfo GetAudioStreamInfo(string serialNumber)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.AudioStreamInfo;
                }
                return null;
            }
        }


        /// <summary>
        /// The remaining stream commands follow one pattern: find the chip by serial under
        /// syncRoot, then forward the call. An unknown serial gives false, so callers cannot tell a
        /// missing chip from a refused command.
        /// </summary>
        public bool ReserveStream(string serialNumber, StreamType streamNumber)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.ReserveStream(streamNumber);
                }
                return false;
            }
        }

        public bool ReleaseStream(string serialNumber, StreamType streamNumber)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.ReleaseStream(streamNumber);
                }
                return false;
            }
        }

        /// <summary>
        /// Unlike the neighbouring commands, it writes a warning trace when the serial is unknown
        /// before returning false.
        /// </summary>
        public bool UpdateAudioStream(string serialNumber, AudioStreamInfo newAudioStream)
        {
            AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
            if (chipInfo != null)
            {
                return chipInfo.UpdateAudioStream(newAudioStream);
            }
            Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Warning,
                               "UpdateAudioStream() - Cannot find ACUDevice, serial:{0}", serialNumber);
            return false;
        }

        /// <summary>
        /// Gains are passed as signed 16-bit values to the chip's per-stream setting without range
        /// checks here.
        /// </summary>
        public bool UpdateChannelGain(string serialNumber, StreamType streamNumber, Int16 uplinkGain, Int16 downlinkGain)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.UpdateChannelGain(streamNumber, uplinkGain, downlinkGain);
                }
                return false;
            }
        }

        // AcuR2AudioController calls the playback and record commands without isAsync; it follows their state from
        // the device's acknowledgements, so they are sent without waiting (guess).
        public bool StartStopPlayback(string serialNumber, StreamType streamNumber, Int32 clipNum,
                                      PlaybackCommand playbackCommand, bool isAsync = true)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.StartStopPlayback(streamNumber, clipNum, playbackCommand, isAsync);
                }
                return false;
            }
        }

        /// <summary>
        /// Adds a frame number and sample offset to the plain playback command, passed through
        /// unchanged so the chip can start playback at that point.
        /// </summary>
        public bool StartStopSyncedPlayback(string serialNumber, StreamType streamNumber, Int32 clipNum, Int32 frameNum,
                                            Int32 sampleOffset,
                                            PlaybackCommand playbackCommand, bool isAsync = true)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.StartStopSyncedPlayback(streamNumber, clipNum, frameNum, sampleOffset, playbackCommand,
                                                    isAsync);
                }
                return false;
            }
        }

        /// <summary>
        /// Check whether device support delay and atomic play.
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        public bool IsDelayPlaySupported(string serialNumber)
        {
            // For an unknown serial, false is returned, which looks the same as a chip that does
            // not support delayed play.
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.IsDelayPlaySupported();
                }
                return false;
            }
        }

        public bool StartStopRecord(string serialNumber, StreamType streamNumber, RecordCommand recordCommand, bool isAsync = true)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.StartStopRecord(streamNumber, recordCommand, isAsync);
                }
                return false;
            }
        }

        /// <summary>
        /// The audio buffer and its declared type and format go to the chip unchanged; no
        /// conversion happens here.
        /// </summary>
        public bool SendAudioStreamingPacket(string serialNumber, StreamType streamNumber, AudioType audioTypeStream,
                                             AudioFormat audioFormatStream, byte[] audioData)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo.SendAudioStreamingPacket(streamNumber, audioTypeStream, audioFormatStream, audioData);
                }
                return false;
            }
        }

        /// <summary>
        /// Event registration is a silent no-op for an unknown serial. A handler added before its
        /// chip is discovered is not attached when the chip appears later.
        /// </summary>
        public void AddFinishedPlayEvent(string serialNumber, EventHandler<PlaybackEventArgs> newEvent)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    chipInfo.AddFinishedPlayEvent(newEvent);
                }
            }
        }

        /// <summary>
        /// Removal also needs the chip to be present; if the chip's box was removed meanwhile, the
        /// handler cannot be detached through this call.
        /// </summary>
        public void RemoveFinishedPlayEvent(string serialNumber, EventHandler<PlaybackEventArgs> removeEvent)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    chipInfo.RemoveFinishedPlayEvent(removeEvent);
                }
            }
        }

        /// <summary>
        /// Recording notifications are wired per chip, so handlers must be added separately for
        /// each serial that records.
        /// </summary>
        public void AddRecordingEvent(string serialNumber, EventHandler<RecordingEventArgs> newEvent)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    chipInfo.AddRecordingEvent(newEvent);
                }
            }
        }

        public void RemoveRecordingEvent(string serialNumber, EventHandler<RecordingEventArgs> removeEvent)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    chipInfo.RemoveRecordingEvent(removeEvent);
                }
            }
        }

        /// <summary>
        /// Message events follow the same per-chip, silent-on-unknown rule as the playback and
        /// recording events.
        /// </summary>
        public void AddMessageReceivedEvent(string serialNumber, EventHandler<MessageReceivedEventArgs> newEvent)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    chipInfo.AddMessageReceivedEvent(newEvent);
                }
            }
        }

        public void RemoveMessageReceivedEvent(string serialNumber, EventHandler<MessageReceivedEventArgs> removeEvent)
        {
            lock (syncRoot)
            {
                AcuR2ChipInfo chipInfo = GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    chipInfo.RemoveMessageReceivedEvent(removeEvent);
                }
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Called from the constructor after both locks exist. It begins with an empty dictionary,
        /// so every box afterwards comes from this single scan.
        /// </summary>
        internal void Init(IAcmSelector acmSelector, VoiceQualityAudioSource audioSource)
        {
            lock (syncRoot)
            {
                // Create AcuBoxInfo instance
                acuBoxList = new Dictionary<string, AcuR2BoxInfo>();
                UpdateBoxList(acmSelector, audioSource);
            }
        }

        /// <summary>
        /// Box disposal runs only on explicit dispose. Each box is disposed before the dictionary
        /// is cleared, so later lookups find nothing.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                lock (syncRoot)
                {
                    if (acuBoxList != null)
                    {
                        foreach (KeyValuePair<string, AcuR2BoxInfo> boxPair in acuBoxList)
                        {
                            boxPair.Value.Dispose();
                        }
                        acuBoxList.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Reconciles the box dictionary with a fresh USB scan in two passes: first it clears or
        /// drops boxes the scan no longer confirms, then it adds boxes and chips the scan reports.
        /// Both passes mutate acuBoxList and rely on the caller's lock.
        /// </summary>
        private void UpdateBoxList(IAcmSelector acmSelector, VoiceQualityAudioSource audioSource)
        {
            List<UsbDeviceInfo> acmDeviceList;
            Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Verbose,
                               "UpdateBoxList() - Start updating");
            acmDeviceList = Utils.RetrieveAcmDeviceList(audioSource);
            Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Verbose,
                               "UpdateBoxList() - Get AcmDeviceList, count:{0}", acmDeviceList.Count);

            // Remove BoxInfo that is no longer in use.
            var deviceIds = acuBoxList.Keys.ToList();
            Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice, Trace.TraceEventType.Verbose,
                               "UpdateBoxList() - Get AcmDeviceList END, count:{0}", deviceIds.Count);

            var removedIds = new List<string>();

            //Finish check with devices info 
            if (acuBoxList.Count > 0)
            {
                // Parent and serial are compared case-insensitively here. For example, box A
                // holding S1 with a scan of A/S3 stays a candidate and is marked in removedIds, so
                // its chips are cleared and S3 is added in the second pass. If S1 is also reported
                // as A/S1, A stops being a candidate and keeps all its chips.
                foreach (var boxInfoPair in acuBoxList)
                {
                    foreach (var acuR2ChipInfo in boxInfoPair.Value.ChipList)
                    {
                        if (acmDeviceList.FindIndex(
                            e => e.ParentDeviceId.Equals(boxInfoPair.Key, StringComparison.OrdinalIgnoreCase) &&
                                 e.SerialNumber.Equals(acuR2ChipInfo.SerialNumber, StringComparison.OrdinalIgnoreCase)) >= 0)
                        {
                            // Chips whose parent does not appear in the scan at all take neither
                            // branch, so their box stays a candidate and is disposed below.
                            deviceIds.Remove(boxInfoPair.Key);
                        }
                        else if (acmDeviceList.FindIndex(
                            e => e.ParentDeviceId.Equals(boxInfoPair.Key, StringComparison.OrdinalIgnoreCase)) >= 0)
                        {
                            if (!removedIds.Contains(boxInfoPair.Key))
                                removedIds.Add(boxInfoPair.Key);
                        }
                    }
                }
            }

            // A box with no chips never leaves the candidate list, so it is disposed and removed
            // even if the scan still lists its parent. The second pass then creates it again as a
            // new box.
            if (deviceIds.Count > 0)
            {
                foreach (var deviceId in deviceIds)
                {
                    AcuR2BoxInfo acuR2BoxInfo = GetAcuR2Box(deviceId);
                    if (acuR2BoxInfo != null)
                    {
                        // A box whose parent is still present but whose chips are unconfirmed
                        // keeps its dictionary entry and loses only its chips; any other candidate
                        // is disposed and dropped.
                        if (removedIds.Contains(deviceId))
                        {
                            Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice,
                                    Trace.TraceEventType.Verbose, "UpdateBoxList() - Remove Chips {0}", deviceId);
                            acuR2BoxInfo.RemoveAllChipInfos();
                        }
                        else
                        {
                            Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice,
                                Trace.TraceEventType.Verbose, "UpdateBoxList() - Remove {0}", deviceId);
                            acuR2BoxInfo.Dispose();
                            acuBoxList.Remove(deviceId);
                        }

                    }
                }
            }

            // Add BoxInfo that is not already in BoxList.
            if (acmDeviceList.Count > 0)
            {
                // AddNewBox is tried for every scanned device, so a box is created even for a
                // device whose category is Undefined and which therefore gets no chip.
                foreach (UsbDeviceInfo devInfo in acmDeviceList)
                {
                    if (AddNewBox(devInfo.ParentDeviceId, audioSource))
                    {
                        Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice,
                                           Trace.TraceEventType.Verbose, "UpdateBoxList() - Added nbox:{0}",
                                           devInfo.ParentDeviceId);
                    }
                    // The box can be null here when AddNewBox refused it because of the cap. In
                    // that case the device's chip is not recorded.
                    AcuR2BoxInfo acuR2BoxInfo = GetAcuR2Box(devInfo.ParentDeviceId);
                    // Chips are keyed by serial within a box, so a device already recorded is not
                    // added twice on repeated scans.
                    if (acuR2BoxInfo != null && !acuR2BoxInfo.HasChipInfo(devInfo.SerialNumber) &&
                        devInfo.AcmCategory != AcmCategory.Undefined)
                    {
                        Trace.Tracer.Write(VoiceQuality.Trace.VoiceQualityTraceCategory.AcuDevice,
                                            Trace.TraceEventType.Verbose, "UpdateBoxList() - Add SERIAL:{0}, CATEGORY:{1}",
                                            devInfo.SerialNumber, devInfo.AcmCategory);
                        acuR2BoxInfo.AddChipInfo(devInfo.SerialNumber, devInfo.PortNumber, devInfo.AcmCategory, acmSelector, audioSource);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when a new box entry was actually created. A false result means the
        /// dictionary is not yet created, the ID is already present, or the cap is reached.
        /// </summary>
        private bool AddNewBox(string deviceId, VoiceQualityAudioSource audioSource)
        {
            if (deviceId == null)
            {
                // A null parent ID from the scan is treated as a hard error rather than skipped,
                // which aborts the caller's update pass.
                throw new ArgumentNullException("deviceId");
            }
            if (acuBoxList == null)
            {
                return false;
            }
            if (acuBoxList.ContainsKey(deviceId))
            {
                return false;
            }
            // For example, with two boxes already held and a non-equipment source, a third parent
            // is refused; with EquipmentAudio it is added.
            if(audioSource != VoiceQualityAudioSource.EquipmentAudio &&
               acuBoxList.Count >= MaxNumberOfAcuR2Box)
            {
                return false;
            }
            acuBoxList.Add(deviceId, new AcuR2BoxInfo(deviceId));
            return true;
        }

        /// <summary>
        /// Lookup uses the dictionary's default string comparer, which is case-sensitive, unlike
        /// the case-insensitive matching in UpdateBoxList. A null return means no box holds that
        /// ID.
        /// </summary>
        private AcuR2BoxInfo GetAcuR2Box(string deviceId)
        {
            if (acuBoxList != null && acuBoxList.ContainsKey(deviceId))
            {
                return acuBoxList[deviceId];
            }
            
            return null;
        }

        /// <summary>
        /// Searches boxes in enumeration order and returns the first chip with that serial, or null
        /// when none has it. Callers take syncRoot before calling, since the method itself takes no
        /// lock.
        /// </summary>
        private AcuR2ChipInfo GetChipInfo(string serialNumber)
        {
            foreach (KeyValuePair<string, AcuR2BoxInfo> boxInfoPair in acuBoxList)
            {
                AcuR2ChipInfo chipInfo = boxInfoPair.Value.GetChipInfo(serialNumber);
                if (chipInfo != null)
                {
                    return chipInfo;
                }
            }
            return null;
        }

        #endregion
    }
}
