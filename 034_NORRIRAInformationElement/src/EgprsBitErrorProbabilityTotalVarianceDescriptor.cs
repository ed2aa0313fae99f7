/*
 * Holds the single descriptor for the total variance element. Its attributes tag the element
 * identity, EGPRS technology, GSM category and a business-model accessor. It is typed short to
 * match the element's value.
 */
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EgprsBitErrorProbabilityTotalVariance)]
    [RadioTechnology(RadioTechnology.Egprs)]
    [MiscCategory(MiscCategory.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.BusinessModel)]
    public sealed partial class EgprsBitErrorProbabilityTotalVarianceDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly EgprsBitErrorProbabilityTotalVarianceDescriptor m_instance;

        public static EgprsBitErrorProbabilityTotalVarianceDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Built once when the type is first used, before any read of Instance, so Instance never
        /// returns null.
        /// </summary>
        static EgprsBitErrorProbabilityTotalVarianceDescriptor()
        {
            m_instance = new EgprsBitErrorProbabilityTotalVarianceDescriptor();
        }
    }
}
