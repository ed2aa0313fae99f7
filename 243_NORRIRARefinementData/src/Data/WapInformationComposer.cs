/*
 * Produces WAP received size, current throughput and average throughput for a WAP GET service. A
 * service start emits zero for all three and clears the start time. A FirstPacket element with
 * value 6, 7 or 8 then sets the start time and resets the previous time and size. Each decoded
 * WapGet message after that emits its received size and derives throughputs from the change since
 * the previous message and since the start. A service stop marks all three out of context.
 */
namespace NORRIRA.Refinement.Data.Data
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;

    /// <summary>
    /// WAP information composer
    /// </summary>
    [ComposerDependency(MessageIdentity.WapGet)]
    [ComposerDependency(ServiceIdentity.WapGet)]
    [ComposerDependency(InformationElementIdentity.FirstPacket)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class WapInformationComposer : NORRIRA.InformationElement.WapInformationComposer
    {
        /// <summary>
        /// Previous data size
        /// </summary>
        private FileSize previousDataSize;

        /// <summary>
        /// Service start time
        /// </summary>
        private UtcTime startTime;

        /// <summary>
        /// Previous time
        /// </summary>
        private UtcTime previousTime;

        /// <summary>
        /// Throughput
        /// </summary>
        private Throughput tp;

        /// <summary>
        /// Average throughput
        /// </summary>
        private Throughput avgTp;

        /// <summary>
        /// On Activate
        /// </summary>
        /// <returns>IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            // Service information is matched by IsServiceInformation alone, so the start and stop
            // of any service arrive here and are filtered by identity further down.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<WapGetMessage>(
                    msg => msg.IsMessage(MessageIdentity.WapGet), this.OnWapGetMessage),
                ComposerTaskBuilder.Receive<FirstPacket>(
                    ie => ie.IsInformationElement(InformationElementIdentity.FirstPacket), this.OnFirstPacket),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(), this.OnServiceInformation));
        }

        /// <summary>
        /// On create default
        /// </summary>
        /// <returns>NORRIRA.Domain.Refinement.IComposer</returns>
        protected override IComposer OnCreateDefault()
        {
            return new WapInformationComposer();
        }

        /// <summary>
        /// On service information
        /// </summary>
        /// <param name="si">Service information</param>
        private void OnServiceInformation(ServiceInformation si)
        {
            // Actions other than start and stop are ignored.
            switch (si.Action)
            {
                case ServiceAction.Start:
                    this.OnServiceStart(si);
                    break;
                case ServiceAction.Stop:
                    this.OnServiceStop(si);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// On service start
        /// </summary>
        /// <param name="si">Service information</param>
        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.WapGet)
            {
                this.CreateWapReceived(si.UtcTime, new FileSize(0, Unit.Byte));
                this.CreateWapThroughput(si.UtcTime, new Throughput(0, Unit.KbitsPerSecond));
                this.CreateWapAverageThroughput(si.UtcTime, new Throughput(0, Unit.KbitsPerSecond));
                // With the start time cleared, WapGet messages are ignored until a qualifying
                // FirstPacket sets it again and also resets the previous time and size.
                this.startTime = null;
            }
        }

        /// <summary>
        /// On service stop
        /// </summary>
        /// <param name="si">Service information</param>
        private void OnServiceStop(ServiceInformation si)
        {
            // Stop does not clear the start time, so WapGet messages that arrive after stop still
            // emit values until the next start.
            if (si.Identity == ServiceIdentity.WapGet)
            {
                this.CreateWapReceivedOutOfContext(si.UtcTime);
                this.CreateWapThroughputOutOfContext(si.UtcTime);
                this.CreateWapAverageThroughputOutOfContext(si.UtcTime);
            }
        }

        /// <summary>
        /// On first packet
        /// </summary>
        /// <param name="ie">Information element</param>
        private void OnFirstPacket(FirstPacket ie)
        {
            // Only the values 6, 7 and 8 begin a measurement. Any other value leaves the start
            // time, previous time and previous size unchanged.
            if (ie.Value == 7 || ie.Value == 6 || ie.Value == 8)
            {
                this.startTime = ie.UtcTime;
                // Because the segment begins at the first packet with zero bytes, the first WapGet
                // message measures its whole received size from that moment.
                this.previousTime = this.startTime;
                this.previousDataSize = new FileSize(0, Unit.Byte);
            }
        }

        /// <summary>
        /// On Wap get message
        /// </summary>
        /// <param name="msg">Message</param>
        private void OnWapGetMessage(WapGetMessage msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            if (this.startTime != null)
            {
                this.CreateWapReceived(msg.UtcTime, msg.Received);

                if (this.previousDataSize != null)
                {
                    if (this.previousTime != null)
                    {
                        // Received is treated as a running total. For example, 40000 bytes at 2 s
                        // after 30000 bytes at 1 s gives 10000 bytes over 1 s for the segment.
                        FileSize diff = msg.Received - this.previousDataSize;
                        TimeSpan timeDiff = msg.UtcTime - this.previousTime;

                        this.tp = new Throughput(diff, timeDiff);
                        // The average divides the whole received size by the time since the first
                        // packet.
                        this.avgTp = new Throughput(msg.Received, msg.UtcTime - this.startTime);

                        // Only calculate throughput for segments that are longer
                        // than 500 ms to avoid extremly high peaks, unless the
                        // difference holds no bytes
                        if (timeDiff.TotalMilliseconds > 500 || !FileSize.ContainsBytes(diff))
                        {
                            // For example, a 300 ms segment with new bytes emits no current
                            // throughput, while a 300 ms segment with no new bytes still emits
                            // one.
                            this.CreateWapThroughput(msg.UtcTime, this.tp);
                        }

                        this.CreateWapAverageThroughput(msg.UtcTime, this.avgTp);
                    }
                }

                // The previous values move on even when the current throughput was skipped. The
                // skipped segment's bytes are therefore left out of every later segment but still
                // count in the average.
                this.previousDataSize = msg.Received;
                this.previousTime = msg.UtcTime;
            }
        }
    }
}
