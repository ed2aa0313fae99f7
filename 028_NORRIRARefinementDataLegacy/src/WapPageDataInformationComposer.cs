namespace NORRIRA.Refinement.Data.Legacy
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// This class contains the implementation of WapPageDataInformationComposer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.SessionErrorReport)]
    [ComposerDependency(MessageIdentity.KpiStartReport)]
    [ComposerDependency(MessageIdentity.KpiEndReport)]
    [ComposerDependency(MessageIdentity.ServiceStatusReport)]
    public class WapPageDataInformationComposer : NORRIRA.InformationElement.WapPageDataInformationComposer
    {
        /// <summary>
        /// A boolean value indicating KPI with WAP_Start_Report did occur.
        /// </summary>
        private bool serviceStartHasOccured;

        /// <summary>
        /// A boolean value implying if GET request send.
        /// </summary>
        private bool getRequestSentHasOccured;

        /// <summary>
        /// A boolean value, for the case when two service_statuses arrive with the same
        /// functionality.
        /// </summary>
        private bool firstPacketReceived;

        /// <summary>
        /// The variable is used to store the startTime for first packet between GET request
        /// and different between GET request send and first packet from the ended session.
        /// </summary>
        private NORRIRA.DataModel.UtcTime startTimeForFirstPacket;

        /// <summary>
        /// In case of a sessionError where RNP_Reset value is not sent, this variable will store the
        /// bytes that was received during the session.
        /// </summary>
        private int lastSessionBytesReceived;

        /// <summary>
        /// A boolean value, implying if the event WAP_Page_Data_Transfer_Time was sent or not.
        /// </summary>
        private bool wapPageDataTransferTimeSent;

        /// <summary>
        /// Handler method for Activation method.
        /// </summary>
        /// <returns>An IComposerTask instance.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<KpiStartReport>(
                msg => msg.IsMessage(MessageIdentity.KpiStartReport), this.OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>(
                msg => msg.IsMessage(MessageIdentity.KpiEndReport), this.OnKpiEndReport),
                ComposerTaskBuilder.Receive<ServiceStatusReport>(
                msg => msg.IsMessage(MessageIdentity.ServiceStatusReport), this.OnServiceStatusReport),
                ComposerTaskBuilder.Receive<SessionReport>(
                msg => msg.IsMessage(MessageIdentity.SessionReport), this.OnSessionReport),
                ComposerTaskBuilder.Receive<SessionEndReport>(
                msg => msg.IsMessage(MessageIdentity.SessionEndReport), this.OnSessionEndReport),
                ComposerTaskBuilder.Receive<SessionErrorReport>(
                msg => msg.IsMessage(MessageIdentity.SessionErrorReport), this.OnSessionErrorReport));
        }

        /// <summary>
        /// Creates a default instance of the calling class.
        /// </summary>
        /// <returns>A default instance of the calling class.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WapPageDataInformationComposer();
        }

        /// <summary>
        /// Validates the incoming kpi start report.
        /// </summary>
        /// <param name="msg">An instance of KpiStartReport message.</param>
        private void OnKpiStartReport(KpiStartReport msg)
        {
            // Only KPI type 3 starts tracking, and other KPI starts leave the state untouched. The
            // reset drops anything left over from a previous page.
            if (msg.TryDecodeMessage() && msg.OptionalkpiType != null
                && msg.OptionalkpiType.KpiType == 3)
            {
                // ResetState also clears serviceStartHasOccured, so the flag has to be set after
                // the reset. lastSessionBytesReceived survives the reset because only
                // SessionReport writes it.
                this.ResetState();
                this.serviceStartHasOccured = true;
            }
        }

        /// <summary>
        /// Validates the incoming service status report.
        /// </summary>
        /// <param name="msg">An instance of ServiceStatusReport message.</param>
        [SuppressMessage(
             "Microsoft.Design",
             "CA1031:DoNotCatchGeneralExceptionTypes",
             Justification = "Exception is handled by Decoder.")]
        private void OnServiceStatusReport(ServiceStatusReport msg)
        {
            // Status reports before a qualifying KPI start, or after a KPI end, are ignored
            // without being decoded.
            if (this.serviceStartHasOccured)
            {
                if (msg.TryDecodeMessage() && msg.OptionalserviceStatusWap != null)
                {
                    // Status 3 arms the sequence and returns at once, so the same message cannot
                    // reach the later checks.
                    if (msg.OptionalserviceStatusWap.ServiceStatusWap == 3)
                    {
                        this.getRequestSentHasOccured = true;
                        return;
                    }

                    // Only the first status 4 after a status 3 records the start time. Later 4s
                    // fall through and return at the next check because they are not 5.
                    if (msg.OptionalserviceStatusWap.ServiceStatusWap == 4
                        && this.getRequestSentHasOccured && !this.firstPacketReceived)
                    {
                        this.firstPacketReceived = true;
                        this.startTimeForFirstPacket = msg.UtcTime;
                        return;
                    }

                    // Any status other than 5, or a 5 with no prior 3, stops here.
                    if (msg.OptionalserviceStatusWap.ServiceStatusWap != 5
                        || !this.getRequestSentHasOccured)
                    {
                        return;
                    }

                    // A status 5 without a recorded first packet produces nothing.
                    if (!this.firstPacketReceived)
                    {
                        return;
                    }

                    // The transfer time runs from the first status 4 to this status 5; for
                    // example, 4 at 10.0 s and 5 at 12.5 s give 2.5 s. firstPacketReceived stays
                    // set, so a repeated status 5 measures again from the same first packet.
                    if (this.startTimeForFirstPacket != null)
                    {
                        this.CreateWapPageDataTransferTime(msg.UtcTime, new Duration(msg.UtcTime.Time - this.startTimeForFirstPacket.Time));
                        // OnSessionEndReport needs this flag before it will compute a mean data
                        // rate.
                        this.wapPageDataTransferTimeSent = true;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the incoming kpi end report.
        /// </summary>
        /// <param name="msg">An instance of Kpi_End_Report message.</param>
        private void OnKpiEndReport(KpiEndReport msg)
        {
            // A KPI end resets the state whatever its KPI type.
            if (msg.TryDecodeMessage())
            {
                this.ResetState();
            }
        }

        /// <summary>
        /// Validates the incoming SessionReport message.
        /// </summary>
        /// <param name="msg">An instance of SessionReport message.</param>
        /// <remarks>
        /// The CA1031 warning disabled explicitly since both Decoder.Framework
        /// and Decoder.Messages.Data is calling the TryDecodemessage method and
        /// every message has a try-catch blcok in it.
        /// </remarks>
        [SuppressMessage(
             "Microsoft.Design",
             "CA1031:DoNotCatchGeneralExceptionTypes",
             Justification = "Exception is handled by Decoder.")]
        private void OnSessionReport(SessionReport msg)
        {
            // The last SessionReport wins, and earlier counts are overwritten.
            if (msg.TryDecodeMessage() && msg.OptionalsessionAppBytesReceived != null)
            {
                this.lastSessionBytesReceived = (int)msg.OptionalsessionAppBytesReceived.SessionAppBytesReceived;
            }
        }

        /// <summary>
        /// Validates the incoming session end report message.
        /// </summary>
        /// <param name="msg">An instance of SessionEndReport message.</param>
        [SuppressMessage(
             "Microsoft.Design",
             "CA1031:DoNotCatchGeneralExceptionTypes",
             Justification = "Exception is handled by Decoder.")]
        private void OnSessionEndReport(SessionEndReport msg)
        {
            // The mean rate needs a transfer time from the current KPI and a positive byte count,
            // so zero or negative counts produce no rate.
            if (!msg.TryDecodeMessage() || !this.wapPageDataTransferTimeSent
                || this.lastSessionBytesReceived <= 0)
            {
                return;
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestWapPageDataTransferTime))
            {
                return;
            }

            // The rate is the received amount over the latest transfer time; for example, 50,000
            // bits over 2.5 s give 20,000 bit/s.
            Throughput meanDataRate = new Throughput(
                new FileSize(this.lastSessionBytesReceived * 8, NORRIRA.DataModel.Unit.Bit), this.LatestWapPageDataTransferTime.Value);
            this.CreateWapPageMeanDataRate(msg.UtcTime, meanDataRate);
        }

        /// <summary>
        /// Validates the incoming SessionErrorReport message.
        /// </summary>
        /// <param name="msg">An instance of SessionErrorReport message.</param>
        private void OnSessionErrorReport(SessionErrorReport msg)
        {
            // A cutoff is reported only after a first packet, and it can still fire after a
            // completed transfer until a KPI start or end resets the state.
            if (this.firstPacketReceived)
            {
                this.CreateWapPageDataTransferCutoff(msg.UtcTime);
            }
        }

        /// <summary>
        /// Resets every state to it's default value.
        /// </summary>
        private void ResetState()
        {
            this.serviceStartHasOccured = false;
            this.getRequestSentHasOccured = false;
            this.firstPacketReceived = false;
            this.startTimeForFirstPacket = null;
            this.wapPageDataTransferTimeSent = false;
        }
    }
}
