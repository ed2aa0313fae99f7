/*
 * Turns TCP download messages into three published series per session: bytes received, interval
 * throughput, and average throughput since the session's start time. A TCP service start clears
 * the session state and publishes zeros, and a stop marks all three series out of context. An
 * error message marks the average out of context and makes later download messages be ignored
 * until the next start. The start time comes from a FirstPacket element with value 19 or, failing
 * that, from the first decoded download message, which then only sets the baseline. All handlers
 * share the private fields, so the results depend on the order in which inputs arrive.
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
    /// <summary>
    /// The declared dependencies match the four inputs that OnActivate listens for, and the Create
    /// methods the handlers call are inherited from the base composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.TcpDownloadErrorMessage)]
    [ComposerDependency(InformationElementIdentity.FirstPacket)]
    [ComposerDependency(ServiceIdentity.Tcp)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.TcpDownloadMessage)]
    public class TcpDownloadInformationComposer : NORRIRA.InformationElement.TcpDownloadInformationComposer
    {
        /// <summary>
        /// Received count at the last published throughput value; the next interval's byte
        /// difference is measured from it.
        /// </summary>
        private FileSize previousDataSize;
        /// <summary>
        /// Time of the matching FirstPacket element; when set, it takes precedence over
        /// firstClientTime as the start of the average.
        /// </summary>
        private UtcTime firstPacketTime;
        /// <summary>
        /// Time of the last published throughput value, which is the start of the current interval.
        /// </summary>
        private UtcTime previousTime;
        /// <summary>
        /// Time of the first decoded download message in a session when no FirstPacket time was set
        /// yet.
        /// </summary>
        private UtcTime firstClientTime;
        /// <summary>
        /// Set by an error message; it blocks publishing until the next TCP service start clears
        /// it.
        /// </summary>
        private bool tcpDownloadAborted;
        /// <summary>
        /// Subtracted before averaging so that bytes counted before the baseline message are
        /// excluded; it stays zero when FirstPacket set the start first.
        /// </summary>
        private FileSize initialReceivedBytes;

        public TcpDownloadInformationComposer()
        {
            initialReceivedBytes = new FileSize(0, Unit.Byte);
        }

        protected override IComposerTask OnActivate()
        {
	        // Each task pairs a filter on the incoming item's identity with a typed handler, and
	        // Choice combines the four.
	        IComposerTask[] t = new IComposerTask[4];
			t[0] = 
	            ComposerTaskBuilder.Receive
	            (
	                (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.FirstPacket),
	                (FirstPacket ie) => OnFirstPacket(ie)
	            );
            t[1] = 
            ComposerTaskBuilder
                .Receive
                (
                   (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TcpDownloadMessage),
                    (TcpDownloadMessage msg) => OnTcpDownloadMessage(msg)
                );
			t[2] = 
	            ComposerTaskBuilder
	                .Receive
	                (
	                    (IIdentifiable iid) => iid.IsServiceInformation(), 
	                    (ServiceInformation si) => OnServiceInformation(si)
	                );
			t[3] = 
	            ComposerTaskBuilder
	                .Receive
	                (
	                    (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TcpDownloadErrorMessage), 
	                    (TcpDownloadErrorMessage msg) => OnTcpDownloadErrorMessage(msg)
	                );
                
            return (ComposerTaskBuilder.Choice(t));
        }
    
        protected override IComposer OnCreateDefault()
        {
            return new TcpDownloadInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Actions other than Start and Stop are ignored.
            switch (si.Action)
            {
            	case ServiceAction.Stop:
                OnServiceStop(si);
                break;
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;
                default:
                break;
            }
            
        }

        private void OnServiceStart(ServiceInformation si)
        {
            // previousTime and previousDataSize are not cleared here, because FirstPacket or the
            // first decoded message sets them again before any throughput is computed.
            if (si.Identity == ServiceIdentity.Tcp)
            {
                initialReceivedBytes = new FileSize(0, Unit.Byte);
                firstPacketTime = null;
                firstClientTime = null;
                tcpDownloadAborted = false;

                CreateTcpDownloadReceived(si.UtcTime, new FileSize(0, Unit.Byte));
                CreateTcpDownloadThroughput(si.UtcTime, new Throughput(0, Unit.BitsPerSecond));
                CreateTcpDownloadAverageThroughput(si.UtcTime, new Throughput(0, Unit.BitsPerSecond));
            }            
        }

        private void OnServiceStop(ServiceInformation si)
        {
	        switch (si.Identity)
	        {
	        	 case ServiceIdentity.Tcp:
                CreateTcpDownloadReceivedOutOfContext(si.UtcTime);
                CreateTcpDownloadThroughputOutOfContext(si.UtcTime);
                CreateTcpDownloadAverageThroughputOutOfContext(si.UtcTime);
                break;
			}
        }

        private void OnFirstPacket(FirstPacket ie)
        {
            // FirstPacket elements with other values are ignored; a zero baseline size makes the
            // first interval count every received byte.
            if (ie.Value == 19)
            {
                firstPacketTime = (UtcTime)ie.UtcTime;
                previousTime = firstPacketTime;
                previousDataSize = new FileSize(0, Unit.Byte);
            }
        }

        private void OnTcpDownloadMessage(TcpDownloadMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // With no start time yet, the first message only records the baseline. For
                // example, 4000 bytes at 10 s makes later averages count from 10 s and 4000 bytes.
                // This check runs before the abort check.
                if (firstPacketTime == null && firstClientTime == null)
                {
                    firstClientTime = (UtcTime)msg.UtcTime;
                    previousTime = firstClientTime;
                    previousDataSize = msg.Received;
                    initialReceivedBytes = msg.Received;
                    return;
                }

                if (tcpDownloadAborted)
                {
                    return;
                }

                // The FirstPacket time wins when both times exist.
                UtcTime t =
                    firstPacketTime ??
                    firstClientTime;
             
                CreateTcpDownloadReceived(msg.UtcTime, msg.Received);

                if (previousDataSize != null)
                {
					if (previousTime != null)
                    {
                        FileSize diff = msg.Received - previousDataSize;
                        TimeSpan timeSpan = msg.UtcTime - previousTime;

                        Throughput tp = new Throughput(diff, timeSpan);

                        // A value is published once more than 500 ms have passed, or when
                        // ContainsBytes reports false for the difference. Example: from a baseline
                        // of 0 ms and 0 bytes, 1000 bytes at 300 ms are held back if ContainsBytes
                        // is true, and 2500 bytes at 700 ms then publish 2500 bytes over 700 ms.
                        if (timeSpan.TotalMilliseconds > 500 || !FileSize.ContainsBytes(diff))
                        {
                            CreateTcpDownloadThroughput(msg.UtcTime, tp);

                            // The baseline moves on only when a value was published, so skipped
                            // bytes are carried into the next interval.
                            previousDataSize = msg.Received;
                            previousTime = msg.UtcTime;
                        }
                    }
                }
             
                // Continuing the baseline example, 8000 bytes at 12 s give 4000 bytes over 2 s.
                CreateTcpDownloadAverageThroughput(msg.UtcTime, new Throughput(msg.Received - initialReceivedBytes, msg.UtcTime - t));
            }
        }

        private void OnTcpDownloadErrorMessage(TcpDownloadErrorMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the average is marked out of context here; the received and interval series
                // are left for the service stop.
                CreateTcpDownloadAverageThroughputOutOfContext(msg.UtcTime);
                
                tcpDownloadAborted = true;
            }
        }
    }    
}
