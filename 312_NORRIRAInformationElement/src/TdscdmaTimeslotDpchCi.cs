/*
 * Describes and produces a per-timeslot integer value for TD-SCDMA. The descriptor singleton
 * registers one unit and a -30 to 60 display range split into red, yellow and green bands. The
 * element holds one int per timeslot key and checks the key, a 255 entry and the range before it
 * returns anything. The abstract composer builds and sends new elements and remembers the latest
 * one. Subclasses call Create with fresh values and CreateOutOfContext when data stops, and
 * readers get values only through IsValid, ToInt32 or ToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.TdscdmaTimeslotDpchCi)]

	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.Tdscdma)]
	
	[MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.Timeslot)]
	
	public sealed partial class TdscdmaTimeslotDpchCiDescriptor : ConcreteInformationElementDescriptor<int>
	{
		/// <summary>
		/// Runs once before the type is first used, so every caller of Instance shares the same
		/// descriptor.
		/// </summary>
		static TdscdmaTimeslotDpchCiDescriptor()
		{
			m_instance = new TdscdmaTimeslotDpchCiDescriptor();
		}

		private static readonly TdscdmaTimeslotDpchCiDescriptor m_instance;

		public static TdscdmaTimeslotDpchCiDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}
		
		protected override void OnAddUnits()
		{
			this.Add(Unit.TdscdmaCi, UnitOptions.Default);
		}

		/// <summary>
		/// The three bands together cover the whole -30 to 60 range; for example a value of 5 lies
		/// in the yellow band and 20 in the green one.
		/// </summary>
		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(-30, 60);
			unitDescriptor.ValueRange.AddSubRange(-30, -10, Language.Structure.Color_Red, System.Windows.Media.Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-10, 10, Language.Structure.Color_Red, System.Windows.Media.Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(10, 60, Language.Structure.Color_Green, System.Windows.Media.Colors.Green);
		}
	}

	public sealed partial class TdscdmaTimeslotDpchCi : InformationElement<TdscdmaTimeslotDpchCi, ReadOnlyCollection<int>>
	{
		public override bool IsKeyValid(int key)
		{
			// A key is accepted only if it also indexes into the stored list, so with three
			// timeslot values keys 0 to 2 pass this test and 3 fails it.
			return (base.IsKeyValid(key) && (key < this.Value.Count));
		}

		public override bool IsValid(int key, Unit unit)
		{
			// IsKeyValid is checked before any indexing, so a key past the end returns false
			// instead of throwing; an entry of 255 is rejected before the range test.
			if (base.IsValid(key, unit) && this.IsKeyValid(key) && this.Value[key] != 255)
			{
				// The limits match the descriptor range and are inclusive, so -30 and 60 are both
				// valid.
				return this.Value[key] >= -30 && this.Value[key] <= 60;
			}
			else
			{
				return false;
			}
		}

		public override int? ToInt32(int key, Unit unit)
		{
			int? val = null;
			// An element that is out of context yields null even if it still holds values.
			if (this.InContext && this.IsValid(key, unit))
				val = this.Value[key];

			return val;
		}

		public override string ToString(int key, Unit unit)
		{
			if (this.InContext && this.IsValid(key, unit))
			{
				int value = this.Value[key];

				return value.ToString(CultureInfo.InvariantCulture);
			}

			// Empty text is returned alike for an out-of-context element, a bad key and a value
			// outside the range.
			return string.Empty;
		}
	}
	
	[ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotDpchCi)]

	public abstract class TdscdmaTimeslotDpchCiComposer : Composer
	{
		protected TdscdmaTimeslotDpchCi LatestTdscdmaTimeslotDpchCi { get; private set; }
		
		protected void Create(UtcTime utcTime, IEnumerable<int> value)
		{
			this.LatestTdscdmaTimeslotDpchCi = new TdscdmaTimeslotDpchCi(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestTdscdmaTimeslotDpchCi);
		}
		
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Only the first call after in-context data sends an out-of-context element. Later
			// calls, or calls before any Create, send nothing, so listeners see a single
			// transition.
			if (this.LatestTdscdmaTimeslotDpchCi != null && this.LatestTdscdmaTimeslotDpchCi.InContext)
			{
				this.LatestTdscdmaTimeslotDpchCi = new TdscdmaTimeslotDpchCi(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestTdscdmaTimeslotDpchCi);
			}
		}
	}
}
