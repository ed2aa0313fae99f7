/*
 * Defines the CDMA active-set channel-number element, a read-only list of CdmaChannelNumber
 * values, with its composer and singleton descriptor. The element converts entries to int or
 * string, and turns itself into a contract that carries a short?[] copy of the list. The
 * descriptor turns such a contract back into an element. The composer tracks the last element it
 * sent. It sends a new one only to close an in-context element, or when ListComparer reports the
 * list changed.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Business;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;

	public sealed partial class CdmaActiveSetChannelNumber : InformationElement<CdmaActiveSetChannelNumber, ReadOnlyCollection<CdmaChannelNumber>>
	{
		public override int? ToInt32(int key, Unit unit)
		{
			// An entry whose inner Value is empty yields null even though the key passed
			// validation.
			return IsValid(key, unit) && Value[ConvertKey(key)].Value.HasValue
				? (int)Value[ConvertKey(key)].Value.Value
				: (int?)null;
		}

		public override string ToString(int key, Unit unit)
		{
			// Unlike ToInt32, a valid key is formatted through the entry's own ToString even when
			// its inner value is empty.
			return IsValid(key, unit)
				? Value[ConvertKey(key)].ToString()
				: string.Empty;
		}


		protected override Domain.Refinement.Contract.InformationElementContract ToContract()
		{
			// The short?[] payload type here matches the ContractType attribute on the descriptor,
			// which FromContract casts back to.
			return new InformationElementContract<short?[]>(this, ExtractArray);
		}

		static ReadOnlyCollection<CdmaChannelNumber> AsReadOnlyCollection(InformationElementContract<short?[]> contractValue)
		{
			// An out-of-context contract yields null, not an empty list.
			if (!contractValue.InContext)
			{
				return null;
			}

			var read = new List<CdmaChannelNumber>();

			foreach (short? s in contractValue.Value)
			{
				// Null entries become CdmaChannelNumber.InvalidValue, so [12, null] maps to a
				// channel of 12 followed by InvalidValue, keeping positions aligned.
				read.Add(s != null ? new CdmaChannelNumber((short)s) : CdmaChannelNumber.InvalidValue);
			}
			return read.AsReadOnly();
		}

		short?[] ExtractArray()
		{
			// Copies each entry's inner value, in list order, into an array of the same length.
			var list = new short?[Value.Count];
			int i = 0;
			foreach (CdmaChannelNumber item in Value)
			{
				list[i++] = item.Value;
			}

			return list;
		}
	}

	#region Composer
	[ComposesInformationElement(InformationElementIdentity.CdmaActiveSetChannelNumber)]
    public abstract class CdmaActiveSetChannelNumberComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
			if (LatestCdmaActiveSetChannelNumber != null && LatestCdmaActiveSetChannelNumber.InContext)
			{
				LatestCdmaActiveSetChannelNumber = new CdmaActiveSetChannelNumber(utcTime, ProviderInstanceIdentity);
				Send(LatestCdmaActiveSetChannelNumber);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, IEnumerable<CdmaChannelNumber> value)
		{
			if(LatestCdmaActiveSetChannelNumber == null 
				|| !LatestCdmaActiveSetChannelNumber.InContext	
				|| ListComparer.CompareEnumerables(LatestCdmaActiveSetChannelNumber.Value, value) != 0)
			{
				Create(utcTime, value);
			}
		}

		protected CdmaActiveSetChannelNumber LatestCdmaActiveSetChannelNumber { get; private set; }

		/// <summary>
		/// Stores the new element as Latest before sending it, so later comparisons use what was
		/// just sent.
		/// </summary>
		private void Create(UtcTime utcTime, IEnumerable<CdmaChannelNumber> value)
		{
			LatestCdmaActiveSetChannelNumber = new CdmaActiveSetChannelNumber(utcTime, ProviderInstanceIdentity, value);
			Send(LatestCdmaActiveSetChannelNumber);
		}
    }
	#endregion

	#region Descriptor
	[Description(InformationElementIdentity.CdmaActiveSetChannelNumber)]
	[RadioTechnology(RadioTechnology.Cdma)]
	[MultiplePropertyAccessor(PropertyAccessorType.Array, InformationElementDimensionIdentity.CdmaActiveSetChannelNumber)]
	[MiscCategory(MiscCategory.ActiveSet)]
	// [RadioTechnology(RadioTechnology.Cdma2000)] (214 names CDMA 1x Cdma and Cdma2000 alike, so beside the Cdma line it repeated one category and 349's descriptor refused the type, DuplicateCategoryNotAllowed)
	[MeasurementCategory(MeasurementCategory.Radio)]
	[Group(GroupCategory.Active)]
	[ContractType(typeof(InformationElementContract<short?[]>))]
	public sealed partial class CdmaActiveSetChannelNumberDescriptor : ConcreteInformationElementDescriptor<Int16>
	{
		/// <summary>
		/// Single shared instance created at type initialization; Instance returns it.
		/// </summary>
		private static readonly CdmaActiveSetChannelNumberDescriptor OneAndOnlyInstance = new CdmaActiveSetChannelNumberDescriptor();
		public static CdmaActiveSetChannelNumberDescriptor Instance { get { return OneAndOnlyInstance; } }

		protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
		{
			// The cast needs a contract of the short?[] type named in ContractType; any other
			// contract type throws InvalidCastException.
			return new CdmaActiveSetChannelNumber((InformationElementContract<short?[]>)informationElementContract);
		}

		protected override void OnPrepareUnit(UnitDescriptor<Int16> unitDescriptor)
		{
			// Values of the Int16 unit are limited to 0 through 1199.
			unitDescriptor.ValueRange.Set(0, 1199);
		}

		protected override void OnAddUnits()
		{
			Add(Unit.Count, 0, 6);
		}
	}
	#endregion
}
