/*
 * Tracks the stages of an MMS send inside a service-start window and emits either a send time or a
 * send failure. A service-start KpiStartReport opens the window. A PDP context activation time, a
 * WAP activation time and an MMS data-transfer time must then arrive in that order, and the last
 * one sums all three durations into one send time. A PDP or WAP time that arrives out of order
 * wipes the state, and any decoded KpiEndReport does too. A failure comes from one of two paths: a
 * PDP failure reported at the next MMS-send session start, or a session error inside the window.
 * Each path's flag blocks the other path.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Utility;

    using IComposer = NORRIRA.Domain.Refinement.IComposer;

    [ComposerProducerIdentity(ProducerIdentity.DataReport)]

    [ComposerDependency(MessageIdentity.SessionErrorReport)]
    [ComposerDependency(InformationElementIdentity.MMS_SEND_DATATRANSFER_TIME)]
    [ComposerDependency(InformationElementIdentity.WAP_ACTIVATION_TIME)]
    [ComposerDependency(InformationElementIdentity.PDP_CONTEXT_ACTIVATION_TIME)]
    [ComposerDependency(InformationElementIdentity.PDP_CONTEXT_ACTIVATION_FAILURE)]
    [ComposerDependency(MessageIdentity.KpiStartReport)]
    [ComposerDependency(MessageIdentity.KpiEndReport)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    public class MmsSendInformationComposer : NORRIRA.InformationElement.MmsSendInformationComposer
    {
        /// <summary>
        /// Duration of PDP activation, used in the sum below; it stays null until a valid PDP time
        /// arrives inside the window.
        /// </summary>
        Duration pdpContextActivationTime = null;
        bool pdpContextRequestHasOccured = false;
        Duration wapActivationTime = null;
        bool wapActivationHasOccured = false;
        bool serviceStartHasOccured = false;
        /// <summary>
        /// Set by any valid PDP failure, even outside a window, and kept until a reset; while set,
        /// it blocks the session-error failure path.
        /// </summary>
        bool pdpContextFailureHasOccured = false;
        /// <summary>
        /// Set only after a session error has produced a failure; it stops the PDP-failure path
        /// from emitting a second failure until some reset clears it.
        /// </summary>
        bool sessionErrorHasOccured = false;

        protected override IComposerTask OnActivate()
        {
            // Routes each incoming item to the handler whose predicate matches its message or
            // information element identity.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<PdpContextActivationTime>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.PDP_CONTEXT_ACTIVATION_TIME),
                    OnPdpContextActivationTime
                ),
                ComposerTaskBuilder.Receive<PdpContextActivationFailure>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.PDP_CONTEXT_ACTIVATION_FAILURE),
                    OnPdpContextActivationFailure
                ),
                ComposerTaskBuilder.Receive<WapActivationTime>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.WAP_ACTIVATION_TIME),
                    OnWapActivationTime
                ),
                ComposerTaskBuilder.Receive<MmsSendDataTransferTime>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.MMS_SEND_DATATRANSFER_TIME),
                    OnMmsSendDataTransferTime
                ),
                ComposerTaskBuilder.Receive<KpiStartReport>
                (
                    msg => msg.IsMessage(MessageIdentity.KpiStartReport),
                    OnKpiStartReport
                ),
                ComposerTaskBuilder.Receive<KpiEndReport>
                (
                    msg => msg.IsMessage(MessageIdentity.KpiEndReport),
                    OnKpiEndReport
                ),
                ComposerTaskBuilder.Receive<SessionStartReport>
                (
                    msg => msg.IsMessage(MessageIdentity.SessionStartReport),
                    OnSessionStartReport
                ),
                ComposerTaskBuilder.Receive<SessionErrorReport>
                (
                    msg => msg.IsMessage(MessageIdentity.SessionErrorReport),
                    OnSessionErrorReport
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // The fresh instance starts with every duration null and every flag false.
            return new MmsSendInformationComposer();
        }

        void OnPdpContextActivationTime(PdpContextActivationTime ie)
        {
            if (ie.IsValid() == false)
            {
                return;
            }

            // A PDP time outside a service-start window counts as out of sequence and clears
            // everything, including a pending PDP failure.
            if (serviceStartHasOccured == false)
            {
                ResetState();
                return;
            }

            pdpContextRequestHasOccured = true;
            pdpContextActivationTime = ie.Value;
        }

        void OnWapActivationTime(WapActivationTime ie)
        {
            if (ie.IsValid() == false)
            {
                return;
            }

            // WAP activation counts only after both a service start and a PDP time; otherwise the
            // whole state is discarded.
            if ((serviceStartHasOccured == false) || (pdpContextRequestHasOccured == false))
            {
                ResetState();
                return;
            }

            wapActivationHasOccured = true;
            wapActivationTime = ie.Value;
        }

        void OnMmsSendDataTransferTime(MmsSendDataTransferTime ie)
        {
            if (ie.IsValid() == false)
            {
                return;
            }

            // Unlike the PDP and WAP stages, an out-of-sequence transfer time is just ignored and
            // leaves the state intact.
            if (serviceStartHasOccured == false)
            {
                return;
            }

            if (wapActivationHasOccured == false)
            {
                return;
            }

            // Guards the addition below against a missing duration.
            if (wapActivationTime == null || pdpContextActivationTime == null)
            {
                return;
            }

            if (pdpContextRequestHasOccured == false)
            {
                return;
            }

            // For example, durations of 2, 3 and 15 give a send time of 20, stamped with the
            // transfer's UTC time. State is not reset here, so a later transfer in the same window
            // reuses the same PDP and WAP durations.
            CreateMmsSendTime(ie.UtcTime, pdpContextActivationTime + wapActivationTime + ie.Value, ie.MmsIdentity);
        }

        void OnPdpContextActivationFailure(PdpContextActivationFailure ie)
        {
            if (ie.IsValid() == false)
            {
                return;
            }

            // Recorded without checking the service-start window, so a failure before the window
            // still counts at the next MMS-send session start.
            pdpContextFailureHasOccured = true;
        }

        void OnKpiStartReport(KpiStartReport msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            if (msg.OptionalkpiType != null)
            {
                // Only a service-start KPI opens the window, and other KPI types are ignored. The
                // reset first discards anything left over from an earlier window.
                if (msg.OptionalkpiType.KpiType == (UInt32)NORRIRA.Decoder.Messages.SharedUtility.KpiType.ServiceStart)
                {
                    ResetState();
                    serviceStartHasOccured = true;
                }
            }
        }

        void OnKpiEndReport(KpiEndReport msg)
        {
            // Any decoded end report clears state, whatever its KPI type.
            if (msg.TryDecodeMessage())
            {
                ResetState();
            }
        }

        void OnSessionStartReport(SessionStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalsessionType != null)
                {
                    if (msg.OptionalsessionType.SessionType == (UInt32)NORRIRA.Decoder.Messages.SharedUtility.SessionType.MmsSend)
                    {
                        // A pending PDP failure becomes an MMS send failure at the MMS-send
                        // session start, stamped with that message's time. The reset also closes
                        // any open window.
                        if (pdpContextFailureHasOccured == true && sessionErrorHasOccured == false)
                        {
                            ResetState();
                            CreateMmsSendFailure(msg.UtcTime);
                            pdpContextFailureHasOccured = false;
                        }
                    }
                }
            }
        }

        void OnSessionErrorReport(SessionErrorReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A session error counts only inside a window with no pending PDP failure, and it
                // closes the window.
                if (serviceStartHasOccured == true && pdpContextFailureHasOccured == false)
                {
                    ResetState();
                    CreateMmsSendFailure(msg.UtcTime);
                    // Set after ResetState, which would otherwise clear it, so the flag survives
                    // to block the PDP-failure path.
                    sessionErrorHasOccured = true;
                }
            }
        }

        /// <summary>
        /// Clears all seven fields together, which also closes the service-start window.
        /// </summary>
        void ResetState()
        {
            pdpContextActivationTime = null;
            wapActivationTime = null;
            pdpContextRequestHasOccured = false;
            wapActivationHasOccured = false;
            serviceStartHasOccured = false;
            pdpContextFailureHasOccured = false;
            sessionErrorHasOccured = false;
        }
    }
}
