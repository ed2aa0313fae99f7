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
    /// Information Element Identity is <see cref="InformationElementIdentity.SpeechQualityIndex"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SpeechQualityIndex)]
    public abstract class SpeechQualityIndexComposer : Composer
    {
        /// <summary>
        /// Holds the value of <see cref="LatestSpeechQualityIndex" />.
        /// </summary>
        private SpeechQualityIndex latestSpeechQualityIndex;

        #region "Creation methods"
        /// <summary>
        /// Creates, initializes and sends a <see cref="SpeechQualityIndex"/> Information Element.
        /// </summary>
        /// <param name="utcTime">The time when the revelant systems were measured in UTC.</param>
        /// <param name="value">The initial value of the <see cref="SpeechQualityIndex"/> Information Element.</param>
        protected void Create(UtcTime utcTime, Int32 value)
        {
            LatestSpeechQualityIndex = new SpeechQualityIndex(utcTime, ProviderInstanceIdentity, value);
            Send(LatestSpeechQualityIndex);
        }

        /// <summary>
        /// Creates, initializes and sends a <see cref="SpeechQualityIndex"/> out-of-context Information Element.
        /// </summary>
        /// <param name="utcTime">The time when the revelant systems were measured in UTC.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != LatestSpeechQualityIndex)
            {
                if (LatestSpeechQualityIndex.InContext)
                {
                    LatestSpeechQualityIndex = new SpeechQualityIndex(utcTime, ProviderInstanceIdentity);
                    Send(LatestSpeechQualityIndex);
                }
            }
        }
        #endregion

        #region "Properties"

        /// <summary>
        /// Gets the latest <see cref="SpeechQualityIndex" /> Information Element created by any of the Create methods.
        /// </summary>
        protected SpeechQualityIndex LatestSpeechQualityIndex
        {
            get
            {
                return latestSpeechQualityIndex;
            }

            private set
            {
                latestSpeechQualityIndex = value;
            }
        }
        #endregion
    }
}
