/*
 * Reads and sets a device's speech codecs by sending get and set requests over the channel and
 * waiting for the matching response message or a 5-second timeout. Calls made off the synchronizer
 * thread are queued as a work item, which only Done finishes, after a response or the timeout.
 * Before it sends, each request starts the shared timer and subscribes OnNewMessage to its
 * response id. Done then stops the timer, drops the subscription and completes the work item.
 * Results pass back through shared fields: m_result for set, and the two codec lists for get.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Threading;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Common.Qualcomm;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    public class SpeechCodecControlArcAddition : QualcommChannelModule, ISpeechCodecControl, IAddition
    {
        #region Members
        /// <summary>
        /// The pending cross-thread call. Only one is tracked, so each new call replaces the
        /// previous one, and Done completes whichever is stored.
        /// </summary>
        WorkItem m_workItem;
        /// <summary>
        /// Outcome of the last set request, where 0 means success. HwSetCodecs presets it to 1, so
        /// a timeout or an undecodable response leaves it at failure.
        /// </summary>
        byte m_result;

        /// <summary>
        /// Codecs the platform supports. Each successful get response clears and refills it.
        /// </summary>
        List<SpeechCodecControlType> codecSupported = new List<SpeechCodecControlType>();

        /// <summary>
        /// Codecs currently in use. It is filled from the same get response as codecSupported.
        /// </summary>
        List<SpeechCodecControlType> codecCurrent = new List<SpeechCodecControlType>();

        [NonSerialized]
        SynchronizeTimer m_timer;

        [NonSerialized]
        SynchronizeTimer delayedSpeechCodecWrite;

        [NonSerialized]
        NorriraSpeechCodecControlGet SpeechCodecItemGet;

        [NonSerialized]
        NorriraSpeechCodecControlSet SpeechCodecItemSet;
        #endregion

        #region Constructors
        public SpeechCodecControlArcAddition()
        {
            SpeechCodecItemGet = new NorriraSpeechCodecControlGet();
            SpeechCodecItemSet = new NorriraSpeechCodecControlSet();
            // 5 seconds is passed as 5000 milliseconds.
            m_timer = new SynchronizeTimer(TimeSpan.FromSeconds(5).TotalMilliseconds);
            m_timer.Elapsed += OnResponseTimeout;
            delayedSpeechCodecWrite = new SynchronizeTimer(50);
            delayedSpeechCodecWrite.Elapsed += OnDelayedSpeechCodecWrite;
        }
        #endregion

        #region Name
        public Name Name
        {
            get { return new Name("NORRIRA.Equipment.Qualcomm.Addtition.SpeechCodecControlArcAddition"); }
        }
        #endregion

        #region Properties
        public IEnumerable<SpeechCodecControlType> SpeechCodecSupported
        {
            get
            {
                // Acts as a cache: the device is only queried while the list is empty. A response
                // with no platform codecs leaves it empty, so the next read queries again.
                if (codecSupported.Count == 0)
                {
                    if (!this.InvokeRequired)
                    {
                        CodecSupported();
                    }
                    else
                    {
                        // Off the synchronizer thread, the query runs on that thread as a work
                        // item and the getter returns once EndInvoke comes back.
                        Func<bool> workItemStarter = new Func<bool>(CodecSupported);
                        BeginDelayedInvoke(out m_workItem, workItemStarter, null);
                        EndInvoke(m_workItem);
                    }
                }
                return codecSupported;
            }
        }

        public IEnumerable<SpeechCodecControlType> CurrentSpeechCodecs
        {
            get
            {
                // Unlike SpeechCodecSupported, this queries on every read. One get response
                // refreshes both lists.
                if (!this.InvokeRequired)
                {
                    CodecSupported();
                }
                else
                {
                    Func<bool> workItemStarter = new Func<bool>(CodecSupported);
                    BeginDelayedInvoke(out m_workItem, workItemStarter, null);
                    EndInvoke(m_workItem);
                }

                return codecCurrent;
            }
        }
        #endregion
        #region Methods
        public Boolean SetSpeechCodecs(IEnumerable<SpeechCodecControlType> codecs)
        {
            if (this.InvokeRequired)
            {
                Func<IEnumerable<SpeechCodecControlType>, bool> workItemStarter = new Func<IEnumerable<SpeechCodecControlType>, bool>(SetCodecs);
                bool result = false;
                BeginDelayedInvoke(out m_workItem, workItemStarter, new object[] { codecs });
                // Success needs both a true work-item result and m_result equal to 0, the value
                // the set response handler stores on a success code.
                result = (bool)EndInvoke(m_workItem) && m_result == 0;
                if (result)
                {
                    return true;
                }
                return false;
            }
            else
            {
                SetCodecs(codecs);
                if (m_result == 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Always returns true. The actual result arrives later through the codec lists.
        /// </summary>
        public Boolean CodecSupported()
        {
            HwCodecSupported();
            return true;
        }

        public Boolean SetCodecs(IEnumerable<SpeechCodecControlType> codecs)
        {
            HwSetCodecs(codecs);
            if (m_result == 0)
            {
                return true;
            }
            return false;
        }

        protected override void OnAttachSynchronizer()
        {
            // Both timers are registered with the synchronizer here, and OnDispose removes them
            // again.
            AddTimer(m_timer);
            AddTimer(delayedSpeechCodecWrite);
            base.OnAttachSynchronizer();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Override the OnDispose from base class.
        /// </summary>
        /// <remarks>Called by the base class from it's Dispose(bool).</remarks>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (EquipmentMonitor != null)
                {
                    // Removes a subscription that a request still waiting for its response may
                    // have left behind.
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                }
                if (m_timer != null)
                {
                    RemoveTimer(m_timer);
                    m_timer.Dispose();
                    m_timer = null;
                }
                if (delayedSpeechCodecWrite != null)
                {
                    RemoveTimer(delayedSpeechCodecWrite);
                    delayedSpeechCodecWrite.Dispose();
                    delayedSpeechCodecWrite = null;
                }
            }
            base.OnDispose(disposing);
        }
        #endregion
        #region Private Methods

        private void HwCodecSupported()
        {
            // The timeout starts before the request is sent, so a response that never arrives
            // still ends in Done(false).
            m_timer.Start();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Control, new List<NORRIRA.IdentityRepository.MessageIdentity> { (NORRIRA.IdentityRepository.MessageIdentity)NorriraSpeechCodecGetResponseId.value }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Trace, TraceEventType.Error, "EquipmentMonitor not set");
            }
            // SetGetItem prepares the get request before SendRequest sends it.
            SpeechCodecItemGet.SetGetItem();
            SendRequest(SpeechCodecItemGet.Request);
        }

        private void HwSetCodecs(IEnumerable<SpeechCodecControlType> codecs)
        {
            // Preset to failure. Only a decoded response with code 0 changes it.
            m_result = 1;
            m_timer.Start();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Control, new List<NORRIRA.IdentityRepository.MessageIdentity> { (NORRIRA.IdentityRepository.MessageIdentity)NorriraSpeechCodecSetResponseId.value }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Trace, TraceEventType.Error, "EquipmentMonitor not set");
            }
            // The request is rebuilt from scratch on each call. Each codec value is narrowed to a
            // byte.
            SpeechCodecItemSet.ResetCodec();
            foreach (SpeechCodecControlType codec in codecs)
            {
                SpeechCodecItemSet.AddCodec((byte)codec);
            }
            // SetCodecs prepares the set request once every codec has been added.
            SpeechCodecItemSet.SetCodecs();
            SendRequest(SpeechCodecItemSet.Request);
        }


        private void OnNewMessage(NORRIRA.DataModel.Message message)
        {
            // Responses are handled on the synchronizer thread. FastAsyncInvoke posts the object
            // overload there.
            if (InvokeRequired)
            {
                FastAsyncInvoke(new SendOrPostCallback(OnNewMessage), message);
            }
            else
            {
                OnNewMessage((object)message);
            }
        }

        void OnNewMessage(object arg)
        {
            const byte successValue = 0;
            // An object that is not a Message becomes null here, and the IsMessage call below then
            // throws.
            var message = arg as NORRIRA.DataModel.Message;

            if (message.IsMessage(NorriraSpeechCodecGetResponseId.value))
            {
                QualcommNorriraSpeechCodecGetResponse speechCodecGetResponse = message as QualcommNorriraSpeechCodecGetResponse;
                HandleQualcommNorriraSpeechCodecGetResponseMsg(speechCodecGetResponse);
                // Done(true) is called even if decoding fails or the code is nonzero. In that case
                // the lists just keep their previous contents.
                Done(true);
            }
            else if (message.IsMessage(NorriraSpeechCodecSetResponseId.value))
            {
                QualcommNorriraSpeechCodecSetResponse speechCodecSetResponse = message as QualcommNorriraSpeechCodecSetResponse;
                // If the cast fails, m_result keeps the 1 set by HwSetCodecs.
                if (speechCodecSetResponse != null)
                {
                    if (speechCodecSetResponse.TryDecodeMessage())
                    {
                        // For example, code 0 stores 0 and SetSpeechCodecs returns true, while
                        // code 3 stores 1 and it returns false.
                        if (speechCodecSetResponse.result.code == successValue)
                        {
                            m_result = successValue;
                        }
                        else
                        {
                            m_result = 1;
                        }
                    }
                    else
                    {
                        m_result = 1;
                    }
                }
                Done(true);
            }
            else
            {
                // Other messages are only logged. The timer and subscription stay active, so the
                // request can still complete or time out.
                Tracer.Write(TraceCategory.Trace, TraceEventType.Error, "Received message that is not relevant for the speech codec handling. {0}", message.Identity.GetType().Name);
                return;
            }           
        }
        
        /// <summary>
        /// Shared ending for both response branches and the timeout. It stops the timer,
        /// unsubscribes and passes the outcome to the waiting work item, if there is one.
        /// </summary>
        private void Done(Boolean success)
        {
            m_timer.Stop();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }
            if (m_workItem != null)
            {
                m_workItem.Done(success);
            }
        }
        
        #region Receive Handlers
        private void HandleQualcommNorriraSpeechCodecGetResponseMsg(QualcommNorriraSpeechCodecGetResponse speechCodecGetResponse)
        {
            // A null, undecodable or failed response leaves both lists untouched.
            if (speechCodecGetResponse != null && speechCodecGetResponse.TryDecodeMessage())
            {
                if (speechCodecGetResponse.result.code == 0)
                {
                    codecSupported.Clear();
                    // The length is checked before the list is read. With a length of 0, the list
                    // stays cleared.
                    if (speechCodecGetResponse.PLATFORM.CodecListLen > 0)
                    {
                        foreach (byte codec in speechCodecGetResponse.PLATFORM.Optionalcodec)
                        {
                            // Each raw byte is cast directly to the codec enum.
                            codecSupported.Add((SpeechCodecControlType)codec);
                        }
                    }
                    codecCurrent.Clear();
                    if (speechCodecGetResponse.CURRENT.CodecListLen > 0)
                    {
                        foreach (byte codec in speechCodecGetResponse.CURRENT.Optionalcodec)
                        {
                            codecCurrent.Add((SpeechCodecControlType)codec);
                        }
                    }
                }
            }
        }
        #endregion Receive Handlers

        private void OnResponseTimeout(Object s, ElapsedEventArgs e)
        {
            // A timeout completes the call as failed without changing m_result or the lists.
            Done(false);
        }
        #endregion

        #region Timers management

        private void OnDelayedSpeechCodecWrite(Object s, ElapsedEventArgs e)
        {
            // Stopped first so it fires once per start.
            delayedSpeechCodecWrite.Stop();
            SendRequest(SpeechCodecItemGet.Request);
        }
        #endregion
    }
}
