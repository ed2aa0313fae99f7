/*
 * Describes the uplink LLC sent byte count as a GSM integer element read through one getter. It
 * keeps the base descriptor's behaviour and adds only a singleton, created in the static
 * constructor and exposed through Instance.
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
	[SinglePropertyAccessor(PropertyAccessorType.Get)]
	[Description(InformationElementIdentity.LlcBytesSentUplink)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.NorriraSystemValue)]
	public sealed partial class LlcBytesSentUplinkDescriptor : ConcreteInformationElementDescriptor<System.Int32>
	{
		#region Singleton implementation
		static readonly LlcBytesSentUplinkDescriptor m_instance;

		static LlcBytesSentUplinkDescriptor()
		{
			m_instance = new LlcBytesSentUplinkDescriptor();
		}
		#endregion

		public static LlcBytesSentUplinkDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}
	}
	


}

#pragma warning restore 436
