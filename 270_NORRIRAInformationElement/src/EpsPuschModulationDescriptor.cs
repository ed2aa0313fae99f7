/*
 * Describes the modulation as a low-level LTE element whose values come from the
 * EpsModulationValue enumeration and are stored as int, through one shared instance.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.LowLevel)]
    [SinglePropertyAccessor(PropertyAccessorType.NoEnumeration)]
    [Description(InformationElementIdentity.EventLteAirInterfaceEpsLtePuschModulation)]
    [ContainedEnumeration(typeof(EpsModulationValue))]
    [RadioTechnology(RadioTechnology.Lte)]
    public sealed partial class EpsPuschModulationDescriptor :
        ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once with the type; Instance returns this same object on every call.
        /// </summary>
        private static readonly EpsPuschModulationDescriptor m_instance = new EpsPuschModulationDescriptor();
        
        public static EpsPuschModulationDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
