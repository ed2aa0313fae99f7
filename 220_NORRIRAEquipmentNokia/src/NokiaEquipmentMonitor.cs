/*
 * Tracks the call-control state of Nokia equipment from decoded control-channel messages and
 * raises an event when the network reports no service. The constructor registers blocking rules
 * with the base monitor and starts in Idle. Initialize subscribes OnNewMessage to two
 * control-channel message types, and OnDispose removes that subscription. State-change messages
 * are mapped onto CcState, and no-service information messages fire NoServiceMode, whose handler
 * list is changed without locks.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using call = NORRIRA.Equipment.Framework.CallState;
using service = NORRIRA.IdentityRepository.ServiceIdentity;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Nokia
{
    #region Class documentation
    /// <summary>
    /// Class implements a Nokia equipment monitor
    /// </summary>
    #endregion

    public class NokiaEquipmentMonitor : EquipmentMonitor
    {
        /// <summary>
        /// Starts as an empty delegate that no caller can remove, so the field is never null and
        /// can be invoked without a null check.
        /// </summary>
        EventHandler mNoServiceMode = delegate { };

        #region Constructor documentation
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="serviceProvider"></param>
        #endregion

    	public NokiaEquipmentMonitor(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            // Dial services are blocked in the not-idle states, and answer services are blocked in
            // the answer states.
            AddBlockingCallStates(DialServices, NotIdleCallStates);
            AddBlockingCallStates(AnswerServices, AnswerCallStates);

            var detachedData = new List<ServiceIdentity> { ServiceIdentity.DetachedData };
            // Detached data is blocked while the call state is Idle.
            AddBlockingCallStates(detachedData, new List<CallState> { CallState.Idle });            

            // The same list is given twice, so voice and video services block one another.
            AddBlockingServices(
                VoiceAndVideoServices, VoiceAndVideoServices);

            CcState = CallState.Idle;
        }

        /// <summary>
        /// Control manual call initiation/termination
        /// </summary>
        /// <param name="ccState"></param>
        public void SetCcState(CallState ccState)
        {
            // Sets the state by hand; the next decoded state-change message overwrites it.
            CcState = ccState;
        }


        #region Initialize documentation
        /// <summary>
        /// Initialize.
        /// </summary>
        #endregion

        public override void Initialize()
        {
            ChannelCategory channelCategory = ChannelCategory.Control;
            List<MessageIdentity> messages = new List<MessageIdentity>();
            messages.Add(MessageIdentity.NCDCNNTMSTATECHANGE);
            messages.Add(MessageIdentity.NCDCNNTMINFORMATION);
           
            // Subscribes before base.Initialize runs.
            Subscribe(channelCategory, messages, OnNewMessage);
            base.Initialize();
        }

        public event EventHandler NoServiceMode
        {
            add
            {
                // Lock-free update: the new list is built from a snapshot, and it is stored only
                // if the field still holds that snapshot.
                var handler = mNoServiceMode;
                while (true)
                {
                    var prev = handler;
                    var next = (EventHandler)Delegate.Combine(prev, value);

                    handler = Interlocked.CompareExchange(ref mNoServiceMode, next, prev);

                    // If another thread changed the field in the meantime, CompareExchange returns
                    // its value, and the loop retries from there.
                    if (ReferenceEquals(handler, prev))
                    {
                        break;
                    }
                }
            }
            remove
            {
                var handler = mNoServiceMode;
                while (true)
                {
                    var prev = handler;
                    // Removing a handler that is not present returns prev unchanged, so the
                    // exchange still succeeds and the loop ends.
                    var next = (EventHandler)Delegate.Remove(prev, value);

                    handler = Interlocked.CompareExchange(ref mNoServiceMode, next, prev);

                    if (ReferenceEquals(handler, prev))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the handler registered in Initialize before the base disposes.
                Unsubscribe(OnNewMessage);

            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Event handler.
        /// </summary>
        /// <param name="message"></param>
        private void OnNewMessage(Message message)
        {
			if (message.IsMessage(MessageIdentity.NCDCNNTMSTATECHANGE))
			{
				NokiaCnCcState callState = message as NokiaCnCcState;

				// The message is ignored if the cast fails or decoding fails.
				if (callState != null &&
				    callState.TryDecodeMessage())
				{
				    // Values other than these four leave CcState unchanged.
				    switch (callState.ccState)
				    {
				        case NokiaCnCcState.Idle: CcState = CallState.Idle; break;
                        case NokiaCnCcState.MoSetup: CcState = CallState.AttemptDial; break;
				        case NokiaCnCcState.MtSetup: CcState = CallState.RingingMobileOriginated; break;
				        case NokiaCnCcState.Connected: CcState = CallState.Active; break;
				    }
				}
			}
			else if (message.IsMessage(MessageIdentity.NCDCNNTMINFORMATION))
			{
				NokiaCnNtmInformation nwInfo = message as NokiaCnNtmInformation;

				// Short-circuits on a failed cast or decode, and fires only for the NoService
				// registration status.
				if (nwInfo != null
					&& nwInfo.TryDecodeMessage()
					&& nwInfo.registrationStatus == NokiaCnNtmInformation.NetworkRegistryStatus.NoService)
				{
					// Handlers receive null event args, so they must not dereference them.
					EventArgs args = null;
					mNoServiceMode(this, args);
				}
			}
        }
    }
}
