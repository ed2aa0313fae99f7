using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Legacy
{
    /// <summary>
    /// Composes the trigger for the MMS Receive Data Transfer Cutoff IE.
    /// </summary>
    [ComposerDependency(MessageIdentity.KpiStart)]
    [ComposerDependency(MessageIdentity.KpiEnd)]
    [ComposerDependency(MessageIdentity.ServiceStatus)]
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionError)]
    public class MmsReceiveDataTransferCutoffComposer : NORRIRA.InformationElement.MmsReceiveDataTransferCutoffComposer
    {
        #region Member Variables

        /// <summary>
        /// Flag indicating service start KPI has occurred
        /// </summary>
        private bool serviceStartHasOccured;

        /// <summary>
        /// Flag indicating service state Retrieving has occurred
        /// </summary>
        private bool retrievingHasOccured;

        #endregion

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<KpiStartReport>
                (
                    msg => msg.IsMessage(MessageIdentity.KpiStart),
                    OnKpiStartReport
                ),

                ComposerTaskBuilder.Receive<KpiEndReport>
                (
                    msg => msg.IsMessage(MessageIdentity.KpiEnd),
                    OnKpiEndReport
                ),

                ComposerTaskBuilder.Receive<ServiceStatusReport>
                (
                    msg => msg.IsMessage(MessageIdentity.ServiceStatus),
                    OnServiceStatusReport
                ),

                ComposerTaskBuilder.Receive<SessionErrorReport>
                (
                    msg => msg.IsMessage(MessageIdentity.SessionError),
                    OnSessionErrorReport
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new MmsReceiveDataTransferCutoffComposer();
        }

        #region Event Handlers

        /// <summary>
        /// On receiving the service start KPI , make the service
        /// start flag true and reset the lined state machine.
        /// </summary>
        /// <param name="msg"></param>
        private void OnKpiStartReport(KpiStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only KPI type 4 starts tracking. Resetting first drops a retrieving flag left
                // over from an earlier start.
                if (msg.OptionalkpiType != null && msg.OptionalkpiType.KpiType == 4)
                {
                    ResetState();
                    this.serviceStartHasOccured = true;
                }
            }
        }

        /// <summary>
        /// On eceiving the service end KPI , we need to resest the state machine
        /// so that the cutoff IE is generated once again.
        /// </summary>
        /// <param name="msg"></param>
        private void OnKpiEndReport(KpiEndReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Clears both flags, so a session error after KPI end creates nothing until the next
            // start. An end message that fails to decode keeps the current state.
            ResetState();
        }

        /// <summary>
        /// On receiving Service Status Report, if the type is Retrieving, set the
        /// value of retrievingHasOccured to true and wait, if any session error occurs
        /// then generate the IE, else, if the status type is 7 after Retrieving,
        /// reset the state.
        /// </summary>
        /// <param name="msg"></param>
        private void OnServiceStatusReport(ServiceStatusReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Status reports that arrive before a KPI start of type 4, or that carry no MMS
            // status, are ignored.
            if (serviceStartHasOccured && msg.OptionalserviceStatusMms != null)
            {
                if (msg.OptionalserviceStatusMms.ServiceStatusMms == 4)
                {
                    // Stays set across repeated status 4 reports until a reset.
                    this.retrievingHasOccured = true;
                }
                else if (msg.OptionalserviceStatusMms.ServiceStatusMms == 7)
                {
                    // Resets the state only after a retrieving type has been received.
                    if (retrievingHasOccured)
                    {
                        // Status 7 before status 4 is ignored. After status 4 it clears both
                        // flags, including the service start, so only a new KPI start re-arms the
                        // IE.
                        ResetState();
                    }
                }
            }
        }

        /// <summary>
        /// If a session error occurs after service start and Retrieving,
        /// the cutoff IE is generated.
        /// </summary>
        /// <param name="msg"></param>
        private void OnSessionErrorReport(SessionErrorReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The flags are not cleared after Create, so every further session error before a
                // reset creates another IE.
                if (serviceStartHasOccured && retrievingHasOccured)
                {
                    this.Create(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Resets the entire state machine.
        /// </summary>
        private void ResetState()
        {
            this.serviceStartHasOccured = false;
            this.retrievingHasOccured = false;
        }

        #endregion
    }
}
