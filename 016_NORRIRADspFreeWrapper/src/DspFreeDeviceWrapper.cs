/*
 * Wraps one DmxAudioDeviceManager bound to a stereo channel and forwards playback, recording and
 * sample-loading calls to it, returning its int codes unchanged. The constructor builds the
 * manager. Dispose releases it and sets it to null, after which Init or InitAll builds a new one.
 * ExternalProcess is stored here and copied to the manager that exists at the time it is set.
 */
using System;
using System.Globalization;
using NORRIRA.AudioController;

namespace NORRIRA.DspFreeWrapper
{
    public class DspFreeDeviceWrapper : IDisposable, IDspFreeDeviceWrapper
    {
        private bool externalProcess;
        private bool disposed;
        private AudioDeviceManager audioDeviceManager;

        public DspFreeDeviceWrapper(int channel)
        {
            // The int is formatted with the invariant culture and then parsed, so 1 yields the
            // AudioDeviceStereoChannel with numeric value 1; Enum.Parse accepts numeric strings
            // without checking that the value is a defined member.
            audioDeviceManager = new DmxAudioDeviceManager((AudioDeviceStereoChannel)Enum.Parse(typeof(AudioDeviceStereoChannel), channel.ToString(CultureInfo.InvariantCulture)), "sampleDevice", "DEVICE_KEY_PLACEHOLDER");
        }


        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The channel argument matters only when the manager is null, which happens only after
        /// Dispose; otherwise the constructor's channel stays in effect.
        /// </summary>
        public int Init(int channel)
        {
            if (audioDeviceManager == null)
            {
                audioDeviceManager = new DmxAudioDeviceManager((AudioDeviceStereoChannel)Enum.Parse(typeof(AudioDeviceStereoChannel), channel.ToString(CultureInfo.InvariantCulture)), "sampleDevice", "DEVICE_KEY_PLACEHOLDER");
            }
            return audioDeviceManager.Init();
        }

        public int InitAll(int channel)
        {
            if (audioDeviceManager == null)
            {
                audioDeviceManager = new DmxAudioDeviceManager((AudioDeviceStereoChannel)Enum.Parse(typeof(AudioDeviceStereoChannel), channel.ToString(CultureInfo.InvariantCulture)), "sampleDevice", "DEVICE_KEY_PLACEHOLDER");
            }
            return audioDeviceManager.InitAll();
        }

        /// <summary>
        /// After Dispose the field is null, so this and the other forwarding members throw
        /// NullReferenceException until Init or InitAll recreates the manager.
        /// </summary>
        public int StartPlayRecord(int playIndex, int playChannel, int recordChannel)
        {
            return audioDeviceManager.StartPlayRecord(playIndex, playChannel, recordChannel);
        }

        public int StopPlayRecord(int playChannel, int recordChannel)
        {
            return audioDeviceManager.StopPlayRecord(playChannel, recordChannel);
        }

        public int SetRecordFileName(int recordChannel, string recordFileName)
        {
            return audioDeviceManager.SetRecordFileName(recordChannel, recordFileName);
        }

        public void LoadSample(string sampleFileName, int sampleRate)
        {
            audioDeviceManager.LoadSample(sampleFileName, sampleRate);
        }

        public int ReadRecordFile(int recordChannel)
        {
            return audioDeviceManager.ReadRecordFile(recordChannel);
        }

        public bool ExternalProcess
        {
            get
            {
                return externalProcess;
            }
            set
            {
                externalProcess = value;

                // A manager created later by Init or InitAll does not receive this value.
                if (audioDeviceManager != null)
                {
                    audioDeviceManager.ExternalProcess = value;
                }
            }
        }

        #region IDisposable Members

        private void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls no-ops.
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                if (audioDeviceManager != null)
                {
                    audioDeviceManager.Dispose();
                }

                audioDeviceManager = null;
            }

            this.disposed = true;
        }

        #endregion
    }
}
