namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Implements the <see cref="ConcreteInformationElementDescriptor{TKey}"/> whose
    /// Information Element Identity is <see cref="InformationElementIdentity.SpeechQualityIndexCallAverage"/>.
    /// </summary>
    [MiscCategory(MiscCategory.VoiceQuality)]
    [Description(InformationElementIdentity.SpeechQualityIndexCallAverage)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [SinglePropertyAccessor]
    public sealed partial class SpeechQualityIndexCallAverageDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        #region "Attributes"

        /// <summary>
        /// Denotes the only existing instance of this class.
        /// </summary>
        private static readonly SpeechQualityIndexCallAverageDescriptor m_instance;
        #endregion

        #region "Properties"

        /// <summary>
        /// Gets the only existing instance of this class.
        /// </summary>
        public static SpeechQualityIndexCallAverageDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
        #endregion

        /// <summary>
        /// Initializes static members of the <see cref="SpeechQualityIndexCallAverageDescriptor"/> class.
        /// </summary>
        static SpeechQualityIndexCallAverageDescriptor()
        {
            m_instance = new SpeechQualityIndexCallAverageDescriptor();
        }
    }
}
