/*
 * Holds the single descriptor for the EGPRS bit error probability mean element. Its attributes tag
 * the element identity, EGPRS radio technology, GSM category and a data-model accessor, and its
 * value type is byte.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EgprsBitErrorProbabilityMean)]
    [RadioTechnology(RadioTechnology.Egprs)]
    [MiscCategory(MiscCategory.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.DataModel)]
    public sealed partial class EgprsBitErrorProbabilityMeanDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EgprsBitErrorProbabilityMeanDescriptor m_instance;

        public static EgprsBitErrorProbabilityMeanDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// The static constructor runs once before the type is first used, so Instance is never
        /// null when read.
        /// </summary>
        static EgprsBitErrorProbabilityMeanDescriptor()
        {
            m_instance = new EgprsBitErrorProbabilityMeanDescriptor();
        }
    }
}
