/*
 * Produces per-carrier channel quality values for rank 1, code word 0 from incoming EPS channel
 * quality indicator elements, but only while the latest in-context rank indication equals 1.
 * OnActivate wires three receivers. Rank indications update a flag. CQI elements read the stream-0
 * entry for two carriers and emit them keyed 1 and 2. RRC states that are out of context or not
 * Connected emit an out-of-context value. The flag is the only state the handlers share, so a rank
 * indication must arrive before the CQI elements it should admit.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;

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
    public sealed class EpsChannelQualityIndicatorRank1CodeWord0Composer : NORRIRA.InformationElement.EpsChannelQualityIndicatorRank1CodeWord0Composer
    {
        #region Fields
        /// <summary>
        /// Starts false, so CQI elements that arrive before any in-context rank indication of 1
        /// produce out-of-context values; an out-of-context rank indication leaves it unchanged.
        /// </summary>
        private bool rankIndicationIsOne = false;

        /// <summary>
        /// Keys are computed once from zero-based dimensions (0, 0) and (1, 0), while the output
        /// dictionary uses one-based keys 1 and 2 for the same two entries.
        /// </summary>
        private static readonly int KeyCarrier1Stream0 = EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(0, 0);
        private static readonly int KeyCarrier2Stream0 = EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(1, 0);
        #endregion

        protected override IComposerTask OnActivate()
        {
            // Each receiver filters on element identity, matching the three dependencies declared
            // on the class.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRankIndication>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRankIndication), this.OnEpsRankIndication),
                ComposerTaskBuilder.Receive<EpsChannelQualityIndicator>(ie => ie.IsInformationElement(InformationElementIdentity.EpsChannelQualityIndicator), this.OnEpsChannelQualityIndicator),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), this.OnEpsRrcState));
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with the rank flag cleared.
            return new EpsChannelQualityIndicatorRank1CodeWord0Composer();
        }

        #region InformationElementHandlers
        /// <summary>
        /// Event handler for receiving an EPS status information element.
        /// </summary>
        /// <param name="ie">The EPS RRC state ie.</param>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // An in-context Connected state emits nothing and does not touch the rank flag; only
            // leaving Connected or losing context produces output here.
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
            // Both a usable CQI element and a rank of 1 are required; failing either emits out of
            // context rather than nothing.
            if(ie.IsNotNullAndInContext() && this.rankIndicationIsOne)
            {
                Dictionary<int, byte> cqis = new Dictionary<int, byte>();

                var dbk = ie.ToInt32(KeyCarrier1Stream0);

                if(dbk.HasValue)
                {
                    // The cast to byte keeps only the low 8 bits when unchecked, for example 300
                    // becomes 44.
                    cqis[1] = (byte)dbk.Value;
                }

                var dwk = ie.ToInt32(KeyCarrier2Stream0);

                if(dwk.HasValue)
                {
                    cqis[2] = (byte)dwk.Value;
                }
                
                // For example, only the first entry present gives {1: value} and Create is called;
                // neither present emits out of context.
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
                // Any other in-context value, such as 2, clears the flag, so later CQIs go out of
                // context until a rank of 1 arrives again.
                this.rankIndicationIsOne = ie.Value == 1;
            }
            else
            {
                // An unusable rank indication emits out of context but keeps the previous flag
                // value.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
        #endregion
    }
}
