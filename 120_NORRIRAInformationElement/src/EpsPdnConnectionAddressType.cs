/*
 * Defines the LTE PDN connection address type element, a list of nullable enumeration values,
 * along with its abstract composer and its descriptor. Composer subclasses pass lists to
 * CreateIfChanged, which sends a new element unless the latest in-context element holds an equal
 * list. CreateOutOfContext sends a value-less element while the latest element is in context. The
 * descriptor rebuilds elements from contracts that carry int?[] payloads, as its ContractType
 * attribute declares. Its ContainedEnumeration attribute names the enumeration from which the list
 * entries come.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using NORRIRA.InformationElement.InformationElementBaseClasses;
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
	/// Information element representing the prototype of EPS connection IP addresses.
	/// </summary>
	[Binding.Information.InformationElementDescriptorDescription(
		HelpTopicMethodId = "reference/snapshot-information-element-interface/informationelement-pdn-connection-address-type#methodid=norrira.snapshot.informationelementpdn_connection_address_typegetstring_value",
		Hierarchy=Binding.Information.Indentation.Indent,
		BaseName = "InformationElement.EpsPdnConnectionAddressTypeDescriptor",
		Display = Binding.Information.InformationElementDisplay.Yes,
		Group = GroupCategory.Unassigned,
		IE_ID = InformationElementIdentity.EpsPdnConnectionAddressType,
		MiscCategory = MiscCategory.TechnologySpecific,
		Name = "PDN Connection Address Type",
		PropertyAccessor = Binding.Information.PropertyAccessorType.MultipleInformationElementsInContext,
		RAT = new[] { RadioTechnology.Lte })]
	public sealed partial class EpsPdnConnectionAddressType : InformationElementIReadOnlyListNullableEnum<EpsPdnConnectionAddressType, EpsPdnConnectionAddressTypeValue>
	{
		// Formats a single list entry through the StringValue helper; the unit argument plays no
		// part.
		protected override string ToString(EpsPdnConnectionAddressTypeValue value, Unit unit)
		{
			return ExtendsEpsPdnConnectionAddressTypeValue.StringValue(value);
		}
	}

	/// <summary>
	/// Abstract SCRIPT composer base class.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.EpsPdnConnectionAddressType)]
	public abstract class EpsPdnConnectionAddressTypeComposer : Composer
	{
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// With a null latest element, or one already out of context, this call sends nothing.
			if (LatestEpsPdnConnectionAddressType != null && LatestEpsPdnConnectionAddressType.InContext)
			{
				LatestEpsPdnConnectionAddressType = new EpsPdnConnectionAddressType(utcTime, ProviderInstanceIdentity);
				Send(LatestEpsPdnConnectionAddressType);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, IList<EpsPdnConnectionAddressTypeValue?> value)
		{
			// Null entries take part in the comparison through
			// CompareEnumerablesOfNullableValueTypes. Only a zero result, together with an
			// in-context latest element, suppresses the send.
			if (LatestEpsPdnConnectionAddressType != null && LatestEpsPdnConnectionAddressType.InContext &&
				ListComparer.CompareEnumerablesOfNullableValueTypes(LatestEpsPdnConnectionAddressType.Value, value) == 0)
			{
                return;
			}

			Create(utcTime, value);
		}

		/// <summary>
		/// Written only by CreateOutOfContext and Create, and each time just before Send, so it
		/// always matches the last element those two methods sent.
		/// </summary>
		protected EpsPdnConnectionAddressType LatestEpsPdnConnectionAddressType { get; private set; }

		private void Create(UtcTime utcTime, IEnumerable<EpsPdnConnectionAddressTypeValue?> value)
		{
			// Storing the element before sending gives the next CreateIfChanged call its reference
			// value.
			LatestEpsPdnConnectionAddressType = new EpsPdnConnectionAddressType(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEpsPdnConnectionAddressType);
		}
	}

	/// <summary>
	/// Descriptor representing the prototype of Eps connection IP address.
	/// </summary>
	[ContractType(typeof(InformationElementContract<int?[]>))]
	[RadioTechnology(IdentityRepository.RadioTechnology.Lte)]
	[MiscCategory(Domain.Refinement.MiscCategory.TechnologySpecific)]
	[Group(GroupCategory.CallSetup)]
	[Description(InformationElementIdentity.EpsPdnConnectionAddressType)]
	[ContainedEnumeration(
        typeof(EpsPdnConnectionAddressTypeValue))]
	[MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.OnlyInContext, InformationElementDimensionIdentity.Arbitrary)]
	public sealed partial class EpsPdnConnectionAddressTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EpsPdnConnectionAddressTypeDescriptor" /> class.
		/// </summary>
		static EpsPdnConnectionAddressTypeDescriptor()
		{
			// Runs once for the type, before Instance is first read, and fills the shared field
			// that Instance returns.
			OneAndOnlyInstance = new EpsPdnConnectionAddressTypeDescriptor();
		}

		/// <summary>
		/// Gets the one and only instance of this class.
		/// </summary>
		public static EpsPdnConnectionAddressTypeDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// The cast expects the int?[] payload named in ContractType. A non-null contract of any
		/// other generic form throws InvalidCastException.
		/// </summary>
		protected override InformationElement FromContract(InformationElementContract contract)
		{
			return new EpsPdnConnectionAddressType((InformationElementContract<int?[]>)contract);
		}
	}
}
