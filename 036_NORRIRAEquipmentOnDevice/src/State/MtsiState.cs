using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;

namespace NORRIRA.Equipment.OnDevice.State
{
    /// <summary>
    /// Service State for Mtsi service
    /// </summary>
    class MtsiState : BaseState
    {
        #region Fields

        // The sample rate for each algorithm, if known.
        Dictionary<MosAlgorithmType, Frames.QualityMeasurement.Enums.SampleRate> sampleRateLookup;

        #endregion

        #region CTor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="contextId">Context ID of the service state</param>
        /// <param name="channel">The channel this state belongs to</param>
        internal MtsiState(ContextId contextId, IOnDeviceChannel channel)
            :
            base(ServiceId.MtsiService, contextId, channel)
        {
            sampleRateLookup = new Dictionary<MosAlgorithmType, Frames.QualityMeasurement.Enums.SampleRate>();

            Channel.EquipmentMonitor.Subscribe(ChannelCategory.Decoder, new List<MessageIdentity>{MessageIdentity.OnDeviceGenericOnDeviceMessage},
                OnMessage
            );
        }

        #endregion

        #region Properties

        /// <summary>
        /// Boolean value indicating if a VoIP call is active.
        /// </summary>
        internal bool VoipCallActive { get; private set; }

        /// <summary>
        /// The time when the voip call was active
        /// </summary>
        internal DateTime VoipCallActiveTime { get; private set; }

        /// <summary>
        /// Indication of which side of the call generated the media.
        /// </summary>
        internal bool SessionOriginated { get; private set; }

        #endregion

        #region Internal methods

        /// <summary>
        /// For a RTP stream, depending on NORRIRA Investigation or NORRIRA Pocket, different sample rates should be used.
        /// This function returns the last set sample rate for a particular algorithm.
        /// </summary>
        /// <param name="algorithm">The algorithm type to get the sample rate for.</param>
        /// <returns>The sample rate to use.</returns>
        internal Frames.QualityMeasurement.Enums.SampleRate GetAudioPlaySampleRateOrDefault(MosAlgorithmType algorithm)
        {
            Frames.QualityMeasurement.Enums.SampleRate ret;
            if (!sampleRateLookup.TryGetValue(algorithm, out ret))
                return Frames.QualityMeasurement.Enums.SampleRate.NoSampleRateIsSet;

            return ret;
        }

        /// <summary>
        /// Set sample rate to use for decoding.
        /// </summary>
        /// <param name="algorithm">The algorithm type to use it for.</param>
        /// <param name="sampleRate">The sample rate to use.</param>
        internal void SetAudioPlaySampleRate(MosAlgorithmType algorithm, Frames.QualityMeasurement.Enums.SampleRate sampleRate)
        {
            sampleRateLookup[algorithm] = sampleRate;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Method called when the object is disposed of.
        /// </summary>
        /// <param name="disposing">true if objects should be disposed of, false otherwise.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Channel.EquipmentMonitor.Unsubscribe(OnMessage);
            }
            base.OnDispose(disposing);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Generic on device message arrived
        /// </summary>
        /// <param name="message">OnDevice message arrived</param>
        private void OnMessage(Message message)
        {
            OnDeviceSessionEventReport report = message as OnDeviceSessionEventReport;
            if (report != null && report.TryDecodeMessage() && report.ContextId == ContextId)
            {
                var sessionEvent = report.SessionEvent;

                switch (sessionEvent)
                {
                    case SessionEvent.ClientSetup:
                        SessionOriginated = true;
                        break;
                    case SessionEvent.IncomingSetup:
                        SessionOriginated = false;
                        break;
                    case SessionEvent.SessionStart:
                        VoipCallActive = true;
                        VoipCallActiveTime = System.DateTime.Now;
                        Channel.Tracer.Write("VoIP call started");
                        break;
                    case SessionEvent.SessionTerminating:
                    case SessionEvent.SessionTerminatingCancel:
                    case SessionEvent.SessionTerminated:
                    case SessionEvent.SessionTerminatedFailureResponse:
                    case SessionEvent.SessionTerminatedCancelSent:
                        VoipCallActive = false;
                        VoipCallActiveTime = DateTime.MinValue;
                        Channel.Tracer.Write("VoIP call ended");
                        break;
                }
            }
        }

        #endregion
    }
}
