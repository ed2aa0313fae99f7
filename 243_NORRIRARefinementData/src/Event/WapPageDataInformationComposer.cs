/*
 * Turns WAP packet and SOLSAREN reply/error traffic into page data events: a first-packet event,
 * and later last-packet, transfer-time, mean-rate and cut-off events. OnActivate routes each input
 * to one handler, and the handlers share three fields: the transfer start time, the last decoded
 * received size, and a first-packet flag. A WAP first packet sets the start time and emits first
 * data. A WAP last packet then emits the end-of-transfer events measured from that start. Nothing
 * in the class resets these fields, so their values carry over into later transfers.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// Page data events: first and last packet, transfer time, mean rate, and cut-off. The mean
    /// rate uses the received size from the latest decoded SOLSAREN GetReply.
    /// </summary>
    [ComposerDependency(MessageIdentity.SOLSARENGetReply)]
    [ComposerDependency(MessageIdentity.SOLSARENGetError)]
    [ComposerDependency(InformationElementIdentity.FirstPacket)]
    [ComposerDependency(InformationElementIdentity.LastPacket)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class WapPageDataInformationComposer : NORRIRA.InformationElement.WapPageDataInformationComposer
    {
        #region Fields

        /// <summary>
        /// Time of the latest WAP first packet; stays null until one arrives, which blocks every
        /// last-packet event.
        /// </summary>
        private UtcTime startTime;
        /// <summary>
        /// Received size from the latest decoded GetReply; stays null until one decodes, which
        /// suppresses the mean rate.
        /// </summary>
        private FileSize fileSize;
        /// <summary>
        /// Set by the first WAP first packet and never cleared, so it only gates cut-offs that
        /// would come before any transfer started.
        /// </summary>
        private bool firstPacketReceived;

        #endregion
        #region Overrides of IRefinementComposerTaskBuilder

        protected override IComposerTask OnActivate()
        {
            // One receive branch per input: first packet, last packet, GetReply and GetError, each
            // filtered by its identity before its handler runs.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<FirstPacket>
                (
                    ieFirstPacket => ieFirstPacket.IsInformationElement(InformationElementIdentity.FirstPacket),
                    OnFirstPacket
                ),
                ComposerTaskBuilder.Receive<LastPacket>
                (
                    ieLastPacket => ieLastPacket.IsInformationElement(InformationElementIdentity.LastPacket),
                    OnLastPacket
                ),
                ComposerTaskBuilder.Receive
                (
                    msgWapGet => msgWapGet.IsMessage(MessageIdentity.SOLSARENGetReply),
                    (WapGetMessage msg) => OnWapGetMessage(msg)
                ),
                ComposerTaskBuilder.Receive
                (
                    msgWapGetError => msgWapGetError.IsMessage(MessageIdentity.SOLSARENGetError),
                    (WapGetErrorMessage msg) => OnWapGetErrorMessage(msg)
                )
            );
        }
        #endregion
        #region Overrides of RefinementComposerTaskBuilder


        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Each new instance starts with null start time and size and a false flag.
            return new WapPageDataInformationComposer();
        }

        #endregion

        #region Methods
        void OnFirstPacket(FirstPacket ie)
        {
            // Only the first packets of the WAP sessions (connection-oriented, connectionless, HTTP; the
            // first packet carries its session type) mark a transfer start. Any other type
            // emits nothing and keeps the earlier start time.
            if (ie.Value == (int)ServiceType.WapCO || ie.Value == (int)ServiceType.WapCL)
            {
                firstPacketReceived = true;
                startTime = ie.UtcTime;
            }
            else if (ie.Value == (int)ServiceType.WapHttp)
            {
                firstPacketReceived = true;
                startTime = ie.UtcTime;
            }
            else
            {
                return;
            }
            // Reached only for the three accepted session types; other types returned earlier.
            CreateWapPageFirstData(ie.UtcTime);
        }

        void OnLastPacket(LastPacket ie)
        {
            // A last packet counts only if some WAP first packet was seen earlier; its session
            // type need not match that packet's.
            if (startTime != null && (ie.Value == (int) ServiceType.WapCO || ie.Value == (int) ServiceType.WapCL || ie.Value == (int)ServiceType.WapHttp))
            {
                CreateWapPageLastData(ie.UtcTime);
                // Elapsed time from the stored start, e.g. first packet at 10.0 s and last at 12.5
                // s gives 2.5 s.
                CreateWapPageDataTransferTime(ie.UtcTime, new Duration(ie.UtcTime.Time - startTime.Time));
                // Without a decoded GetReply the rate is skipped, but first, last and
                // transfer-time events are still emitted.
                if (fileSize != null)
                    CreateWapPageMeanDataRate(ie.UtcTime,
                        new Throughput(fileSize, (Duration) (ie.UtcTime - startTime)));
            }
        }

        void OnWapGetMessage(WapGetMessage msg)
        {
            // A failed decode keeps the previously stored size.
            if (msg.TryDecodeMessage())
            {
                fileSize = msg.Received;
            }
        }

        void OnWapGetErrorMessage(WapGetErrorMessage msg)
        {
            // An error before any WAP first packet emits nothing; after one, every decoded error
            // emits a cut-off.
            if (!msg.TryDecodeMessage() || !firstPacketReceived)
                return;

            CreateWapPageDataTransferCutoff(msg.UtcTime);
        }

        #endregion
    }
}
