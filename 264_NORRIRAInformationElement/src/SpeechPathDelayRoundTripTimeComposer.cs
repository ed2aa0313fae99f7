/*
 * Publishes speech-path delay measurements in pairs. Each round-trip value is sent together with a
 * one-way value derived by halving it, and both are kept as the latest elements for subclasses to
 * read. Create sends the round-trip element first, then the one-way element, using the same time
 * and provider identity. CreateOutOfContext sends a valueless pair only when a round-trip element
 * already exists and reports InContext.
 */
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
    /// Information Element Identity is <see cref="InformationElementIdentity.SpeechPathDelayRoundTripTime"/>
    /// and <see cref="InformationElementIdentity.SpeechPathDelayOneWay"/>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SpeechPathDelayRoundTripTime)]
    [ComposesInformationElement(InformationElementIdentity.SpeechPathDelayOneWay)]
    public abstract class SpeechPathDelayRoundTripTimeComposer : Composer
    {
        /// <summary>
        /// Both fields change only through the private setters used by Create and
        /// CreateOutOfContext, so they always hold the same measurement time.
        /// </summary>
        private SpeechPathDelayRoundTripTime latestSpeechPathDelayRoundTripTime;
        private SpeechPathDelayOneWay latestSpeechPathDelayOneWay;

        #region "Creation methods"
        protected void Create(UtcTime utcTime, Int32 value)
        {
            LatestSpeechPathDelayRoundTripTime = new SpeechPathDelayRoundTripTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestSpeechPathDelayRoundTripTime);
            // Integer division truncates toward zero. For example, a 301 round trip gives a
            // one-way value of 150.
            LatestSpeechPathDelayOneWay = new SpeechPathDelayOneWay(utcTime, ProviderInstanceIdentity, value / 2);
            Send(LatestSpeechPathDelayOneWay);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // This stays null until the first Create, so calling this method earlier sends
            // nothing.
            if (null != LatestSpeechPathDelayRoundTripTime)
            {
                // Only the round-trip element is checked, and the one-way element follows its
                // state.
                if (LatestSpeechPathDelayRoundTripTime.InContext)
                {
                    LatestSpeechPathDelayRoundTripTime = new SpeechPathDelayRoundTripTime(utcTime, ProviderInstanceIdentity);
                    Send(LatestSpeechPathDelayRoundTripTime);
                    LatestSpeechPathDelayOneWay = new SpeechPathDelayOneWay(utcTime, ProviderInstanceIdentity);
                    Send(LatestSpeechPathDelayOneWay);
                }
            }
        }
        #endregion

        #region "Properties"

        protected SpeechPathDelayRoundTripTime LatestSpeechPathDelayRoundTripTime
        {
            get
            {
                return latestSpeechPathDelayRoundTripTime;
            }

            private set
            {
                latestSpeechPathDelayRoundTripTime = value;
            }
        }

        protected SpeechPathDelayOneWay LatestSpeechPathDelayOneWay
        {
            get
            {
                return latestSpeechPathDelayOneWay;
            }

            private set
            {
                latestSpeechPathDelayOneWay = value;
            }
        }
        #endregion
    }
}
