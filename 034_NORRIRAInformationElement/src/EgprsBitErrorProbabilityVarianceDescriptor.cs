/*
 * Holds the single descriptor for the bit error probability variance element. Its attributes tag
 * the element identity, EGPRS technology, GSM category and a data-model accessor, and its value
 * type is byte.
 */
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EgprsBitErrorProbabilityVariance)]
    [RadioTechnology(RadioTechnology.Egprs)]
    [MiscCategory(MiscCategory.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.DataModel)]
    public sealed partial class EgprsBitErrorProbabilityVarianceDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EgprsBitErrorProbabilityVarianceDescriptor m_instance;

        public static EgprsBitErrorProbabilityVarianceDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so Instance never returns null.
        /// </summary>
        static EgprsBitErrorProbabilityVarianceDescriptor()
        {
            m_instance = new EgprsBitErrorProbabilityVarianceDescriptor();
        }
    }
}
