/*
 * Defines the HSPA uplink E-DCH information elements, each with a singleton descriptor, plus
 * abstract composers that build these elements and pass them to Send. Each composer keeps the last
 * element it sent in a private field, which it reads back through a protected property. It uses
 * that element to decide whether to send again: after a change of value for the TTI, and only
 * after an in-context element for the out-of-context markers. The descriptors fix each element's
 * unit and allowed range. The element classes turn their stored value into an int, double or
 * invariant-culture string only when the value is valid for the requested key and unit.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Abstract base for a composer of throughput elements. Unlike the TTI composer below, its
	/// Create has no change check, so every call sends a new element, even when the value repeats.
	/// </summary>
	[ComposesInformationElement(102442)]
	public abstract class HspaUplinkEdchThroughputComposer : Composer
	{
		/// <summary>
		/// Backing field for the latest throughput element. It holds its default of null until
		/// Create or CreateOutOfContext first assigns it.
		/// </summary>
		private HspaUplinkEdchThroughput eb;

		/// <summary>
		/// Builds an element from the timestamp, this provider's identity and the value, and stores
		/// it as the latest before sending. CreateOutOfContext relies on that stored element for
		/// its next check.
		/// </summary>
		protected void Create(UtcTime utcTime, Throughput value)
		{
			LatestHspaUplinkEdchThroughput = new HspaUplinkEdchThroughput(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(LatestHspaUplinkEdchThroughput);
		}

		/// <summary>
		/// Sends a valueless element only when the latest element exists and is in context. If no
		/// element has been sent yet, nothing is sent, so a marker never comes before a real value.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (true == LatestHspaUplinkEdchThroughput.IsNotNullAndInContext())
			{
				LatestHspaUplinkEdchThroughput = new HspaUplinkEdchThroughput(utcTime, this.ProviderInstanceIdentity);
				this.Send(LatestHspaUplinkEdchThroughput);
			}
		}

		/// <summary>
		/// The setter is private, so subclasses can read the latest element but only the Create
		/// methods of this class can replace it.
		/// </summary>
		protected HspaUplinkEdchThroughput LatestHspaUplinkEdchThroughput
		{
			get
			{
				return eb;
			}
			private set
			{
				eb = value;
			}
		}
	}

	[Description(102442)]
	[SinglePropertyAccessor(PropertyAccessorType.Write)]
	[MiscCategory(MiscCategory.DoNotShowEverywhere)]
	public sealed partial class HspaUplinkEdchThroughputDescriptor : HspaThroughputDescriptorBase
	{
		/// <summary>
		/// Single shared descriptor, created once in the static constructor and exposed through
		/// Instance.
		/// </summary>
		private static readonly HspaUplinkEdchThroughputDescriptor OneAndOnlyInstance;

		public static HspaUplinkEdchThroughputDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		static HspaUplinkEdchThroughputDescriptor()
		{
			OneAndOnlyInstance = new HspaUplinkEdchThroughputDescriptor();
		}
	}

	public sealed partial class HspaUplinkEdchTti : InformationElement<HspaUplinkEdchTti, byte>
	{
		/// <summary>
		/// Widens the stored byte to an int. When IsValid rejects the key or unit, the result is
		/// null rather than a default number.
		/// </summary>
		public override Nullable<Int32> ToInt32(int key, NORRIRA.DataModel.Unit unit)
		{
			if (this.IsValid(key, unit) == true)
			{
				return Convert.ToInt32(base.Value);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Formats with the invariant culture, so a TTI of 10 prints as "10" whatever the locale
		/// is. An invalid key or unit yields an empty string, not null.
		/// </summary>
		public override String ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			if (this.IsValid(key, unit) == true)
			{
				return base.Value.ToString(CultureInfo.InvariantCulture);
			}
			else
			{
				return string.Empty;
			}
		}
	}

	[ComposesInformationElement(102443)]
	public abstract class HspaUplinkEdchTtiComposer : Composer
	{
		private HspaUplinkEdchTti ec;

		/// <summary>
		/// Sends only on a change of value. If the latest element is in context with value 2, a
		/// call with 2 sends nothing and a call with 10 sends a new element. If the latest element
		/// is null or out of context, the call always sends.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, Byte value)
		{
			if (true == LatestHspaUplinkEdchTti.IsNotNullAndInContext())
			{
				if (LatestHspaUplinkEdchTti.Value.CompareTo(value) != 0)
				{
					LatestHspaUplinkEdchTti = new HspaUplinkEdchTti(utcTime, this.ProviderInstanceIdentity, value);
					this.Send(LatestHspaUplinkEdchTti);
				}
			}
			else
			{
				LatestHspaUplinkEdchTti = new HspaUplinkEdchTti(utcTime, this.ProviderInstanceIdentity, value);
				this.Send(LatestHspaUplinkEdchTti);
			}
		}

		/// <summary>
		/// Same rule as the throughput composer: the marker is sent only while the latest TTI
		/// element is non-null and in context.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (true == LatestHspaUplinkEdchTti.IsNotNullAndInContext())
			{
				LatestHspaUplinkEdchTti = new HspaUplinkEdchTti(utcTime, this.ProviderInstanceIdentity);
				this.Send(LatestHspaUplinkEdchTti);
			}
		}

		protected HspaUplinkEdchTti LatestHspaUplinkEdchTti
		{
			get
			{
				return ec;
			}
			private set
			{
				ec = value;
			}
		}
	}

	[Description(102443)]
	[SinglePropertyAccessor(PropertyAccessorType.Read)]
	[MeasurementCategory(DataModel.MeasurementCategory.Other)]
	[Group(GroupCategory.Radio)]
	[RadioTechnology(RadioTechnology.HSPA)]
	[MiscCategory(MiscCategory.DoNotShowEverywhere)]
	public sealed partial class HspaUplinkEdchTtiDescriptor : ConcreteInformationElementDescriptor<Byte>
	{
		private static readonly HspaUplinkEdchTtiDescriptor OneAndOnlyInstance;

		public static HspaUplinkEdchTtiDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected sealed override void OnAddUnits()
		{
			// Registers the counter unit with bounds 2 to 10. OnPrepareUnit below sets the same
			// bounds, so a change to one must be made to the other as well.
			Add(Unit.Counter, (Byte)(2), (Byte)(10), UnitOptions.Default);
		}

		protected override void OnPrepareUnit(UnitDescriptor<Byte> unitDescriptor)
		{
			// Applies the range to the unit descriptor it is given. It must match the bounds
			// passed to Add above.
			unitDescriptor.ValueRange.Set((Byte)(2), (Byte)(10));
		}

		static HspaUplinkEdchTtiDescriptor()
		{
			OneAndOnlyInstance = new HspaUplinkEdchTtiDescriptor();
		}
	}

	public sealed partial class HspaUplinkEdpcchTransmitPower : InformationElement<HspaUplinkEdpcchTransmitPower, Int16>
	{
		public override Nullable<Int32> ToInt32(int key, NORRIRA.DataModel.Unit unit)
		{
			if (this.IsValid(key, unit) == true)
			{
				return Convert.ToInt32(base.Value);
			}
			else
			{
				return null;
			}
		}

		public override String ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			if (this.IsValid(key, unit) == true)
			{
				return base.Value.ToString(CultureInfo.InvariantCulture);
			}
			else
			{
				return string.Empty;
			}
		}
	}

	/// <summary>
	/// One composer drives two separate elements, E-DPCCH and E-DPDCH transmit power. Each element
	/// has its own latest field, and these are updated independently.
	/// </summary>
	[ComposesInformationElement(102453)]
	[ComposesInformationElement(102444)]
	public abstract class HspaUplinkEdpchTransmitPowerComposer : Composer
	{
		private HspaUplinkEdpcchTransmitPower ed;
		private HspaUplinkEdpdchTransmitPower ee;

		/// <summary>
		/// Sends on every call with no change check, and replaces only the E-DPCCH latest element.
		/// </summary>
		protected void CreateEdpcch(UtcTime utcTime, Int16 value)
		{
			LatestHspaUplinkEdpcchTransmitPower = new HspaUplinkEdpcchTransmitPower(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(LatestHspaUplinkEdpcchTransmitPower);
		}
		/// <summary>
		/// Sends on every call with no change check, and replaces only the E-DPDCH latest element.
		/// </summary>
		protected void CreateEdpdch(UtcTime utcTime, Int16 value)
		{
			LatestHspaUplinkEdpdchTransmitPower = new HspaUplinkEdpdchTransmitPower(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(LatestHspaUplinkEdpdchTransmitPower);
		}

		protected void CreateEdpcchOutOfContext(UtcTime utcTime)
		{
			if (true == LatestHspaUplinkEdpcchTransmitPower.IsNotNullAndInContext())
			{
				LatestHspaUplinkEdpcchTransmitPower = new HspaUplinkEdpcchTransmitPower(utcTime, this.ProviderInstanceIdentity);
				this.Send(LatestHspaUplinkEdpcchTransmitPower);
			}
		}
		protected void CreateEdpdchOutOfContext(UtcTime utcTime)
		{
			if (true == LatestHspaUplinkEdpdchTransmitPower.IsNotNullAndInContext())
			{
				LatestHspaUplinkEdpdchTransmitPower = new HspaUplinkEdpdchTransmitPower(utcTime, this.ProviderInstanceIdentity);
				this.Send(LatestHspaUplinkEdpdchTransmitPower);
			}
		}

		/// <summary>
		/// Checks E-DPCCH first and then E-DPDCH. Because each check is separate, one marker can be
		/// sent while the other is skipped, for example when only E-DPDCH has never been sent.
		/// </summary>
		protected void CreateAllOutOfContext(UtcTime utcTime)
		{
			this.CreateEdpcchOutOfContext(utcTime);
			this.CreateEdpdchOutOfContext(utcTime);
		}

		protected HspaUplinkEdpcchTransmitPower LatestHspaUplinkEdpcchTransmitPower
		{
			get
			{
				return ed;
			}
			private set
			{
				ed = value;
			}
		}
		protected HspaUplinkEdpdchTransmitPower LatestHspaUplinkEdpdchTransmitPower
		{
			get
			{
				return ee;
			}
			private set
			{
				ee = value;
			}
		}
	}

	[Description(102444)]
	[SinglePropertyAccessor(PropertyAccessorType.Read)]
	[MeasurementCategory(DataModel.MeasurementCategory.Other)]
	[RadioTechnology(RadioTechnology.HSPA)]
	[Group(GroupCategory.Radio)]
	[MiscCategory(MiscCategory.DoNotShowEverywhere)]
	public sealed partial class HspaUplinkEdpcchTransmitPowerDescriptor : ConcreteInformationElementDescriptor<Int16>
	{
		private static readonly HspaUplinkEdpcchTransmitPowerDescriptor OneAndOnlyInstance;

		public static HspaUplinkEdpcchTransmitPowerDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected sealed override void OnAddUnits()
		{
			// Decibel unit with bounds -50 to 33 held as Int16. These bounds are repeated in
			// OnPrepareUnit and in the E-DPDCH descriptor.
			Add(Unit.Decibel, (Int16)(-50), (Int16)(33), UnitOptions.Default);
		}

		protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set((Int16)(-50), (Int16)(33));
		}

		static HspaUplinkEdpcchTransmitPowerDescriptor()
		{
			OneAndOnlyInstance = new HspaUplinkEdpcchTransmitPowerDescriptor();
		}
	}

	public sealed partial class HspaUplinkEdpdchTransmitPower : InformationElement<HspaUplinkEdpdchTransmitPower, Int16>
	{
		/// <summary>
		/// Same conversion pattern as the E-DPCCH element: widens Int16 to int, or returns null
		/// when IsValid rejects the key or unit.
		/// </summary>
		public override Nullable<Int32> ToInt32(int key, NORRIRA.DataModel.Unit unit)
		{
			if (this.IsValid(key, unit) == true)
			{
				return Convert.ToInt32(base.Value);
			}
			else
			{
				return null;
			}
		}

		public override String ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			if (this.IsValid(key, unit) == true)
			{
				return base.Value.ToString(CultureInfo.InvariantCulture);
			}
			else
			{
				return string.Empty;
			}
		}
	}

	[Description(102453)]
	[SinglePropertyAccessor(PropertyAccessorType.Read)]
	[MeasurementCategory(DataModel.MeasurementCategory.Other)]
	[RadioTechnology(RadioTechnology.HSPA)]
	[Group(GroupCategory.Radio)]
	[MiscCategory(MiscCategory.DoNotShowEverywhere)]
	public sealed partial class HspaUplinkEdpdchTransmitPowerDescriptor : ConcreteInformationElementDescriptor<Int16>
	{
		private static readonly HspaUplinkEdpdchTransmitPowerDescriptor OneAndOnlyInstance;

		public static HspaUplinkEdpdchTransmitPowerDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected sealed override void OnAddUnits()
		{
			// Uses the same -50 to 33 decibel range as the E-DPCCH descriptor.
			Add(Unit.Decibel, (Int16)(-50), (Int16)(33), UnitOptions.Default);
		}

		protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set((Int16)(-50), (Int16)(33));
		}

		static HspaUplinkEdpdchTransmitPowerDescriptor()
		{
			OneAndOnlyInstance = new HspaUplinkEdpdchTransmitPowerDescriptor();
		}
	}

	public sealed partial class HspaUplinkEtfcRetransmissionRateAccumulated : InformationElement<HspaUplinkEtfcRetransmissionRateAccumulated, IDictionary<int, PercentageValue>>
	{
		/// <summary>
		/// A key counts as valid only while the element is in context and the dictionary holds that
		/// key.
		/// </summary>
		public override bool IsKeyValid(int key)
		{
			return base.InContext && base.Value.ContainsKey(key);
		}

		/// <summary>
		/// Returns null when the element is out of context or the key is absent, so a missing key
		/// is never read as zero.
		/// </summary>
		public override Nullable<Double> ToDouble(int key, NORRIRA.DataModel.Unit unit)
		{
			if (base.InContext)
			{
				PercentageValue result;
				// TryGetValue looks up the key without throwing when it is absent, so the method
				// falls through to null instead.
				if (base.Value.TryGetValue(key, out result))
					return result.ToDouble(unit);
			}
			return null;
		}

		public override String ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			if (base.InContext)
			{
				PercentageValue result;
				if (base.Value.TryGetValue(key, out result))
					return result.ToString(unit);
			}
			return string.Empty;
		}
	}

	[Description(102452)]
	[MeasurementCategory(NORRIRA.DataModel.MeasurementCategory.Other)]
	[RadioTechnology(RadioTechnology.HSPA)]
	[Group(GroupCategory.Radio)]
	[MultiplePropertyAccessor(PropertyAccessorType.Write, 66)]
	[MiscCategory(MiscCategory.DoNotShowEverywhere)]
	public sealed partial class HspaUplinkEtfcRetransmissionRateAccumulatedDescriptor : PercentageDescriptorBase
	{
		private static readonly HspaUplinkEtfcRetransmissionRateAccumulatedDescriptor OneAndOnlyInstance;

		public static HspaUplinkEtfcRetransmissionRateAccumulatedDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		static HspaUplinkEtfcRetransmissionRateAccumulatedDescriptor()
		{
			OneAndOnlyInstance = new HspaUplinkEtfcRetransmissionRateAccumulatedDescriptor();
		}
	}

	public sealed partial class HspaUplinkEtfcRetransmissionRateCurrent : InformationElement<HspaUplinkEtfcRetransmissionRateCurrent, IDictionary<int, PercentageValue>>
	{
		/// <summary>
		/// Uses the same rule as the accumulated element, written as an early return: out of
		/// context gives false, otherwise the result depends on whether the key is present.
		/// </summary>
		public override bool IsKeyValid(int key)
		{
			if (base.InContext == false)
				return false;
			return base.Value.ContainsKey(key);
		}

		public override Nullable<Double> ToDouble(int key, NORRIRA.DataModel.Unit unit)
		{
			if (base.InContext)
			{
				PercentageValue result;
				if (base.Value.TryGetValue(key, out result))
					return result.ToDouble(unit);
			}
			return null;
		}

		public override String ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			if (base.InContext)
			{
				PercentageValue result;
				if (base.Value.TryGetValue(key, out result))
					return result.ToString(unit);
			}
			return string.Empty;
		}
	}

	[Description(102449)]
	[RadioTechnology(RadioTechnology.HSPA)]
	[MeasurementCategory(DataModel.MeasurementCategory.Other)]
	[Group(GroupCategory.Radio)]
	[MultiplePropertyAccessor(PropertyAccessorType.Write, 66)]
	[MiscCategory(MiscCategory.DoNotShowEverywhere)]
	public sealed partial class HspaUplinkEtfcRetransmissionRateCurrentDescriptor : PercentageDescriptorBase
	{
		private static readonly HspaUplinkEtfcRetransmissionRateCurrentDescriptor OneAndOnlyInstance;

		public static HspaUplinkEtfcRetransmissionRateCurrentDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		static HspaUplinkEtfcRetransmissionRateCurrentDescriptor()
		{
			OneAndOnlyInstance = new HspaUplinkEtfcRetransmissionRateCurrentDescriptor();
		}
	}

	public sealed partial class HspaUplinkEtfcUsageAccumulated : InformationElement<HspaUplinkEtfcUsageAccumulated, IDictionary<int, PercentageValue>>
	{
		public override bool IsKeyValid(int key)
		{
			return base.InContext;
		}

		public override Nullable<Double> ToDouble(int key, NORRIRA.DataModel.Unit unit)
		{
			if (base.InContext)
			{
				PercentageValue result;
				// Example: if key 5 is absent, a zero PercentageValue in percent is built and
				// converted to the requested unit. A present key converts its stored value
				// instead.
				if (!base.Value.TryGetValue(key, out result))
					return new PercentageValue(0, Unit.Percent).ToDouble(unit);
				else
					return result.ToDouble(unit);
			}
			else
				return null;
		}

		public override String ToString(int key, NORRIRA.DataModel.Unit unit)
		{
			if (base.InContext)
			{
				PercentageValue result;
				if (!base.Value.TryGetValue(key, out result))
					return new PercentageValue(0, Unit.Percent).ToString(unit);
				else
					return result.ToString(unit);
			}
			else
				return string.Empty;
		}
	}

	[Description(102454)]
	[MeasurementCategory(DataModel.MeasurementCategory.Other)]
	[RadioTechnology(RadioTechnology.HSPA)]
	[Group(GroupCategory.Radio)]
	[MultiplePropertyAccessor(PropertyAccessorType.Write, 66)]
	[MiscCategory(MiscCategory.DoNotShowEverywhere)]
	public sealed partial class HspaUplinkEtfcUsageAccumulatedDescriptor : PercentageDescriptorBase
	{
		private static readonly HspaUplinkEtfcUsageAccumulatedDescriptor OneAndOnlyInstance;

		public static HspaUplinkEtfcUsageAccumulatedDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		static HspaUplinkEtfcUsageAccumulatedDescriptor()
		{
			OneAndOnlyInstance = new HspaUplinkEtfcUsageAccumulatedDescriptor();
		}
	}
}
