/*
 * Describes the current downlink modulation-and-coding-scheme element through its attributes as a
 * GSM status property with a byte type argument. It exposes one shared instance created in the
 * static constructor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.CurrentModulationAndCodingSchemeDownlink)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.FuturePsMeasurement)]
    [SinglePropertyAccessor(PropertyAccessorType.Status)]
    public sealed partial class CurrentModulationAndCodingSchemeDownlinkDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly CurrentModulationAndCodingSchemeDownlinkDescriptor m_instance;
		public static CurrentModulationAndCodingSchemeDownlinkDescriptor Instance { get { return m_instance; } }
		
		/// <summary>
		/// Runs once before the type is first used, so Instance is set whenever it is read.
		/// </summary>
		static CurrentModulationAndCodingSchemeDownlinkDescriptor()
		{
			m_instance = new CurrentModulationAndCodingSchemeDownlinkDescriptor();
		}
    }
}
