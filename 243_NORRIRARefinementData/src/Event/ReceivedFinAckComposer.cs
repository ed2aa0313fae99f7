/*
 * Records, for each registered session, the time of the last FIN+ACK packet sent from mobile to
 * server in FTP upload data. It turns that time into a received-FIN-ACK event once the session's
 * service ends successfully. Service information drives the flow: each one is first registered
 * with the label filter, and data messages are only examined while their session is registered. An
 * End with a successful FTP upload summary emits the stored time under the Upload data service
 * type and drops it. The filter's UnRegister runs after every service information, whatever its
 * action.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Data.Utility;
using NORRIRA.Refinement.Shared.Event;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity(ProducerIdentity.IPSniffer)]
    [ComposerDependency(MessageIdentity.FtpUploadData)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    public class ReceivedFinAckComposer : InformationElement.ReceivedFinAckComposer
    {
        /// <summary>
        /// Session identity → time of the most recent mobile-to-server FIN+ACK. A later FIN+ACK
        /// overwrites an earlier one, so the last one wins.
        /// </summary>
        private readonly Dictionary<Int32, UtcTime> receivedFinAckTimes;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FtpUploadData>(
                    msg => msg.IsMessage(MessageIdentity.FtpUploadData),
                    OnFtpUploadDataMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(ServiceIdentity.FtpDownload),
                    OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new ReceivedFinAckComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            this.sessionExecuterLabelFilter.Register(si);
            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                if (si.Action == ServiceAction.End)
                {
                    // The event needs a summary whose status is Success; a missing summary or any
                    // other status emits nothing.
                    var ftpUploadSummary = si.GetServiceExecutionSummary<FtpUploadExecutionSummary>();
                    if (ftpUploadSummary != null)
                    {
                        if (ftpUploadSummary.Status == ServiceStatus.Success)
                        {
                            // If no FIN+ACK was recorded for the session, no event is created.
                            if (this.receivedFinAckTimes.ContainsKey(si.SessionIdentity))
                            {
                                this.CreateReceivedFinAck(
                                    this.receivedFinAckTimes[si.SessionIdentity],
                                    new DataServiceTypeAndSessionIdentity(DataServiceType.Upload, si.SessionIdentity));
                                this.receivedFinAckTimes.Remove(si.SessionIdentity);
                            }
                        }
                    }
                }
            }

            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnFtpUploadDataMessage(TcpMessage msg)
        {
            // Checking registration before decoding skips the decode work for sessions the filter
            // does not track.
            if (this.sessionExecuterLabelFilter.IsRegistered(msg.SessionIdentity))
            {
                if (msg.TryDecodeMessage())
                {
                    if (msg.IsServiceTypeOrNone(ServiceType.FtpUpload))
                    {
                        if (msg.IpSnifferHeader.OptionalSnifferDirection != null)
                        {
                            if (msg.IpSnifferHeader.OptionalSnifferDirection.Value == SnifferDirection.MobileToServer)
                            {
                                if (IsFinAck(msg.TcpHeader.ControlBits))
                                {
                                    this.receivedFinAckTimes[msg.SessionIdentity] = msg.UtcTime;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tests that both flags are present, ignoring other bits. Fin|Ack gives true, Fin|Ack|Psh
        /// also gives true, and Fin alone or Ack alone gives false.
        /// </summary>
        private static Boolean IsFinAck(ControlBits cb)
        {
            if ((cb & ControlBits.Fin) == ControlBits.Fin)
            {
                return (cb & ControlBits.Ack) == ControlBits.Ack;
            }

            return false;
        }
    }
}
