#region Using Directives

using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.VIA.Modules;
using NORRIRA.Equipment.VIA.Port;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.VIA;
using System;

#endregion

namespace NORRIRA.Equipment.VIA
{
    /// <summary>
    /// Represent a monitor for VIA devices
    /// </summary>
    public class VIAEquipmentMonitor : EquipmentMonitor
    {
        #region Private Fields

        private bool pageReceived = false;

        #endregion

        #region Ctor

        /// <summary>
        /// Initialize VIA equipment monitor instance
        /// </summary>
        /// <param name="serviceProvider">reference to service provider</param>
        public VIAEquipmentMonitor(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            // DIAL:
            AddBlockingCallStates(DialServices, NotIdleCallStates);
            // ANSWER
            AddBlockingCallStates(AnswerServices, AnswerCallStates);
            AddBlockingCallStates(
                new List<ServiceIdentity>(new ServiceIdentity[]{ ServiceIdentity.Dial1xrtt}),
                    new List<CallState>(new CallState[]{
                        CallState.Idle}));
            AddBlockingServices(VoiceAndVideoServices, VoiceAndVideoServices);
            CcState = CallState.Idle;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Prepares the equipment monitor when all ports have been connected,
        /// all channels has been created, the applications subscribe on update from
        /// the equipment monitor and the equipment is detected. Take actions that are
        /// needed before the application start using the equipment monitor.
        /// </summary>
        public override void Initialize()
        {
            Subscribe(ChannelCategory.Message,
                new List<MessageIdentity> { (MessageIdentity)57397 },
                new Action<DataModel.Message>(this.OnNewMessage)
                );

            base.Initialize();
        }

        /// <summary>
        /// Sets the call state
        /// </summary>
        /// <param name="state"></param>
        public void SetCcState(CallState state)
        {
            base.CcState = state;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Dispose the equipment monitor instance
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Unsubscribe(new Action<DataModel.Message>(this.OnNewMessage));
            }

            base.OnDispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Receives new message
        /// </summary>
        /// <param name="message"></param>
        private void OnNewMessage(DataModel.Message message)
        {
            if (message.IsMessage((MessageIdentity)57397))
            {
                ViaCpReportEventTraceRsp rsp = message as ViaCpReportEventTraceRsp;

                if (rsp != null && rsp.TryDecodeMessage())
                {
                    switch (rsp.Event)
                    {
                        case CallProcessingEvent.TxReleaseOrderReceived:
                            CcState = CallState.Idle;
                            pageReceived = false;
                            break;

                        case CallProcessingEvent.RxPageResponse:
                            pageReceived = true;
                            break;

                        case CallProcessingEvent.TxOrigination:
                            CcState = CallState.Setup;
                            break;

                        case CallProcessingEvent.RxConnected:
                            CcState = CallState.Connected;
                            break;

                        case CallProcessingEvent.RxConnectOrderReceived:
                            if (pageReceived)
                            {
                                CcState = CallState.Incoming;
                            }
                            pageReceived = false;
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        #endregion
    }
}
