/*
 * Supplies the composer and singleton descriptor for the CDMA active-set DCCH QOF mask identity
 * element, whose value is compared as a sequence of nullable bytes. The composer remembers the
 * last element it sent. It sends a valueless replacement to close an in-context element, and
 * otherwise sends only when there is no in-context element or the list differs entry by entry. The
 * descriptor rebuilds the element from a byte?[] contract and limits the byte unit to 0 through 3.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.Linq;
	using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Composer;

	#region Composer
	[ComposesInformationElement(InformationElementIdentity.CdmaActiveSetDcchQofMaskIdentity)]
    public abstract class CdmaActiveSetDcchQofMaskIdentityComposer : Composer
    {

        protected void CreateOutOfContext(UtcTime utcTime)
        {
			// With no earlier element, or one already out of context, there is nothing to close
			// and nothing is sent.
			if (LatestCdmaActiveSetDcchQofMaskIdentity != null && LatestCdmaActiveSetDcchQofMaskIdentity.InContext)
			{
				LatestCdmaActiveSetDcchQofMaskIdentity = new CdmaActiveSetDcchQofMaskIdentity(utcTime, ProviderInstanceIdentity);
				Send(LatestCdmaActiveSetDcchQofMaskIdentity);
			}
		}

        protected void CreateIfChanged(UtcTime utcTime, IList<byte?> value)
        {
			if (LatestCdmaActiveSetDcchQofMaskIdentity == null
				|| !LatestCdmaActiveSetDcchQofMaskIdentity.InContext
				|| !LatestCdmaActiveSetDcchQofMaskIdentity.Value.SequenceEqual(value))
			{
				LatestCdmaActiveSetDcchQofMaskIdentity = new CdmaActiveSetDcchQofMaskIdentity(utcTime, ProviderInstanceIdentity, value);
				Send(LatestCdmaActiveSetDcchQofMaskIdentity);
			}
		}

		/// <summary>
		/// Set only by this class's methods; derived composers can read it to see what was last
		/// sent.
		/// </summary>
		protected CdmaActiveSetDcchQofMaskIdentity LatestCdmaActiveSetDcchQofMaskIdentity { get; private set; }
    }
	#endregion

	#region Descriptor
	[Description(InformationElementIdentity.CdmaActiveSetDcchQofMaskIdentity)]
	// [RadioTechnology(RadioTechnology.Cdma2000)] (214 names CDMA 1x Cdma and Cdma2000 alike, so beside the Cdma line it repeated one category and 349's descriptor refused the type, DuplicateCategoryNotAllowed)
	[MultiplePropertyAccessor(PropertyAccessorType.Array, InformationElementDimensionIdentity.CdmaActiveSetChannelNumber)]
	[MiscCategory(MiscCategory.ActiveSet)]
	[RadioTechnology(RadioTechnology.Cdma)]
	[ContractType(typeof(InformationElementContract<byte?[]>))]
	[MeasurementCategory(MeasurementCategory.Radio)]
	[Group(GroupCategory.Active)]
	public sealed partial class CdmaActiveSetDcchQofMaskIdentityDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Single shared instance created at type initialization; Instance returns it.
		/// </summary>
		private static readonly CdmaActiveSetDcchQofMaskIdentityDescriptor OneAndOnlyInstance = new CdmaActiveSetDcchQofMaskIdentityDescriptor();
		public static CdmaActiveSetDcchQofMaskIdentityDescriptor Instance { get { return OneAndOnlyInstance; } }

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
		{
			// The cast expects the byte?[] contract type named in ContractType; another contract
			// type throws InvalidCastException.
			return new CdmaActiveSetDcchQofMaskIdentity((InformationElementContract<byte?[]>)contract);
		}

		protected override void OnAddUnits()
		{
			// The (byte) casts make the bounds match the byte unit type of this descriptor.
			Add(Unit.Count, (byte)0, (byte)3);
		}

		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			// Applies the same 0 to 3 bounds to the value range as those given to the Count unit.
			unitDescriptor.ValueRange.Set((byte)0, (byte)3);
		}
	}
	#endregion
}
