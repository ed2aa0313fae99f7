namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Implements the <see cref="ComposesInformationElementAttribute"/> whose
    /// Information Element Identity is <see cref="InformationElementIdentity.SpeechQualityIndexMeanOpinionScore"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SpeechQualityIndexMeanOpinionScore)]
    public abstract class SpeechQualityIndexMeanOpinionScoreComposer : Composer
    {
        /// <summary>
        /// Holds the value of <see cref="LatestSpeechQualityIndexMeanOpinionScore" />.
        /// </summary>
        private SpeechQualityIndexMeanOpinionScore latestSpeechQualityIndexMeanOpinionScore;

        #region "Creation methods"
        /// <summary>
        /// Initializes a new instance of the SpeechQualityIndexMeanOpinionScoreComposer class.
        /// </summary>
        protected SpeechQualityIndexMeanOpinionScoreComposer()
        {
        }

        /// <summary>
        /// Creates, initializes and sends a <see cref="SpeechQualityIndexMeanOpinionScore"/> Information Element.
        /// </summary>
        /// <param name="utcTime">The time when the revelant systems were measured in UTC.</param>
        /// <param name="value">The initial value of the <see cref="SpeechQualityIndexMeanOpinionScore"/> Information Element.</param>
        protected void Create(UtcTime utcTime, Double value)
        {
            LatestSpeechQualityIndexMeanOpinionScore = new SpeechQualityIndexMeanOpinionScore(utcTime, ProviderInstanceIdentity, value);
            Send(LatestSpeechQualityIndexMeanOpinionScore);
        }

        /// <summary>
        /// Creates, initializes and sends a <see cref="SpeechQualityIndexMeanOpinionScore"/> out-of-context Information Element.
        /// </summary>
        /// <param name="utcTime">The time when the revelant systems were measured in UTC.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != LatestSpeechQualityIndexMeanOpinionScore)
            {
                if (LatestSpeechQualityIndexMeanOpinionScore.InContext)
                {
                    LatestSpeechQualityIndexMeanOpinionScore =
                        new SpeechQualityIndexMeanOpinionScore(utcTime, ProviderInstanceIdentity);
                    Send(LatestSpeechQualityIndexMeanOpinionScore);
                }
            }
        }
        #endregion

        #region "Properties"

        /// <summary>
        /// Gets the latest <see cref="SpeechQualityIndexMeanOpinionScore" /> Information Element created by any of the Create methods.
        /// </summary>
        protected SpeechQualityIndexMeanOpinionScore LatestSpeechQualityIndexMeanOpinionScore
        {
            get
            {
                return latestSpeechQualityIndexMeanOpinionScore;
            }

            private set
            {
                latestSpeechQualityIndexMeanOpinionScore = value;
            }
        }
        #endregion
    }
}
