namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// GSM path loss
    /// </summary>
    [Description(InformationElementIdentity.GsmServingC1)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    public sealed partial class GsmServingC1Descriptor : ConcreteInformationElementDescriptor<Int16>
    {
        private static readonly GsmServingC1Descriptor m_instance;

        /// <summary>
        /// Initializes static members of the GsmServingC1Descriptor class.
        /// </summary>
        static GsmServingC1Descriptor()
        {
            m_instance = new GsmServingC1Descriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the GsmServingC1Descriptor class.
        /// </summary>
        public static GsmServingC1Descriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
