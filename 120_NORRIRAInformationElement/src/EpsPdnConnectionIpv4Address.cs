/*
 * Abstract composer and descriptor for the LTE PDN connection IPv4 address element, whose value is
 * a list of EpsPdnAddress. CreateIfChanged sends a new element unless the latest in-context
 * element compares equal through ListComparer.CompareEnumerables. CreateOutOfContext sends a
 * value-less element while the latest element is in context. The descriptor rebuilds elements from
 * contracts carrying string[] payloads, and its accessor attribute declares the element for local
 * use within an information collection.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using NORRIRA.Business;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;
	using DataModel;
	using Domain.Refinement;
	using Domain.Refinement.Contract;
	using IdentityRepository;

	/// <summary>
	/// Abstract SCRIPT composer base class.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.EpsPdnConnectionIpv4Address)]
	public abstract class EpsPdnConnectionIpv4AddressComposer : Composer
	{
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Sends nothing if there is no latest element or if it is already out of context.
			if (LatestEpsPdnConnectionIpv4Address != null && LatestEpsPdnConnectionIpv4Address.InContext)
			{
				LatestEpsPdnConnectionIpv4Address = new EpsPdnConnectionIpv4Address(utcTime, ProviderInstanceIdentity);
				Send(LatestEpsPdnConnectionIpv4Address);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, IList<EpsPdnAddress> value)
		{
			// The entries here are EpsPdnAddress values, so the plain CompareEnumerables is used
			// instead of the nullable-aware variant. A zero result with an in-context latest
			// element skips the send.
			if (LatestEpsPdnConnectionIpv4Address != null && LatestEpsPdnConnectionIpv4Address.InContext
				&& ListComparer.CompareEnumerables(LatestEpsPdnConnectionIpv4Address.Value, value) == 0)
			{
				return;
			}

			Create(utcTime, value);
		}

		/// <summary>
		/// Null until the first send, and set only by the two methods above it, each right before
		/// Send.
		/// </summary>
		protected EpsPdnConnectionIpv4Address LatestEpsPdnConnectionIpv4Address { get; private set; }

		private void Create(UtcTime utcTime, IEnumerable<EpsPdnAddress> value)
		{
			// Stored first so that the following comparison uses this element.
			LatestEpsPdnConnectionIpv4Address = new EpsPdnConnectionIpv4Address(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEpsPdnConnectionIpv4Address);
		}
	}

	/// <summary>
	/// Descriptor representing the prototype of Eps connection IP address.
	/// </summary>
	[ContractType(typeof(InformationElementContract<string[]>))]
	[RadioTechnology(IdentityRepository.RadioTechnology.Lte)]
	[MiscCategory(Domain.Refinement.MiscCategory.TechnologySpecific)]
	[Description(InformationElementIdentity.EpsPdnConnectionIpv4Address)] 
	[MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.InInformationCollectionForLocalUse, InformationElementDimensionIdentity.Arbitrary)]
	public sealed partial class EpsPdnConnectionIpv4AddressDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EpsPdnConnectionIpv4AddressDescriptor" /> class.
		/// </summary>
		static EpsPdnConnectionIpv4AddressDescriptor()
		{
			// Fills the shared instance once, before the Instance getter is first used.
			OneAndOnlyInstance = new EpsPdnConnectionIpv4AddressDescriptor();
		}

		/// <summary>
		/// Gets the one and only instance of this class.
		/// </summary>
		public static EpsPdnConnectionIpv4AddressDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		protected override InformationElement FromContract(InformationElementContract contract)
		{
			// The payload must be the string[] form named in ContractType; any other non-null
			// contract type makes the cast throw InvalidCastException.
			return new EpsPdnConnectionIpv4Address((InformationElementContract<string[]>)contract);
		}
	}
}
