/*
 * Abstract composer and descriptor for the LTE PDN connection IPv6 interface identifier element,
 * whose value is a list of Ipv6InterfaceIdentifier. CreateIfChanged sends a new element unless the
 * latest in-context element compares equal through ListComparer.CompareEnumerables.
 * CreateOutOfContext sends a value-less element while the latest element is in context. The
 * descriptor rebuilds elements from string[] contracts and marks the element for local use within
 * an information collection.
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
	[ComposesInformationElement(InformationElementIdentity.EpsPdnConnectionIpv6InterfaceIdentifier)]
	public abstract class EpsPdnConnectionIpv6InterfaceIdentifierComposer : Composer
	{
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// With a null latest element, or one already out of context, this call sends nothing.
			if (LatestEpsPdnConnectionIpv6Address != null && LatestEpsPdnConnectionIpv6Address.InContext)
			{
				LatestEpsPdnConnectionIpv6Address = new EpsPdnConnectionIpv6InterfaceIdentifier(utcTime, ProviderInstanceIdentity);
				Send(LatestEpsPdnConnectionIpv6Address);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, IList<Ipv6InterfaceIdentifier> value)
		{
			// A zero result from CompareEnumerables, together with an in-context latest element,
			// means the list is unchanged and nothing is sent. Any other case falls through to
			// Create.
			if (LatestEpsPdnConnectionIpv6Address != null && LatestEpsPdnConnectionIpv6Address.InContext
				&& ListComparer.CompareEnumerables(LatestEpsPdnConnectionIpv6Address.Value, value) == 0)
			{
				return;
			}

			Create(utcTime, value);
		}

		/// <summary>
		/// Holds EpsPdnConnectionIpv6InterfaceIdentifier elements under the property name
		/// LatestEpsPdnConnectionIpv6Address, and subclasses reach it by that name. It is null
		/// until the first send.
		/// </summary>
		protected EpsPdnConnectionIpv6InterfaceIdentifier LatestEpsPdnConnectionIpv6Address { get; private set; }

		private void Create(UtcTime utcTime, IEnumerable<Ipv6InterfaceIdentifier> value)
		{
			// Stored before sending so that the next CreateIfChanged compares against this
			// element.
			LatestEpsPdnConnectionIpv6Address = new EpsPdnConnectionIpv6InterfaceIdentifier(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEpsPdnConnectionIpv6Address);
		}
	}

	/// <summary>
	/// Descriptor representing the prototype of Eps connection ip address.
	/// </summary>
	[ContractType(typeof(InformationElementContract<string[]>))]
	[Description(InformationElementIdentity.EpsPdnConnectionIpv6InterfaceIdentifier)]
	[RadioTechnology(IdentityRepository.RadioTechnology.Lte)]
	[MiscCategory(Domain.Refinement.MiscCategory.TechnologySpecific)]
	[MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.InInformationCollectionForLocalUse, InformationElementDimensionIdentity.Arbitrary)]
	public sealed partial class EpsPdnConnectionIpv6InterfaceIdentifierDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EpsPdnConnectionIpv6InterfaceIdentifierDescriptor" /> class.
		/// </summary>
		static EpsPdnConnectionIpv6InterfaceIdentifierDescriptor()
		{
			// Runs once for the type and fills the shared instance before Instance is first read.
			OneAndOnlyInstance = new EpsPdnConnectionIpv6InterfaceIdentifierDescriptor();
		}

		/// <summary>
		/// Gets the one and only instance of this class.
		/// </summary>
		public static EpsPdnConnectionIpv6InterfaceIdentifierDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		protected override InformationElement FromContract(InformationElementContract contract)
		{
			// The cast needs the string[] payload declared in ContractType; a non-null contract of
			// any other generic form throws InvalidCastException.
			return new EpsPdnConnectionIpv6InterfaceIdentifier((InformationElementContract<string[]>)contract);
		}
	}
}
