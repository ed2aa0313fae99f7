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
    /// Information Element Identity is <see cref="InformationElementIdentity.SpeechQualityIndex"/>.
    /// </summary>
    [MiscCategory(MiscCategory.VoiceQuality)]
    [Description(InformationElementIdentity.SpeechQualityIndex)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [ContractType(typeof(InformationElementContract<Int32>))]
    [SinglePropertyAccessor]
    public sealed partial class SpeechQualityIndexDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region "Attributes"

        /// <summary>
        /// Denotes the only existing instance of this class.
        /// </summary>
        private static readonly SpeechQualityIndexDescriptor MInstance;
        #endregion

        #region "Properties"

        /// <summary>
        /// Gets the only existing instance of this class.
        /// </summary>
        public static SpeechQualityIndexDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }
        #endregion

        /// <summary>
        /// Creates a new <see cref="SpeechQualityIndex"/> from an <see cref="InformationElementContract"/>.
        /// </summary>
        /// <param name="informationElementContract">The contract instance to create an Information Element from.</param>
        /// <returns>An Information Element created from <paramref name="informationElementContract"/>.</returns>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new SpeechQualityIndex((InformationElementContract<Int32>)informationElementContract);
        }

        /// <summary>
        /// Initializes static members of the <see cref="SpeechQualityIndexDescriptor"/> class.
        /// </summary>
        static SpeechQualityIndexDescriptor()
        {
            MInstance = new SpeechQualityIndexDescriptor();
        }
    }
}
