/*
 * Describes the modulation coding scheme as a low-level LTE element that holds a byte with no
 * unit, and exposes it through one shared instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.LowLevel)]
    [Description(InformationElementIdentity.EventLteAirInterfaceEpsLtePuschModulationCodingScheme)]
    [SinglePropertyAccessor(PropertyAccessorType.NoUnit)]
    [RadioTechnology(RadioTechnology.Lte)]
    public sealed partial class EpsPuschModulationCodingSchemeDescriptor :
        ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once with the type; Instance returns this same object on every call.
        /// </summary>
        private static readonly EpsPuschModulationCodingSchemeDescriptor m_instance = new EpsPuschModulationCodingSchemeDescriptor();
        
        public static EpsPuschModulationCodingSchemeDescriptor Instance
        {
            get{ return m_instance;}
        }
    }
}
