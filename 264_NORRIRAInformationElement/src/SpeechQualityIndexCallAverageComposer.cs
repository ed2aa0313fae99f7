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
    /// Information Element Identity is <see cref="InformationElementIdentity.SpeechQualityIndexCallAverage"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SpeechQualityIndexCallAverage)]
    public abstract class SpeechQualityIndexCallAverageComposer : Composer
    {
        /// <summary>
        /// Holds the value of <see cref="LatestSpeechQualityIndexCallAverage" />.
        /// </summary>
        private SpeechQualityIndexCallAverage latestSpeechQualityIndexCallAverage;

        #region "Creation methods"
        /// <summary>
        /// Initializes a new instance of the SpeechQualityIndexCallAverageComposer class.
        /// </summary>
        protected SpeechQualityIndexCallAverageComposer()
        {
        }

        /// <summary>
        /// Creates, initializes and sends a <see cref="SpeechQualityIndexCallAverage"/> Information Element.
        /// </summary>
        /// <param name="utcTime">The time when the revelant systems were measured in UTC.</param>
        /// <param name="value">The initial value of the <see cref="SpeechQualityIndexCallAverage"/> Information Element.</param>
        protected void Create(UtcTime utcTime, Byte value)
        {
            LatestSpeechQualityIndexCallAverage = new SpeechQualityIndexCallAverage(utcTime, ProviderInstanceIdentity, value);
            Send(LatestSpeechQualityIndexCallAverage);
        }

        /// <summary>
        /// Creates, initializes and sends a <see cref="SpeechQualityIndexCallAverage"/> out-of-context Information Element.
        /// </summary>
        /// <param name="utcTime">The time when the revelant systems were measured in UTC.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != LatestSpeechQualityIndexCallAverage)
            {
                if (LatestSpeechQualityIndexCallAverage.InContext)
                {
                    LatestSpeechQualityIndexCallAverage = new SpeechQualityIndexCallAverage(utcTime, ProviderInstanceIdentity);
                    Send(LatestSpeechQualityIndexCallAverage);
                }
            }
        }
        #endregion

        #region "Properties"

        /// <summary>
        /// Gets the latest <see cref="SpeechQualityIndexCallAverage" /> Information Element created by any of the Create methods.
        /// </summary>
        protected SpeechQualityIndexCallAverage LatestSpeechQualityIndexCallAverage
        {
            get
            {
                return latestSpeechQualityIndexCallAverage;
            }

            private set
            {
                latestSpeechQualityIndexCallAverage = value;
            }
        }
        #endregion
    }
}
