namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Implements the <see cref="ConcreteInformationElementDescriptor{TKey}"/> whose
    /// Information Element Identity is <see cref="InformationElementIdentity.SpeechQualityIndexMeanOpinionScore"/>.
    /// </summary>
    [MiscCategory(MiscCategory.VoiceQuality)]
    [Description(InformationElementIdentity.SpeechQualityIndexMeanOpinionScore)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Lte)]
    [ContractType(typeof(InformationElementContract<Double>))]
    [SinglePropertyAccessor(PropertyAccessorType.Contract)]
    public sealed partial class SpeechQualityIndexMeanOpinionScoreDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        #region "Attributes"

        /// <summary>
        /// Denotes the only existing instance of this class.
        /// </summary>
        private static readonly SpeechQualityIndexMeanOpinionScoreDescriptor MInstance;
        #endregion

        #region "Properties"

        /// <summary>
        /// Gets the only existing instance of this class.
        /// </summary>
        public static SpeechQualityIndexMeanOpinionScoreDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }
        #endregion

        /// <summary>
        /// Creates a new <see cref="SpeechQualityIndexMeanOpinionScore"/> from an <see cref="InformationElementContract"/>.
        /// </summary>
        /// <param name="informationElementContract">The contract instance to create an Information Element from.</param>
        /// <returns>An Information Element created from <paramref name="informationElementContract"/>.</returns>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new SpeechQualityIndexMeanOpinionScore((InformationElementContract<Double>)informationElementContract);
        }

        /// <summary>
        /// Initializes static members of the <see cref="SpeechQualityIndexMeanOpinionScoreDescriptor"/> class.
        /// </summary>
        static SpeechQualityIndexMeanOpinionScoreDescriptor()
        {
            MInstance = new SpeechQualityIndexMeanOpinionScoreDescriptor();
        }
    }
}
