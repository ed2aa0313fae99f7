/*
 * Describes the downlink LLC received byte count as a GSM integer element with a single getter. It
 * adds no unit or range overrides to ConcreteInformationElementDescriptor, only the singleton: a
 * static readonly field filled by the static constructor and returned by Instance.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#pragma warning disable 436

namespace NORRIRA.InformationElement
{
	[RadioTechnology(RadioTechnology.Gsm)]
	[Description(InformationElementIdentity.LlcBytesReceivedDownlink)]
	[SinglePropertyAccessor(PropertyAccessorType.Get)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.NorriraSystemValue)]
	public sealed partial class LlcBytesReceivedDownlinkDescriptor : ConcreteInformationElementDescriptor<System.Int32>
	{
		#region Singleton implementation
		static readonly LlcBytesReceivedDownlinkDescriptor m_instance;

		static LlcBytesReceivedDownlinkDescriptor()
		{
			m_instance = new LlcBytesReceivedDownlinkDescriptor();
		}
		#endregion

		public static LlcBytesReceivedDownlinkDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

	}


}
#pragma warning restore 436
