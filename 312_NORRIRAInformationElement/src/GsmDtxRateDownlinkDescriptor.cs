/*
 * Marks GsmDtxRateDownlink as a read-only, GSM-specific percentage element. It provides one
 * descriptor instance shared by all users.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[RadioTechnology(RadioTechnology.Gsm), DescriptionAttribute(InformationElementIdentity.GsmDtxRateDownlink), SinglePropertyAccessor(PropertyAccessorType.Read), MiscCategory(MiscCategory.GsmSpecific)]
	public sealed partial class GsmDtxRateDownlinkDescriptor : PercentageDescriptorBase
	{
		/// <summary>
		/// Assigned exactly once in the static constructor.
		/// </summary>
		private static readonly GsmDtxRateDownlinkDescriptor m_instance;

		public static GsmDtxRateDownlinkDescriptor Instance
		{
			get
			{
				return GsmDtxRateDownlinkDescriptor.m_instance;
			}
		}

		/// <summary>
		/// The runtime runs this before the first use of Instance, so Instance never yields null.
		/// </summary>
		static GsmDtxRateDownlinkDescriptor()
		{
			GsmDtxRateDownlinkDescriptor.m_instance = new GsmDtxRateDownlinkDescriptor();
		}
	}
}
