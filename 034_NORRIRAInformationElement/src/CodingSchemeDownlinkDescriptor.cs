/*
 * Describes the downlink coding scheme element through its attributes as a read-only GSM property,
 * with NotApplicable as its type argument. It exposes one shared instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.CodingSchemeDownlink)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.FuturePsMeasurement)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    public sealed partial class CodingSchemeDownlinkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly CodingSchemeDownlinkDescriptor m_instance;
		public static CodingSchemeDownlinkDescriptor Instance { get { return m_instance; } }
		
		/// <summary>
		/// Runs once before the type is first used, so Instance is set by the time any caller reads
		/// it.
		/// </summary>
		static CodingSchemeDownlinkDescriptor()
		{
			m_instance = new CodingSchemeDownlinkDescriptor();
		}
    }
}
