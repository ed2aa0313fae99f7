/*
 * Turns Qualcomm RLP statistics into the CDMA service ID value and marks that value out of context
 * when other Qualcomm messages show the service has ended. OnActivate registers four receive
 * tasks, one per message identity, plus the inherited base task as an alternative. The two RLP
 * handlers publish the decoded ID through CreateIfChanged. The call-event and EV-DO state handlers
 * only ever call CreateOutOfContext. The EV-DO check reads LatestEvdoAtState, which this class
 * reads but never sets.
 */
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommRlpStatistics)]
    [ComposerDependency(MessageIdentity.QualcommCmCallEvent)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoRlpStatistics)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoState)]
	public class CdmaServiceIdComposer : Shared.CdmaServiceIdComposer
	{
        /// <summary>
        /// Each Receive pairs a filter on the message identity with its typed handler, so a handler
        /// only runs for the message type it expects.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                (ComposerTaskBuilder.Receive<QualcommRlpStatistics>(
                    delegate(DataModel.IIdentifiable msg) 
                    { 
                        return msg.IsMessage(MessageIdentity.QualcommRlpStatistics); 
                    },
                    OnQualcommRlpStatistics
                )),
                (ComposerTaskBuilder.Receive<Qualcomm1xEvdoRlpStatistics>(
                    delegate(DataModel.IIdentifiable msg) 
                    {
                        return msg.IsMessage(MessageIdentity.Qualcomm1xEvdoRlpStatistics); 
                    },
                    OnQualcomm1XEvdoRlpStatistics
                )),
                (ComposerTaskBuilder.Receive<QualcommCmCallEvent>(
                    delegate(DataModel.IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.QualcommCmCallEvent);
                    },
                    OnQualcommCmCallEvent
                )),
                (ComposerTaskBuilder.Receive<Qualcomm1xEvdoState>(
                    delegate(DataModel.IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.Qualcomm1xEvdoState);
                    },
                    OnQualcomm1XEvdoState
                )),
                (BaseComposerTask)
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return (new CdmaServiceIdComposer());
        }

        /// <summary>
        /// Messages that fail TryDecodeMessage are dropped without touching the current value. A
        /// decoded ID of 0 to 254 is passed on, for example 3 goes to CreateIfChanged(time, 3). An
        /// ID of 255 or more makes the value out of context instead.
        /// </summary>
        private void OnQualcommRlpStatistics(QualcommRlpStatistics msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.SERVICE_ID <= 254)
                {
                    CreateIfChanged(msg.UtcTime, msg.SERVICE_ID);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Applies the same 254 limit as the 1x RLP handler, but to the EV-DO statistics field
        /// ServiceID.
        /// </summary>
        private void OnQualcomm1XEvdoRlpStatistics(Qualcomm1xEvdoRlpStatistics msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.ServiceID <= 254)
                {
                    CreateIfChanged(msg.UtcTime, msg.ServiceID);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Only an Idle call state clears the service ID. Every other call state leaves the value
        /// as it is.
        /// </summary>
        private void OnQualcommCmCallEvent(QualcommCmCallEvent msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.CallState == QualcommCallState.Idle)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
        /// <summary>
        /// Fires only when a decoded state is ATSTATE_OPEN or later and the last known AT state is
        /// in context and was ATSTATE_CLOSING. In other words, it reacts to a move out of closing.
        /// The null/context test runs before Value is read.
        /// </summary>
        private void OnQualcomm1XEvdoState(Qualcomm1xEvdoState msg)
        {
            if (msg.TryDecodeMessage() && msg.EvdoAtState >= EvdoAtStateValue.ATSTATE_OPEN)
            {
                if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEvdoAtState) && LatestEvdoAtState.Value == EvdoAtStateValue.ATSTATE_CLOSING)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

    }
}
