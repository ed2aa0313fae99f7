/*
 * Holds the single descriptor for the total mean element. Its attributes tag the element identity,
 * EGPRS technology, GSM category and a business-model accessor. It is typed int to match the
 * element's value.
 */
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EgprsBitErrorProbabilityTotalMean)]
    [RadioTechnology(RadioTechnology.Egprs)]
    [MiscCategory(MiscCategory.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.BusinessModel)]
    public sealed partial class EgprsBitErrorProbabilityTotalMeanDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly EgprsBitErrorProbabilityTotalMeanDescriptor m_instance;

        public static EgprsBitErrorProbabilityTotalMeanDescriptor Instance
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
        static EgprsBitErrorProbabilityTotalMeanDescriptor()
        {
            m_instance = new EgprsBitErrorProbabilityTotalMeanDescriptor();
        }
    }
}
