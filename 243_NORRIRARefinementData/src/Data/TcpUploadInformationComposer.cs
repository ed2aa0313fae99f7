/*
 * Turns TCP upload messages into three published series per session: bytes sent, interval
 * throughput, and average throughput since the session's start time. A TCP service start resets
 * the session and publishes zeros, and a stop marks all three series out of context. An error
 * marks only the average out of context and suppresses further upload publishing until the next
 * start. The start time is taken from a FirstPacket element with value 20 or, if none arrived,
 * from the first decoded upload message, which is kept as the baseline without being published.
 * The handlers share the fields below, so the order of inputs decides what is published.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Refinement.Data.Data
{
    [ComposerDependency(InformationElementIdentity.FirstPacket)]
    [ComposerDependency(ServiceIdentity.Tcp)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.TcpUploadMessage)]
    [ComposerDependency(MessageIdentity.TcpUploadErrorMessage)]
    public class TcpUploadInformationComposer : NORRIRA.InformationElement.TcpUploadInformationComposer
    {
        /// <summary>
        /// Sent count at the last published throughput value, from which the next byte difference
        /// is taken.
        /// </summary>
        private FileSize previousDataSize;
        /// <summary>
        /// Time of the matching FirstPacket element, preferred over firstClientTime as the start of
        /// the average.
        /// </summary>
        private UtcTime firstPacketTime;
        /// <summary>
        /// End of the last published interval and start of the next one.
        /// </summary>
        private UtcTime previousTime;
        /// <summary>
        /// Time of the first decoded upload message when no FirstPacket time existed.
        /// </summary>
        private UtcTime firstClientTime;
        /// <summary>
        /// Raised by an error message and cleared only by a TCP service start.
        /// </summary>
        private bool tcpUploadAborted;
        /// <summary>
        /// No constructor sets this, so it holds a value only after a TCP start or a baseline
        /// message.
        /// </summary>
        private FileSize initialSentBytes;

        protected override IComposerTask OnActivate()
        {
            // Four filtered receivers are combined with Choice, one for each declared dependency.
            return ComposerTaskBuilder
                .Choice
                (
               		ComposerTaskBuilder
                    .Receive
                    (
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TcpUploadMessage),
                        (TcpUploadMessage msg) => OnTcpUploadMessage(msg)
                    ),
                    ComposerTaskBuilder
                    .Receive
                    (
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.FirstPacket),
                        (FirstPacket ie) => OnFirstPacket(ie)
                    ),
                    ComposerTaskBuilder
                    .Receive
                    (
                        (IIdentifiable iid) => iid.IsServiceInformation(),
                        (ServiceInformation si) => OnServiceInformation(si)
                    ),
                    ComposerTaskBuilder
                    .Receive
                    (
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TcpUploadErrorMessage),
                        (TcpUploadErrorMessage msg) => OnTcpUploadErrorMessage(msg)
                    )
                );
        }

        protected override IComposer OnCreateDefault()
        {
	        return new TcpUploadInformationComposer();
        }
        private void OnServiceInformation(ServiceInformation si)
        {
            // Only Start and Stop act; every other action returns without change.
            switch (si.Action)
            {
            	case ServiceAction.Start:
                     OnServiceStart(si);
                     return;
                case ServiceAction.Stop:
                     OnServiceStop(si);
                     return;
                default:
                return;
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.Tcp)
            {
                
                // The previous time and size are left alone, because the next FirstPacket or
                // baseline message replaces them.
                initialSentBytes =
                    new FileSize(0, Unit.Byte);
                firstPacketTime = null;
            
                tcpUploadAborted = false;

                // Publishing zeros makes each series begin the new session at zero.
                CreateTcpUploadSent(si.UtcTime, new FileSize(0, Unit.Byte));
                CreateTcpUploadThroughput(si.UtcTime, new Throughput(0, Unit.BitsPerSecond));
                CreateTcpUploadAverageThroughput(si.UtcTime, new Throughput(0, Unit.BitsPerSecond));

                firstClientTime = null;
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
	        switch (si.Identity)
	        { 
				case ServiceIdentity.Tcp:
	                CreateTcpUploadSentOutOfContext(si.UtcTime);
	                CreateTcpUploadThroughputOutOfContext(si.UtcTime);
	                CreateTcpUploadAverageThroughputOutOfContext(si.UtcTime);
	                break;
			}
        }

        private void OnFirstPacket(FirstPacket ie)
        {
            // Other FirstPacket values are ignored; a zero previous size makes the first interval
            // include all sent bytes.
            if (ie.Value == 20)
            {
                firstPacketTime = (UtcTime)ie.UtcTime;
                previousTime = firstPacketTime;
                previousDataSize = new FileSize(0, Unit.Byte);
            }
        }

        private void OnTcpUploadMessage(TcpUploadMessage msg)
        { 
            if (msg.TryDecodeMessage())
            {

                // The first message of a session without a start time only stores its time and
                // sent count. For example, 3000 bytes at 5 s means later averages count from
                // there. The abort flag is checked only after this.
                if (firstPacketTime == null && firstClientTime == null)
                {
                    firstClientTime = (UtcTime)msg.UtcTime;
                    previousTime = firstClientTime;
                    previousDataSize = msg.Sent;
                    initialSentBytes = msg.Sent;
                    return;
                }

                // After an error, messages still decode, but nothing is published.
                if (tcpUploadAborted)
                {
                    return;
                }

				UtcTime t =
                    firstPacketTime ??
                    firstClientTime;
                
                CreateTcpUploadSent(msg.UtcTime, msg.Sent);

                if (previousDataSize != null)
                {
                    FileSize diff = msg.Sent - previousDataSize;

                    if (previousTime != null)
                    {
                        TimeSpan timeSpan = msg.UtcTime - previousTime;

                        Throughput tp = new Throughput(diff, timeSpan);

                        // Short intervals are skipped unless ContainsBytes reports false for the
                        // difference. For example, 800 bytes after 200 ms are held back if
                        // ContainsBytes is true, and 2000 bytes at 600 ms publish 2000 bytes over
                        // 600 ms.
                        if (timeSpan.TotalMilliseconds > 500 || !FileSize.ContainsBytes(diff))
                        {
                            CreateTcpUploadThroughput(msg.UtcTime, tp);

                            // The baseline advances only when a value was published.
                            previousDataSize = msg.Sent;
                            previousTime = msg.UtcTime;
			            }
                    }
                }
             
                // Continuing the baseline example, 9000 bytes at 8 s give 6000 bytes over 3 s.
                Throughput totalTP = new Throughput(msg.Sent - initialSentBytes, msg.UtcTime - t);
                CreateTcpUploadAverageThroughput(msg.UtcTime, totalTP);
            }
        }

        private void OnTcpUploadErrorMessage(TcpUploadErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The sent and interval series are not marked here; only the service stop does
                // that.
                CreateTcpUploadAverageThroughputOutOfContext(msg.UtcTime);
                tcpUploadAborted = true;
            }            
        }
    }
}
