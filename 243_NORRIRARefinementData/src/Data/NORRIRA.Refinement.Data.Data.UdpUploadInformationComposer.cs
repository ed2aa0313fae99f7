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
    /// Creates StatofStates of UDP upload related Information Elements
    /// </para>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.NetworkBandwidth)]
    [ComposerDependency(ServiceIdentity.Udp)]
    [ComposerDependency(InformationElementIdentity.FirstPacket)]
    [ComposerDependency(MessageIdentity.Genesys_UdpUploadMessage)]
    [ComposerDependency(MessageIdentity.Genesys_UdpUploadErrorMessage)]
    public class UdpUploadInformationComposer : NORRIRA.InformationElement.UdpUploadInformationComposer
    {
        #region Fields
        /// <summary>
        /// Size of previous datapacket, used to calculating instant throughput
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
        /// Time for first client message, used for calculating running average
        /// </summary>
        private UtcTime firstClientTime;

        /// <summary>
        /// Set if upload is aborted
        /// </summary>
        private bool udpUploadAborted;

        /// <summary>
        /// RAW bytes received, ignoring retransmissions, to calculate running average
        /// </summary>
        private FileSize initialSentBytes;
        #endregion

        #region CTor

        /// <summary>
        /// initialSentBytes starts at zero so a running average can be computed before any service
        /// start.
        /// </summary>
        public UdpUploadInformationComposer()
        {
            initialSentBytes = new FileSize(0, Unit.Byte);
        }

        #endregion

        #region Activation Methods

        /// <summary>
        /// Every handler stays active at once, and each item is routed by its identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                // Wait for specified Messages , Informationelements and/or Services

                ComposerTaskBuilder.Receive<UdpUploadMessage>(msg => msg.IsMessage(MessageIdentity.Genesys_UdpUploadMessage), OnUdpUploadMessage),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.FirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FirstPacket), OnFirstPacket),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
                ComposerTaskBuilder.Receive<UdpUploadErrorMessage>(msg => msg.IsMessage(MessageIdentity.Genesys_UdpUploadErrorMessage), OnUdpUploadErrorMessage));
        }
        #endregion
        #region Default Composer

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new UdpUploadInformationComposer();
        }

        #endregion

        #region Message Handlers

        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                case ServiceAction.Start: OnServiceStart(si); break;
                case ServiceAction.Stop: OnServiceStop(si); break;
            }
        }

        /// <summary>
        /// Handler for creating initialization values for new uploads
        /// </summary>
        /// <param name="si"></param>
        private void OnServiceStart(ServiceInformation si)
        {
            // Intiate running averages for GenesysAnyTraffic
            if (si.Identity == ServiceIdentity.NetworkBandwidth || si.Identity == ServiceIdentity.Udp)
                initialSentBytes = new FileSize(0, Unit.Byte);
            else
                return;

            // Clearing both start times means the next decoded message becomes the new baseline,
            // unless a client first packet arrives before it.
            firstPacketTime = null;
            firstClientTime = null;

            CreateUdpUploadSent(si.UtcTime, new FileSize(0, Unit.Byte));

            CreateUdpUploadThroughput(si.UtcTime, new Throughput(0, Unit.Bps));
            CreateUdpUploadAverageThroughput(si.UtcTime, new Throughput(0, Unit.Bps));

            udpUploadAborted = false;
        }

        /// <summary>
        /// Handler for setting end values on upload stop
        /// </summary>
        /// <param name="si"></param>
        private void OnServiceStop(ServiceInformation si)
        {
            // Only for Genesys_AnyTraffic and Genesys_UdpDownload
            if (si.Identity != ServiceIdentity.NetworkBandwidth && si.Identity != ServiceIdentity.Udp)
                return;

            CreateUdpUploadSentOutOfContext(si.UtcTime);

            CreateUdpUploadThroughputOutOfContext(si.UtcTime);
            CreateUdpUploadAverageThroughputOutOfContext(si.UtcTime);
        }

        /// <summary>
        /// Creates start times for throughput and average calculations
        /// </summary>
        /// <param name="ie"></param>
        private void OnFirstPacket(NORRIRA.InformationElement.FirstPacket ie)
        {
            // Unlike download, the first packet of the UDP upload session is the one that sets the start time
            // here.
            if (ie.Value == (int)NORRIRA.Decoder.Messages.Data.ServiceType.UdpUpload)
            {
                firstPacketTime = ie.UtcTime;
                previousTime = firstPacketTime;
                previousDataSize = new FileSize(0, Unit.Byte);
            }
        }

        /// <summary>
        /// Handler for receiving datapackets. Creates StatofStates
        /// </summary>
        /// <param name="msg"></param>
        private void OnUdpUploadMessage(UdpUploadMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // The first decoded message is only a baseline; unlike download, no Sent value is
            // created for it. Example: 1,000 bytes at t0 and 21,000 bytes at t0+4 s give an
            // average of 20,000 bytes over 4 s.
            if (firstPacketTime == null && firstClientTime == null)
            {
                firstClientTime = msg.UtcTime;
                previousTime = firstClientTime;
                previousDataSize = msg.Sent;

                // Initial raw data size
                initialSentBytes = msg.Sent;

                // nothing to do anymore
                return;
            }

            // The baseline branch runs before this check, so a fresh baseline can still be taken
            // after an abort.
            if (udpUploadAborted)
                return;

            UtcTime start = firstPacketTime ?? firstClientTime;
            CreateUdpUploadSent(msg.UtcTime, msg.Sent);

            if (previousDataSize != null && previousTime != null)
            {
                // Calculate instantaneous throughput
                FileSize bytes = msg.Sent - previousDataSize;
                TimeSpan time = msg.UtcTime - previousTime;

                // B55
                Throughput thp = new Throughput(bytes, time);

                // A value is emitted only if more than 500 ms have passed or
                // FileSize.ContainsBytes is false for the delta. The previous sample moves on
                // only when a value was emitted, so skipped intervals are added to the next one.
                if (time.TotalMilliseconds > 500 || !FileSize.ContainsBytes(bytes))
                {
                    CreateUdpUploadThroughput(msg.UtcTime, thp);

                    previousDataSize = msg.Sent;
                    previousTime = msg.UtcTime;
                }
            }

            // Calculate running average
            // B51
            CreateUdpUploadAverageThroughput(msg.UtcTime, new Throughput(msg.Sent - initialSentBytes, msg.UtcTime - start));
        }


        /// <summary>
        /// Handler for UDP upload errors. Saves running averages for faster feedback
        /// </summary>
        /// <param name="msg"></param>
        private void OnUdpUploadErrorMessage(UdpUploadErrorMessage msg)
        {
            // Only a decoded error message saves the average and stops processing until the next
            // start.
            if (msg.TryDecodeMessage())
            {
                CreateUdpUploadAverageThroughputOutOfContext(msg.UtcTime);
                udpUploadAborted = true;
            }
        }


        #endregion
    }
}
