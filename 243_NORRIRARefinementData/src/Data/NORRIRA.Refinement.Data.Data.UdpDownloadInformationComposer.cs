using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Data
{
    /// <summary>
    /// <para>
    /// InformationElement composer
    /// Creates StatofStates of UDP download related Information Elements
    /// </para>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.NetworkBandwidth)]
    [ComposerDependency(ServiceIdentity.Udp)]
    [ComposerDependency(InformationElementIdentity.FirstPacket)]
    [ComposerDependency(MessageIdentity.Genesys_UdpDownloadMessage)]
    [ComposerDependency(MessageIdentity.Genesys_UdpDownloadErrorMessage)]
    public class UdpDownloadInformationComposer : NORRIRA.InformationElement.UdpDownloadInformationComposer
    {
        #region Fields
        /// <summary>
        /// Size of previous datapacket, used for calculating instant throughput
        /// </summary>
        private FileSize previousDataSize;

        /// <summary>
        /// Time for first datapacket, used to calculating running average
        /// </summary>
        private UtcTime firstPacketTime;

        /// <summary>
        /// Time for previous datapacket, used for calculating instant throughput
        /// </summary>
        private UtcTime previousTime;

        /// <summary>
        /// Time for first client message, used to calculating running average
        /// </summary>
        private UtcTime firstClientTime;

        /// <summary>
        /// Set if download is aborted
        /// </summary>
        private bool udpDownloadAborted;

        /// <summary>
        /// RAW bytes received, ignoring retransmissions, to calculate running average
        /// </summary>
        private FileSize initialReceivedBytes;

        #endregion

        #region CTor

        /// <summary>
        /// initialReceivedBytes starts at zero so a running average can be computed even if no
        /// service start has been seen yet.
        /// </summary>
        public UdpDownloadInformationComposer()
        {
            initialReceivedBytes = new FileSize(0, Unit.Byte);
        }

        #endregion

        #region Activation Methods

        /// <summary>
        /// Every handler stays active at once, and each incoming item is routed by its message or
        /// information-element identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                // Wait for specified Messages , Informationelements and/or Services

                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.FirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FirstPacket), OnFirstPacket),
                ComposerTaskBuilder.Receive<UdpDownloadMessage>(msg => msg.IsMessage(MessageIdentity.Genesys_UdpDownloadMessage), OnUdpDownloadMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
                ComposerTaskBuilder.Receive<UdpDownloadErrorMessage>(msg => msg.IsMessage(MessageIdentity.Genesys_UdpDownloadErrorMessage), OnUdpDownloadErrorMessage));
        }

        #endregion

        #region Default Composer

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new UdpDownloadInformationComposer();
        }

        #endregion

        #region Message Handlers

        /// <summary>
        /// Update InformationElements on ServiceAction Start and Stop
        /// </summary>
        /// <param name="si">Service Information which contains start and stop actions</param>
        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                case ServiceAction.Start: OnServiceStart(si); break;
                case ServiceAction.Stop: OnServiceStop(si); break;
            }
        }

        /// <summary>
        /// Handler for creating initialization values for new downloads
        /// </summary>
        /// <param name="si"></param>
        private void OnServiceStart(ServiceInformation si)
        {
            // Intiate running averages for GenesysAnyTraffic
            if (si.Identity == ServiceIdentity.NetworkBandwidth || si.Identity == ServiceIdentity.Udp)
                initialReceivedBytes = new FileSize(0, Unit.Byte);
            else
                return;


            // Clearing both start times means the next decoded message becomes the new baseline,
            // unless a server first packet arrives before it.
            firstPacketTime = null;
            firstClientTime = null;

            CreateUdpDownloadReceived(si.UtcTime, new FileSize(0, Unit.Byte));

            CreateUdpDownloadThroughput(si.UtcTime, new Throughput(0, Unit.Bps));
            CreateUdpDownloadAverageThroughput(si.UtcTime, new Throughput(0, Unit.Bps));

            // The abort flag is cleared here and nowhere else, so after an error message nothing
            // is produced until the next start.
            udpDownloadAborted = false;
        }

        /// <summary>
        /// Handler for setting end values on download stop
        /// </summary>
        /// <param name="si"></param>
        private void OnServiceStop(ServiceInformation si)
        {
            // Only for Genesys_AnyTraffic and Genesys_UdpDownload
            if (si.Identity != ServiceIdentity.NetworkBandwidth && si.Identity != ServiceIdentity.Udp)
                return;

            CreateUdpDownloadReceivedOutOfContext(si.UtcTime);

            CreateUdpDownloadThroughputOutOfContext(si.UtcTime);
            CreateUdpDownloadAverageThroughputOutOfContext(si.UtcTime);

            // Packet loss and jitter are closed only for AnyTraffic, not for UdpDownload.
            if (si.Identity == ServiceIdentity.NetworkBandwidth)
            {
                CreateUdpDownloadPacketLossOutOfContext(si.UtcTime);
                CreateUdpDownloadJitterOutOfContext(si.UtcTime);
            }
        }

        /// <summary>
        /// Handler for first serverside data packet, to be used as initiation of running average calculations
        /// </summary>
        /// <param name="ie">First packet information (Serversid and clientside)</param>
        private void OnFirstPacket(NORRIRA.InformationElement.FirstPacket ie)
        {
            // Only the first packet of the UDP download session (its value is the session type) sets
            // the start time here; other first packets are ignored. The byte baseline is not touched, so it stays at the zero set
            // on service start.
            if (ie.Value == (int)NORRIRA.Decoder.Messages.Data.ServiceType.UdpDownload)
            {
                firstPacketTime = ie.UtcTime;
                previousTime = firstPacketTime;
                previousDataSize = new FileSize(0, Unit.Byte);
            }
        }

        /// <summary>
        /// Handler for receiving datapackets. Creates InformationElements
        /// </summary>
        /// <param name="msg"></param>
        private void OnUdpDownloadMessage(UdpDownloadMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // With no start time known, the first decoded message becomes the baseline. Its byte
            // count is treated as already received, so the average counts only bytes that arrive
            // after it. Example: 2,000 bytes at t0 and 52,000 bytes at t0+10 s give an average of
            // 50,000 bytes over 10 s.
            if (firstPacketTime == null && firstClientTime == null)
            {
                firstClientTime = msg.UtcTime;
                previousTime = firstClientTime;
                previousDataSize = msg.Received;

                // Initial raw data size
                initialReceivedBytes = msg.Received;

                CreateUdpDownloadReceived(msg.UtcTime, msg.Received);

                // nothing to do anymore
                return;
            }

            // The baseline branch above runs before this check, so a fresh baseline can still be
            // taken after an abort.
            if (udpDownloadAborted)
                return;

            // A server first-packet time takes precedence over the first client message time.
            UtcTime start = firstPacketTime ?? firstClientTime;

            CreateUdpDownloadReceived(msg.UtcTime, msg.Received);

            // B39
            if (msg.OptionalJitter != null)
                CreateUdpDownloadJitter(msg.UtcTime, (double)msg.OptionalJitter);

            // B52
            if (msg.OptionalPacketLoss != null)
                CreateUdpDownloadPacketLoss(msg.UtcTime, (double)msg.OptionalPacketLoss);


            if (previousDataSize != null && previousTime != null)
            {
                // Calculate instantaneous throughput
                FileSize bytes = msg.Received - previousDataSize;
                TimeSpan time = msg.UtcTime - previousTime;

                // A value is emitted only if more than 500 ms have passed or
                // FileSize.ContainsBytes is false for the delta. Example: with data arriving every
                // 200 ms, a value is emitted once the interval exceeds 500 ms.
                if (time.TotalMilliseconds > 500 || !FileSize.ContainsBytes(bytes))
                {
                    CreateUdpDownloadThroughput(msg.UtcTime, new Throughput(bytes, time));

                    // The previous sample moves forward only when a value was emitted, so skipped
                    // intervals are added to the next one.
                    previousDataSize = msg.Received;
                    previousTime = msg.UtcTime;
                }
            }

            // Calculate running average
            CreateUdpDownloadAverageThroughput(msg.UtcTime, new Throughput(msg.Received - initialReceivedBytes, msg.UtcTime - start));
        }

        /// <summary>
        /// Handler for UDP download errors. Saves running averages for faster feedback
        /// </summary>
        /// <param name="msg"></param>
        private void OnUdpDownloadErrorMessage(UdpDownloadErrorMessage msg)
        {
            // Only a decoded error message saves the average and stops further processing.
            if (msg.TryDecodeMessage())
            {
                CreateUdpDownloadAverageThroughputOutOfContext(msg.UtcTime);
                udpDownloadAborted = true;
            }
        }
        #endregion
    }
}
