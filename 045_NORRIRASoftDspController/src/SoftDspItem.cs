using System;
using System.Windows;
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
using System.Collections.ObjectModel;

namespace NORRIRA.SoftDspController
{
    /// <summary>
    /// Wraps a soft DSP device used for playing and recording voice samples.
    /// </summary>
    public class SoftDspItem : IDisposableImpl
    {
        #region Events

        /// <summary>
        /// Forwards the <see cref="IDevice.OnAcuFinishedPlay"/> event of the internally
        /// managed device.
        /// </summary>
        /// <remarks>
        /// The external event is raised on the same thread as the internal event.
        /// </remarks>
        public event EventHandler<SoftDspItemFinishPlayEventArgs> OnFinishPlaying;

        /// <summary>
        /// Forwards the <see cref="IDevice.OnAcuBufferReceived"/> event of the Acu Device.
        /// </summary>
        public event EventHandler<SoftDspItemBufferReceivedEventArgs> OnBufferReceived;

        /// <summary>
        /// Forwards the <see cref="IDevice.OnAcuFinishedRecord"/> event of the Acu Device.
        /// </summary>
        public event EventHandler<SoftDspItemFinishRecordedEventArgs> OnFinishRecording;

        #endregion Events

        #region Fields

        private bool isRecording;
        private IDevice currentDevice;
        private bool isForceAbort;
        private bool isOpen;
        #endregion

        #region public methods

        /// <summary>
        /// Need to call Init before use this Item, otherwise we don'y begin to collect data.
        /// </summary>
        /// <returns></returns>
        public bool Init()
        {
            if (!IsRecording && currentDevice != null)
            {
                IsOpen = true;
                return currentDevice.Init();
            }

            return false;
        }

        /// <summary>
        /// Starts playing a sample.
        /// </summary>
        /// <param name="sampleInfo">The sample to play.</param>
        /// <param name="oldApi">Whether the device is played through the old API.</param>
        /// <returns>
        /// Returns <see cref="SoftDspError.SamplePlayFail"/> when the device failed to start playing.
        /// </returns>
        public SoftDspError StartPlay(AcuDeviceSampleInfo sampleInfo, bool oldApi = false)
        {
            SoftDspError retVal = SoftDspError.NoError;

            if (!currentDevice.StartPlay(sampleInfo, oldApi))
            {
                retVal = SoftDspError.SamplePlayFail;
            }

            return retVal;
        }

        public SoftDspError StartPlay(int frameNumber, int sampleOffset, AcuDeviceSampleInfo sampleInfo)
        {
            SoftDspError retVal = SoftDspError.NoError;

            if (!currentDevice.StartPlay(frameNumber, sampleOffset, sampleInfo))
            {
                retVal = SoftDspError.SamplePlayFail;
            }

            return retVal;

        }

        /// <summary>
        /// Stops a MOS play.
        /// </summary>
        /// <returns>
        /// Returns false when stop play was not requested because such did failed.
        /// </returns>
        public bool StopPlay()
        {
            return currentDevice.StopPlay();
        }

        /// <summary>
        /// Starts a MOS recording.
        /// </summary>
        /// <returns>
        /// Returns an error when recording was not initiated because such did failed or because a
        /// recording is ongoing.
        /// </returns>
        public SoftDspError StartRecord()
        {
            SoftDspError retVal = SoftDspError.NoError;

            if (!IsRecording)
            {
                isForceAbort = false;
                if (!currentDevice.StartRecord())
                {
                    retVal = SoftDspError.SampleRecordFail;
                }
                IsRecording = retVal == SoftDspError.NoError;
            }
            else
            {
                retVal = SoftDspError.RecordingAlreadyRunning;
            }

            return retVal;
        }

        /// <summary>
        /// Stops a MOS recording.
        /// </summary>
        /// <returns>
        /// Returns false when stop recording was not requested because such did failed or
        /// because a recording was not ongoing.
        /// </returns>
        public bool StopRecord()
        {
            return StopRecord(false);
        }

        public bool StopRecord(bool forceAbort)
        {
            bool retValue = false;

            if (IsRecording)
            {
                isForceAbort = forceAbort;
                retValue = currentDevice.StopRecord();
            }

            IsRecording = false;
            return retValue;
        }

        public void Close()
        {
            if (IsRecording)
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Critical, "TEMSAA-288", new object[] { });
                //Internal stop because we are closing
                StopRecord(true);
                Tracer.Write(TraceCategory.Application, TraceEventType.Critical, "TEMSAA-289", new object[] { });
            }

            if (IsOpen)
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Critical, "TEMSAA-290", new object[] { });
                StopPlay();
                Tracer.Write(TraceCategory.Application, TraceEventType.Critical, "Soft DSP play stopped.", new object[] { });

                IsOpen = false;

                if (currentDevice != null)
                {
                    Tracer.Write(TraceCategory.Application, TraceEventType.Critical, "TEMSAA-291", new object[] { });
                    currentDevice.Close();
                    Tracer.Write(TraceCategory.Application, TraceEventType.Critical, "TEMSAA-292", new object[] { });
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Get the device <see cref="Identity"/> if the
        /// server has been configured succesfully; otherwise <see cref="Identity.Empty"/> is
        /// returned.
        /// </summary>
        public Identity DeviceInstanceIdentity
        {
            get
            {
                return currentDevice != null ? currentDevice.DeviceInstanceIdentity : Identity.Empty;
            }
        }

        /// <summary>
        /// Gets if we are recording a MOS signal.
        /// </summary>
        public bool IsRecording
        {
            get
            {
                return isRecording;
            }

            private set
            {
                if (isRecording == value)
                {
                    return;
                }

                isRecording = value;
            }
        }

        /// <summary>
        /// Get if the record is force abort or not.
        /// When force abort, then we don't calulate MOS
        /// and don't save recording file
        /// </summary>
        public bool IsForceAbort
        {
            get { return isForceAbort; }
            private set { isForceAbort = value; }
        }

        /// <summary>
        /// Gets if we have succesfully put the soft dsp device in a playing/recording mode.
        /// </summary>
        public bool IsOpen
        {
            get { return isOpen; }
            private set { isOpen = value; }
        }

        /// <summary>
        /// Gets whether <see cref="Dispose()"/> has been called.
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                return Disposed;
            }
        }

        /// <summary>
        /// Return the sample list of current SoftDspItem
        /// </summary>
        public ReadOnlyCollection<AcuDeviceSampleInfo> SampleList
        {
            get
            {
                if (currentDevice != null)
                    return currentDevice.SampleList;
                else
                    return null;
            }
        }

        /// <summary>
        /// Gets whether the device supports delayed play; false when there is no device.
        /// </summary>
        public bool IsDelayPlaySupported
        {
            get
            {
                if (currentDevice != null)
                    return currentDevice.IsDelayPlaySupported;
                else
                    return false;
            }
        }

        /// <summary>
        /// Gets the descriptor of the device; null when there is no device.
        /// </summary>
        public AcuDeviceDescriptor AcuDeviceDescriptor
        {
            get
            {
                if (currentDevice != null)
                    return currentDevice.AcuDeviceDescriptor;
                else
                    return null;
            }
        }

        #endregion

        #region contructor && destructor

        internal SoftDspItem(IDevice device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            currentDevice = device;
            currentDevice.OnAcuFinishedPlay += new EventHandler<AcuFinishedPlayEventArgs>(Device_OnAcuFinishedPlay);
            currentDevice.OnAcuBufferReceived += new EventHandler<AcuBufferReceivedEventArgs>(Device_OnAcuBufferReceived);
            currentDevice.OnAcuFinishedRecord += new EventHandler<AcuFinishedRecordEventArgs>(Device_OnAcuFinishedRecord);
            IsRecording = false;
            IsForceAbort = false;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.Close();

                if (currentDevice != null)
                {
                    currentDevice.OnAcuFinishedPlay -= Device_OnAcuFinishedPlay;
                    currentDevice.OnAcuBufferReceived -= Device_OnAcuBufferReceived;
                    currentDevice.OnAcuFinishedRecord -= Device_OnAcuFinishedRecord;
                    if (currentDevice is IDisposable)
                        (currentDevice as IDisposable).Dispose();

                    currentDevice = null;
                }

                OnFinishPlaying = null;
                OnBufferReceived = null;
                OnFinishRecording = null;
            }
        }

        #endregion

        #region evetn handler

        private void Device_OnAcuFinishedPlay(object sender, AcuFinishedPlayEventArgs e)
        {
            if (Disposed || OnFinishPlaying == null)
                return;

            OnFinishPlaying(this, new SoftDspItemFinishPlayEventArgs(!IsForceAbort, e.SampleInfo));
        }

        private void Device_OnAcuBufferReceived(object sender, AcuBufferReceivedEventArgs e)
        {
            if (IsRecording)
            {
                if (!Disposed && OnBufferReceived != null)
                {
                    SoftDspItemBufferReceivedEventArgs args = new SoftDspItemBufferReceivedEventArgs(e.FrameNumber, e.SampleInfo, e.SampleRate,
                        e.GetRecordedBuffer());
                    OnBufferReceived(this, args);
                }
            }
        }

        private void Device_OnAcuFinishedRecord(object sender, AcuFinishedRecordEventArgs e)
        {
            if (!IsForceAbort && !Disposed && OnFinishRecording != null)
            {
                //save the recorded data into an audio file
                string filePath = SoftDspManager.SaveDegradedAudioFile(e);

                SoftDspItemFinishRecordedEventArgs args = new SoftDspItemFinishRecordedEventArgs(e.SampleInfo, e.SampleRate, filePath, e.EquipmentLabel);
                OnFinishRecording(this, args);
            }
        }

        #endregion
    }
}
