/*
 * Describes the precoding matrix indicator as a low-level LTE element that holds a byte with no
 * unit, and exposes it through one shared instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.LowLevel)]
    [SinglePropertyAccessor(PropertyAccessorType.NoUnit)]
    [Description(InformationElementIdentity.EventLteAirInterfaceEpsLteEventLTEPrecodingMatrixIndicatorsReceived)]
    [RadioTechnology(RadioTechnology.Lte)]
    public sealed partial class EpsPreCodingMatrixIndicatorDescriptor :
        ConcreteInformationElementDescriptor<byte>
    {
          
        /// <summary>
        /// Built once when the type is first used; Instance returns this same object on every call.
        /// </summary>
        private static readonly EpsPreCodingMatrixIndicatorDescriptor m_instance = new EpsPreCodingMatrixIndicatorDescriptor();
        
        public static EpsPreCodingMatrixIndicatorDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
