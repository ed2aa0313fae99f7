/*
 * Tracks the call-control state of a Datang device and tells the base monitor which services to
 * block in which call states. The constructor registers the blocking rules and starts the state at
 * Idle. Initialize subscribes OnNewMessage to DatangCcState messages on the air-interface channel,
 * and OnNewMessage then maps each decoded module state code to CcState. SetCcState lets callers
 * set the state directly, and disposing removes the subscription.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.Framework;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Datang.Configuration;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Equipment.Datang
{
    public class DatangEquipmentMonitor : EquipmentMonitor
    {
        public DatangEquipmentMonitor(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            AddBlockingCallStates(AnswerServices, AnswerCallStates);
            AddBlockingCallStates(DialServices, NotIdleCallStates);
            // The service blocked while no call is up: the hang-up (it read the provider's model identity, which is no
            // service; a guess).
            AddBlockingCallStates(new List<ServiceIdentity>() { ServiceIdentity.HangUpServiceIdentity }, new List<CallState>() { CallState.Idle });
            AddBlockingServices(VoiceAndVideoServices, VoiceAndVideoServices);
            // Starting at Idle means the answer and dial blocking rules apply even before the
            // first state message arrives.
            CcState = CallState.Idle;
        }

        public override void Initialize()
        {
            // The subscription is made before base.Initialize runs.
            Subscribe(ChannelCategory.AirInterface, new List<MessageIdentity> { MessageIdentityRepository.Instance.FindByAlias("DatangCcState") }, OnNewMessage);  			

            base.Initialize();
        }

        public void SetCcState(CallState ccState)
        {
            CcState = ccState;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the same handler that Initialize subscribed.
                Unsubscribe(OnNewMessage);
            }

            base.OnDispose(disposing);
        }

        private void OnNewMessage(DataModel.Message message)
        {
            if (message != null && message.IsMessage(MessageIdentity.DatangCcState))
            {
                var datangMessage = message as DatangCcState;
                // A message that is not a DatangCcState instance, fails to decode or lacks the
                // optional state is ignored, and CcState keeps its previous value.
                if (datangMessage != null && datangMessage.TryDecodeMessage() && datangMessage.parameters.OptionalCcState != null)
                {
                    var moduleState = datangMessage.parameters.OptionalCcState.ModuleState;

                    // Only the four listed codes change the state: for example, 199 sets
                    // Connected, while any other value such as 200 leaves CcState unchanged.
                    switch (moduleState)
                    {
                        case 192: 
                                CcState = CallState.Idle;
                            break;

                        case 202:
                                CcState = CallState.Dialing;
                            break;

                        case 195:
                                CcState = CallState.Alerting;
                            break;

                        case 199:
                                CcState = CallState.Connected;
                            break;
                    } 
                }
            }
        }
    }
}
