/*
 * Follows the same flow as the rank 1 composer, but admits CQI elements only while the latest
 * in-context rank indication equals 2. Rank indications set a flag. CQI elements emit the stream-0
 * entry for two carriers keyed 1 and 2. RRC states that are out of context or not Connected emit
 * an out-of-context value. The flag is the only shared state, so it reflects whichever usable rank
 * indication came last.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependencyAttribute(InformationElementIdentity.EpsChannelQualityIndicator)]
    [ComposerDependencyAttribute(InformationElementIdentity.EpsRankIndication)]
    [ComposerDependencyAttribute(InformationElementIdentity.EpsRrcState)]
    public sealed class EpsChannelQualityIndicatorRank2CodeWord0Composer : NORRIRA.InformationElement.EpsChannelQualityIndicatorRank2CodeWord0Composer
    {
        #region Fields
        /// <summary>
        /// False until an in-context rank indication of 2 arrives, so earlier CQI elements yield
        /// out-of-context values.
        /// </summary>
        private bool rankIndicationIsTwo = false;

        /// <summary>
        /// Dimension (0, 0) feeds output key 1 and dimension (1, 0) feeds output key 2.
        /// </summary>
        private static readonly int KeyCarrier1Stream0 = EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(0, 0);
        private static readonly int KeyCarrier2Stream0 = EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(1, 0);
        #endregion

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRankIndication>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRankIndication), this.OnEpsRankIndication),
                ComposerTaskBuilder.Receive<EpsChannelQualityIndicator>(ie => ie.IsInformationElement(InformationElementIdentity.EpsChannelQualityIndicator), this.OnEpsChannelQualityIndicator),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), this.OnEpsRrcState));
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with the rank flag cleared.
            return new EpsChannelQualityIndicatorRank2CodeWord0Composer();
        }

        #region InformationElementHandlers
        /// <summary>
        /// Event handler for receiving an EPS status information element.
        /// </summary>
        /// <param name="ie">The EPS RRC state ie.</param>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // A Connected, in-context state is ignored; it neither emits a value nor resets the
            // rank flag.
            if(!ie.InContext || ie.Value != EpsRrcStateValue.Connected)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Event handler for receiving an EPS Channel Quality Indicator information element.
        /// </summary>
        /// <param name="ie">The EPS Channel Quality Indicator information element.</param>
        private void OnEpsChannelQualityIndicator(EpsChannelQualityIndicator ie)
        {
            // Rank other than 2, or a null or out-of-context CQI element, falls to the
            // out-of-context branch.
            if(ie.IsNotNullAndInContext() && this.rankIndicationIsTwo)
            {
                var cqis = new System.Collections.Generic.Dictionary<int, byte>();

                var dbk = ie.ToInt32(KeyCarrier1Stream0);

                if(dbk.HasValue)
                {
                    // Narrowed to byte; when unchecked, values above 255 wrap, for example 256
                    // becomes 0.
                    cqis[1] = (byte)dbk.Value;
                }

                var dwk = ie.ToInt32(KeyCarrier2Stream0);

                if(dwk.HasValue)
                {
                    cqis[2] = (byte)dwk.Value;
                }

                // For example, only the second entry present gives {2: value}; an empty dictionary
                // is never passed to Create.
                if(cqis.Count > 0)
                {
                    this.Create(ie.UtcTime, cqis);
                }
                else
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Event handler for receiving an EPS Rank Indication information element.
        /// </summary>
        /// <param name="ie">The EPS Rank Indication information element.</param>
        private void OnEpsRankIndication(EpsRankIndication ie)
        {
            if(ie.IsNotNullAndInContext())
            {
                // A rank of 1 or 3 clears the flag, so CQIs after it are reported out of context.
                this.rankIndicationIsTwo = ie.Value == 2;
            }
            else
            {
                // The flag is not cleared here, so a later CQI can still pass if the last usable
                // rank was 2.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
        #endregion
    }
}
