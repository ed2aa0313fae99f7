/*
 * Describes GsmDtxRateUplink as a read-only, GSM-specific percentage element. It exposes one
 * shared instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[RadioTechnology(RadioTechnology.Gsm), DescriptionAttribute(InformationElementIdentity.GsmDtxRateUplink), SinglePropertyAccessor(PropertyAccessorType.Read), MiscCategory(MiscCategory.GsmSpecific)]
	public sealed partial class GsmDtxRateUplinkDescriptor : PercentageDescriptorBase
	{
		/// <summary>
		/// Set once by the static constructor and then only read.
		/// </summary>
		private static readonly GsmDtxRateUplinkDescriptor m_instance;

		public static GsmDtxRateUplinkDescriptor Instance
		{
			get
			{
				return GsmDtxRateUplinkDescriptor.m_instance;
			}
		}

		/// <summary>
		/// This runs before the first access to Instance, so the singleton is ready from the first
		/// read.
		/// </summary>
		static GsmDtxRateUplinkDescriptor()
		{
			GsmDtxRateUplinkDescriptor.m_instance = new GsmDtxRateUplinkDescriptor();
		}
	}
}
