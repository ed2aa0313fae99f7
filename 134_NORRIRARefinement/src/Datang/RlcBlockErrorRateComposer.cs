/*
 * Converts the uplink RLC retransmission figure in Datang RLC GPRS throughput messages into an
 * uplink RLC block error rate. Unlike the HS composers, OnActivate listens for this single message
 * type only, filtered by the static IsMessage check. It has no RAT handling.
 */
namespace NORRIRA.Refinement.Datang
{
    using Refinement.Composer;
    using Refinement.Utility;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.IdentityRepository;

    #region RlcBlockErrorRateComposer
    [ComposerDependency(MessageIdentity.DATANG_RLC_GPRS_THROUGHPUT)]
    [ComposerProducerIdentity(ProducerIdentity.DATANG_ANALYZER_DECODER)]
    public class RlcBlockErrorRateComposer : NORRIRA.InformationElement.RlcBlockErrorRateComposer
    {
        public RlcBlockErrorRateComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<DatangRlcGprsThroughput>(IsMessage, this.OnDatangRlcGprsThroughputMessage);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new RlcBlockErrorRateComposer();
        }

        /// <summary>
        /// RLC Block Error Rate bit values give the percentage of retransmissions for the RLC GPRS data throughputs.
        /// </summary>
        private void OnDatangRlcGprsThroughputMessage(DatangRlcGprsThroughput msg)
        {
            // Decoding runs first; the short-circuit && ensures the optional section is read only
            // from a decoded message.
            if (msg.TryDecodeMessage() && msg.parameters.OptionalRlcGprsQualityOfService != null)
            {
                uint uiRelativeRetransmittedRlcPdus = msg.parameters.OptionalRlcGprsQualityOfService.RlcRetransmissionsUplink;
                // The figure is treated as a percentage in the range 0 to 100. For example, 12
                // becomes a 12 value, while 150 falls outside the range and is reported out of
                // context.
                if (uiRelativeRetransmittedRlcPdus <= 100)
                {
                    this.CreateRlcBlockErrorRateUplink(msg.UtcTime, new PercentageValue((double)uiRelativeRetransmittedRlcPdus)); // range of RLC Retransmission  Uplink (0 to 100)%
                }
                else
                {
                    this.CreateRlcBlockErrorRateUplinkOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// A static predicate that matches purely on message identity, so no instance state is
        /// involved in routing.
        /// </summary>
        private static bool IsMessage(DataModel.IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.DATANG_RLC_GPRS_THROUGHPUT);
        }
    }
    #endregion
}
