/*
 * Describes the current uplink coding scheme element through its attributes as a GSM status
 * property with a byte type argument. It exposes one shared instance built in the static
 * constructor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.CurrentCodingSchemeUplink)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.FuturePsMeasurement)]
    [SinglePropertyAccessor(PropertyAccessorType.Status)]
    public sealed partial class CurrentCodingSchemeUplinkDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly CurrentCodingSchemeUplinkDescriptor m_instance;
		public static CurrentCodingSchemeUplinkDescriptor Instance { get { return m_instance; } }
		
		/// <summary>
		/// Runs once before the type is first used, so Instance is set whenever it is read.
		/// </summary>
		static CurrentCodingSchemeUplinkDescriptor()
		{
			m_instance = new CurrentCodingSchemeUplinkDescriptor();
		}
    }
}
