/*
 * Builds CDMA speech quality index mean opinion score elements for derived composers and remembers
 * the last one sent, which controls whether an out-of-context element goes out. Create always
 * sends an element that holds a score. CreateOutOfContext sends an element without a score, and
 * only when the last element sent reports InContext, so it does nothing before the first Create.
 * The descriptor is a singleton marked with a two-state property accessor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.InternalCdmaSpeechQualityIndexMeanOpinionScore)]
    public abstract class InternalCdmaSpeechQualityIndexMeanOpinionScoreComposer :
        Composer
    {
        /// <summary>
        /// Stores the new element before sending it, so a later CreateOutOfContext checks this one.
        /// </summary>
        protected void Create(UtcTime utcTime, double value)
        {
            LatestInternalCdmaSpeechQualityIndexMeanOpinionScore = new InternalCdmaSpeechQualityIndexMeanOpinionScore(utcTime, ProviderInstanceIdentity, value);
            Send(LatestInternalCdmaSpeechQualityIndexMeanOpinionScore);
        }

        /// <summary>
        /// Example: Create(t1, 3.5) followed by CreateOutOfContext(t2) sends one element without a
        /// score at t2, if the t1 element reports InContext. That new element then becomes the
        /// latest, so a second call sends again only if it also reports InContext.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != LatestInternalCdmaSpeechQualityIndexMeanOpinionScore)
            {
                if (LatestInternalCdmaSpeechQualityIndexMeanOpinionScore.InContext)
                {
                    LatestInternalCdmaSpeechQualityIndexMeanOpinionScore = new InternalCdmaSpeechQualityIndexMeanOpinionScore(utcTime, ProviderInstanceIdentity);
                    Send(LatestInternalCdmaSpeechQualityIndexMeanOpinionScore);
                }
            }
        }

        /// <summary>
        /// Null until the first Create, and only Create and CreateOutOfContext write it, through
        /// the private setter.
        /// </summary>
        private InternalCdmaSpeechQualityIndexMeanOpinionScore latestScore;

        protected InternalCdmaSpeechQualityIndexMeanOpinionScore LatestInternalCdmaSpeechQualityIndexMeanOpinionScore
        {
            get { return latestScore; }
            private set { latestScore = value; }
        }
    }

    [RadioTechnology(RadioTechnology.CDMA)]
    [MiscCategory(MiscCategory.Undefined)]
    [Description(InformationElementIdentity.InternalCdmaSpeechQualityIndexMeanOpinionScore)]
    [SinglePropertyAccessor(PropertyAccessorType.TwoState)]
    public sealed class InternalCdmaSpeechQualityIndexMeanOpinionScoreDescriptor : 
        InternalInformationElementDescriptor
    {
        /// <summary>
        /// Set once by the static constructor, so Instance always returns this object.
        /// </summary>
        private static readonly InternalCdmaSpeechQualityIndexMeanOpinionScoreDescriptor OneAndOnlyInstance;

        public static InternalCdmaSpeechQualityIndexMeanOpinionScoreDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static InternalCdmaSpeechQualityIndexMeanOpinionScoreDescriptor()
        {
            OneAndOnlyInstance = new InternalCdmaSpeechQualityIndexMeanOpinionScoreDescriptor();
        }

        private InternalCdmaSpeechQualityIndexMeanOpinionScoreDescriptor()
        {
            Initialize();
        }
    }
}
