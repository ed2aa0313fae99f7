/*
 * Defines a group of measurement elements tagged for the Cdma1xRtt and Evdo radio technologies,
 * each as three cooperating parts: an element type that turns its value into an int or invariant
 * text, an abstract composer base that builds elements and passes them to Send, and a descriptor
 * singleton that declares value ranges and metadata. Each composer remembers the last element it
 * sent and uses it to suppress repeats. CreateIfChanged sends only when there is no earlier
 * element, the earlier one is out of context, or its value differs. CreateOutOfContext sends a
 * value-less element only after an in-context one. The receive power composer instead sends on
 * every Create call.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Globalization;
	using NORRIRA.DataModel;
	using NORRIRA.Business;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Base for composers that emit CdmaRsch0MuxPdu elements; the attribute ties it to the matching
	/// identity, and derived classes decide when to call the two protected methods.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.CdmaRsch0Mux)]
	public abstract class CdmaRsch0MuxPduComposer : Composer
	{
		/// <summary>
		/// Last element sent by either create method, or null before the first send; both duplicate
		/// checks compare against it.
		/// </summary>
		private CdmaRsch0MuxPdu latestCdmaRsch0MuxPdu;

		/// <summary>
		/// Builds an element from the time and provider identity alone, with no value, and sends
		/// it. Nothing is sent when no element was sent yet or when the last one already reports
		/// itself out of context, so two calls in a row send at most one such element, provided the
		/// new element reports itself out of context.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (this.LatestCdmaRsch0MuxPdu != null)
			{
				if (this.LatestCdmaRsch0MuxPdu.InContext)
				{
					this.LatestCdmaRsch0MuxPdu = new CdmaRsch0MuxPdu(utcTime, this.ProviderInstanceIdentity);
					this.Send(this.LatestCdmaRsch0MuxPdu);
				}
			}
		}

		/// <summary>
		/// Example: if the last element is in context with value X and value is X, CompareTo
		/// returns 0 and nothing is sent; with a different value, or when the last element is null
		/// or out of context, a new element is built, stored and sent.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, ChannelType value)
		{
			if (this.LatestCdmaRsch0MuxPdu != null && this.LatestCdmaRsch0MuxPdu.InContext)
			{
				if (this.LatestCdmaRsch0MuxPdu.Value.CompareTo(value) == 0)
				{
					return;
				}
			}

			// Latest is updated before Send, so the next comparison uses this element.
			this.LatestCdmaRsch0MuxPdu = new CdmaRsch0MuxPdu(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestCdmaRsch0MuxPdu);
		}

		/// <summary>
		/// Derived composers can read the last sent element, but only the create methods replace
		/// it.
		/// </summary>
		protected CdmaRsch0MuxPdu LatestCdmaRsch0MuxPdu
		{
			get
			{
				return this.latestCdmaRsch0MuxPdu;
			}

			private set
			{
				this.latestCdmaRsch0MuxPdu = value;
			}
		}
	}

	[Description(InformationElementIdentity.CdmaRsch0Mux)]
    [Group(GroupCategory.General)]
    [MiscCategory(MiscCategory.None)]
    [MeasurementCategory(MeasurementCategory.HighLatency)]
	[RadioTechnology(RadioTechnology.Cdma1xRtt)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueBased)]
	[ContainedEnumeration(typeof(ChannelType))]
	public sealed partial class CdmaRsch0MuxPduDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// Created once during type initialization; Instance always returns this same object.
		/// </summary>
		private static readonly CdmaRsch0MuxPduDescriptor OneAndOnlyInstance = new CdmaRsch0MuxPduDescriptor();

		public static CdmaRsch0MuxPduDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}
	}

	public sealed partial class CdmaRsch0RadioConfiguration : InformationElement<CdmaRsch0RadioConfiguration, byte>
	{
		/// <summary>
		/// Widens the byte to int, or returns null when the element is not valid, so callers can
		/// tell a missing value from zero.
		/// </summary>
		public override int? ToInt32(int key, Unit unit)
		{
			if (this.IsValid())
			{
				return this.Value;
			}
			
			return null;
		}

		/// <summary>
		/// Invalid elements give an empty string rather than null; valid ones are formatted with
		/// the invariant culture so the text does not depend on the machine's locale.
		/// </summary>
		public override string ToString(int key, Unit unit)
		{
			byte value;
			if (this.IsValid())
			{
				value = this.Value;
			}
			else
			{
				return string.Empty;
			}

			return value.ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// Same duplicate-suppressing pattern as the mux composer, here for byte values.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.CdmaRsch0RadioConfig)]
	public abstract class CdmaRsch0RadioConfigurationComposer : Composer
	{
		private CdmaRsch0RadioConfiguration latestCdmaRsch0RadioConfiguration;

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (this.LatestCdmaRsch0RadioConfiguration != null)
			{
				if (this.LatestCdmaRsch0RadioConfiguration.InContext)
				{
					this.LatestCdmaRsch0RadioConfiguration = new CdmaRsch0RadioConfiguration(utcTime, this.ProviderInstanceIdentity);
					this.Send(this.LatestCdmaRsch0RadioConfiguration);
				}
			}
		}

		/// <summary>
		/// Example: last in-context value 5 and new value 5 gives no send; value 6, no earlier
		/// element, or an earlier out-of-context element leads to a new element being built and
		/// sent.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, byte value)
		{
			if (this.LatestCdmaRsch0RadioConfiguration != null)
			{
				if (this.LatestCdmaRsch0RadioConfiguration.InContext)
				{
					if (this.LatestCdmaRsch0RadioConfiguration.Value.CompareTo(value) == 0)
					{
						return;
					}
				}
			}

			this.LatestCdmaRsch0RadioConfiguration = new CdmaRsch0RadioConfiguration(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestCdmaRsch0RadioConfiguration);
		}

		protected CdmaRsch0RadioConfiguration LatestCdmaRsch0RadioConfiguration
		{
			get
			{
				return this.latestCdmaRsch0RadioConfiguration;
			}

			private set
			{
				this.latestCdmaRsch0RadioConfiguration = value;
			}
		}
	}

	[Description(InformationElementIdentity.CdmaRsch0RadioConfig)]
    [MiscCategory(MiscCategory.None)]
	[RadioTechnology(RadioTechnology.Cdma1xRtt)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.IdentityBased)]
	public sealed partial class CdmaRsch0RadioConfigurationDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		private static readonly CdmaRsch0RadioConfigurationDescriptor OneAndOnlyInstance = new CdmaRsch0RadioConfigurationDescriptor();

		public static CdmaRsch0RadioConfigurationDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Registers the unitless unit with minimum 1 and maximum 9; OnPrepareUnit sets the same
		/// bounds on the value range, so the two go together.
		/// </summary>
		protected override void OnAddUnits()
		{
			this.Add(Unit.None, 1, 9, (UnitOptions.Minimum | UnitOptions.Maximum));
		}

		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(1, 9);
		}
	}

	public sealed partial class CdmaRschRate : InformationElement<CdmaRschRate, byte>
	{
		/// <summary>
		/// Returns the rate widened to int, or null when not valid.
		/// </summary>
		public override int? ToInt32(int key, Unit unit)
		{
			if (this.IsValid())
			{
				return this.Value;
			}

			return null;
		}

		public override string ToString(int key, Unit unit)
		{
			byte value;
			if (this.IsValid())
			{
				value = this.Value;
			}
			else
			{
				return string.Empty;
			}

			return value.ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// Composer base for rate elements, following the same send-on-change rules.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.CdmaRschRate)]
	public abstract class CdmaRschRateComposer : Composer
	{
		private CdmaRschRate latestCdmaRschRate;

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (this.LatestCdmaRschRate != null)
			{
				if (this.LatestCdmaRschRate.InContext)
				{
					this.LatestCdmaRschRate = new CdmaRschRate(utcTime, this.ProviderInstanceIdentity);
					this.Send(this.LatestCdmaRschRate);
				}
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, byte value)
		{
			if (this.LatestCdmaRschRate != null)
			{
				if (this.LatestCdmaRschRate.InContext)
				{
					if (this.LatestCdmaRschRate.Value.CompareTo(value) == 0)
					{
						return;
					}
				}
			}

			this.LatestCdmaRschRate = new CdmaRschRate(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestCdmaRschRate);
		}

		protected CdmaRschRate LatestCdmaRschRate
		{
			get
			{
				return this.latestCdmaRschRate;
			}

			private set
			{
				this.latestCdmaRschRate = value;
			}
		}
	}

	[Description(InformationElementIdentity.CdmaRschRate)]
    [MiscCategory(MiscCategory.None)]
	[RadioTechnology(RadioTechnology.Cdma1xRtt)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.IdentityBased)]
	public sealed partial class CdmaRschRateDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		private static readonly CdmaRschRateDescriptor OneAndOnlyInstance = new CdmaRschRateDescriptor();

		public static CdmaRschRateDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Bounds 0 to 5, the same range set in OnPrepareUnit.
		/// </summary>
		protected override void OnAddUnits()
		{
			this.Add(Unit.None, 0, 5, (UnitOptions.Minimum | UnitOptions.Maximum));
		}

		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0, 5);
		}
	}

	public sealed partial class CdmaRxPower : InformationElement<CdmaRxPower, short>
	{
		public override int? ToInt32(int key, Unit unit)
		{
			if (this.IsValid())
			{
				return this.Value;
			}
			
			return null;
		}

		public override string ToString(int key, Unit unit)
		{
			if (this.IsValid())
			{
				return this.Value.ToString(CultureInfo.InvariantCulture);
			}
			else
			{
				return string.Empty;
			}
		}
	}

	[ComposesInformationElement(InformationElementIdentity.CdmaRxPower)]
	public abstract class CdmaRxPowerComposer : Composer
	{
		private CdmaRxPower latestCdmaRxPower;

		/// <summary>
		/// No comparison with the previous element: every call builds, stores and sends a new
		/// element, so equal consecutive readings are each sent.
		/// </summary>
		protected void Create(UtcTime utcTime, short value)
		{
			this.LatestCdmaRxPower = new CdmaRxPower(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestCdmaRxPower);
		}

		/// <summary>
		/// Still avoids repeated value-less elements, checking the element last stored by Create or
		/// by this method.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (this.LatestCdmaRxPower != null)
			{
				if (this.LatestCdmaRxPower.InContext)
				{
					this.LatestCdmaRxPower = new CdmaRxPower(utcTime, this.ProviderInstanceIdentity);
					this.Send(this.LatestCdmaRxPower);
				}
			}
		}

		protected CdmaRxPower LatestCdmaRxPower
		{
			get
			{
				return this.latestCdmaRxPower;
			}

			private set
			{
				this.latestCdmaRxPower = value;
			}
		}
	}

	[Description(InformationElementIdentity.CdmaRxPower)]
    [MiscCategory(MiscCategory.None)]
	[RadioTechnology(RadioTechnology.Cdma1xRtt)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.IdentityBased)]
	public sealed partial class CdmaRxPowerDescriptor : ConcreteInformationElementDescriptor<short>
	{
		private static readonly CdmaRxPowerDescriptor OneAndOnlyInstance = new CdmaRxPowerDescriptor();

		public static CdmaRxPowerDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override void OnAddUnits()
		{
			// Range -120 to 10, matching the bounds in OnPrepareUnit.
			this.Add(Unit.None, -120, 10, (UnitOptions.Minimum | UnitOptions.Maximum));
		}

		protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
		{
			// Sets the overall range, then adds five coloured bands that cover it without gaps,
			// each ending where the next begins: red -120 to -90, orange to -60, yellow to -30,
			// light green to 0 and green 0 to 10. The first four share one localized label and the
			// last uses another.
			unitDescriptor.ValueRange.Set(-120, 10);
			unitDescriptor.ValueRange.AddSubRange(-120, -90, LocalizedText.Get("", 59047), System.Windows.Media.Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-90, -60, LocalizedText.Get("", 59047), System.Windows.Media.Colors.Orange);
			unitDescriptor.ValueRange.AddSubRange(-60, -30, LocalizedText.Get("", 59047), System.Windows.Media.Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(-30, 0, LocalizedText.Get("", 59047), System.Windows.Media.Colors.LightGreen);
			unitDescriptor.ValueRange.AddSubRange(0, 10, LocalizedText.Get("", 54060), System.Windows.Media.Colors.Green);
		}
	}

	public sealed partial class CdmaSearcherState : InformationElement<CdmaSearcherState, CdmaSearcherStateValue>
	{
		/// <summary>
		/// Adds a rule on top of the base check: a value of UNKNOWN makes the element invalid even
		/// when the base reports it valid.
		/// </summary>
		public override bool IsValid(int key, Unit unit)
		{
			if (base.IsValid(key, unit) && this.Value != CdmaSearcherStateValue.UNKNOWN)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the enumeration's underlying number, or null when not valid.
		/// </summary>
		public override int? ToInt32(int key, Unit unit)
		{
			if (this.IsValid())
			{
				return (int)this.Value;
			}
			
			return null;
		}

		/// <summary>
		/// Text comes from the StringValue extension method on the enumeration value rather than
		/// from the enum member name.
		/// </summary>
		public override string ToString(int key, Unit unit)
		{
			if (this.IsValid())
			{
				return this.Value.StringValue();
			}
			else
			{
				return string.Empty;
			}
		}
	}

	[ComposesInformationElement(InformationElementIdentity.CdmaSearcherState)]
	public abstract class CdmaSearcherStateComposer : Composer
	{
		private CdmaSearcherState latestCdmaSearcherState;

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (this.LatestCdmaSearcherState != null)
			{
				if (this.LatestCdmaSearcherState.InContext)
				{
					this.LatestCdmaSearcherState = new CdmaSearcherState(utcTime, this.ProviderInstanceIdentity);
					this.Send(this.LatestCdmaSearcherState);
				}
			}
		}

		/// <summary>
		/// Duplicate suppression as in the other composers; the enumeration's CompareTo compares
		/// underlying values, so an equal underlying value counts as unchanged.
		/// </summary>
		protected void CreateIfChanged(UtcTime utcTime, CdmaSearcherStateValue value)
		{
			if (this.LatestCdmaSearcherState != null)
			{
				if (this.LatestCdmaSearcherState.InContext)
				{
					if (this.LatestCdmaSearcherState.Value.CompareTo(value) == 0)
					{
						return;
					}
				}
			}

			this.LatestCdmaSearcherState = new CdmaSearcherState(utcTime, this.ProviderInstanceIdentity, value);

			this.Send(this.LatestCdmaSearcherState);
		}

		protected CdmaSearcherState LatestCdmaSearcherState
		{
			get
			{
				return this.latestCdmaSearcherState;
			}

			private set
			{
				this.latestCdmaSearcherState = value;
			}
		}
	}

	[Description(InformationElementIdentity.CdmaSearcherState)]
    [Group(GroupCategory.General)]
    [MiscCategory(MiscCategory.None)]
    [MeasurementCategory(MeasurementCategory.HighLatency)]
	[RadioTechnology(RadioTechnology.Cdma1xRtt)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.IdentityBased)]
	[ContainedEnumeration(typeof(CdmaSearcherStateValue))]
	public sealed partial class CdmaSearcherStateDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Created once during type initialization and shared through Instance.
		/// </summary>
		private static readonly CdmaSearcherStateDescriptor OneAndOnlyInstance = new CdmaSearcherStateDescriptor();

		public static CdmaSearcherStateDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}
	}
}
