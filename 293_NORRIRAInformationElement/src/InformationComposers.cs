/*
 * Composers here build measurement elements for WAP data, TCP packet loss and VoIP jitter buffers,
 * and send them. Descriptor and element classes sit alongside them and set value ranges and output
 * formatting. Each composer keeps the last element it sent for each kind. A Create method builds
 * an element from a time, the provider instance identity and a value, stores it as the latest,
 * then sends it. An OutOfContext method sends a valueless element only when a latest element
 * exists and is in context. Element classes turn their value into a double or string, giving null
 * or empty when the check fails.
 */
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Each of the three WAP kinds has its own latest field and methods, so sending or clearing one
	/// kind never touches the others.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.WapReceived)]
	[ComposesInformationElement(InformationElementIdentity.WapThroughput)]
	[ComposesInformationElement(InformationElementIdentity.WapAverageThroughput)]
	public abstract class WapInformationComposer : Composer
	{
		/// <summary>
		/// Stays null until CreateWapReceived first runs; while null, CreateWapReceivedOutOfContext
		/// sends nothing.
		/// </summary>
		private WapReceived latestWapReceived;

		private WapThroughput latestWapThroughput;

		private WapAverageThroughput latestWapAverageThroughput;

		/// <summary>
		/// The element is stored before it is sent, so LatestWapReceived always matches the last
		/// WapReceived this composer sent.
		/// </summary>
		protected void CreateWapReceived(UtcTime utcTime, FileSize value)
		{
			LatestWapReceived = new WapReceived(utcTime, base.ProviderInstanceIdentity, value);
			Send(LatestWapReceived);
		}

		/// <summary>
		/// Called before any CreateWapReceived, this sends nothing. After a valued element it sends
		/// one element built only from time and identity. Whether a second call sends again depends
		/// on the InContext value of that valueless element.
		/// </summary>
		protected void CreateWapReceivedOutOfContext(UtcTime utcTime)
		{
			if (LatestWapReceived != null && LatestWapReceived.InContext)
			{
				LatestWapReceived = new WapReceived(utcTime, base.ProviderInstanceIdentity);
				Send(LatestWapReceived);
			}
		}

		/// <summary>
		/// Subclasses can read the last element sent, but only the Create methods of this class
		/// replace it.
		/// </summary>
		protected WapReceived LatestWapReceived
		{
			get
			{
				return latestWapReceived;
			}
			private set
			{
				latestWapReceived = value;
			}
		}

		/// <summary>
		/// Follows the same store-then-send order as CreateWapReceived, using LatestWapThroughput.
		/// </summary>
		protected void CreateWapThroughput(UtcTime utcTime, Throughput value)
		{
			LatestWapThroughput = new WapThroughput(utcTime, base.ProviderInstanceIdentity, value);
			Send(LatestWapThroughput);
		}

		/// <summary>
		/// The same null and InContext guard as for WapReceived applies, tracked separately for
		/// throughput.
		/// </summary>
		protected void CreateWapThroughputOutOfContext(UtcTime utcTime)
		{
			if (LatestWapThroughput != null && LatestWapThroughput.InContext)
			{
				LatestWapThroughput = new WapThroughput(utcTime, base.ProviderInstanceIdentity);
				Send(LatestWapThroughput);
			}
		}

		protected WapThroughput LatestWapThroughput
		{
			get
			{
				return latestWapThroughput;
			}
			private set
			{
				latestWapThroughput = value;
			}
		}

		/// <summary>
		/// Stores the new average-throughput element before sending it, so
		/// LatestWapAverageThroughput reflects the last send.
		/// </summary>
		protected void CreateWapAverageThroughput(UtcTime utcTime, Throughput value)
		{
			LatestWapAverageThroughput = new WapAverageThroughput(utcTime, base.ProviderInstanceIdentity, value);
			Send(LatestWapAverageThroughput);
		}

		/// <summary>
		/// Nothing is sent unless an average-throughput element has been sent before and is still
		/// in context.
		/// </summary>
		protected void CreateWapAverageThroughputOutOfContext(UtcTime utcTime)
		{
			if (LatestWapAverageThroughput != null && LatestWapAverageThroughput.InContext)
			{
				LatestWapAverageThroughput = new WapAverageThroughput(utcTime, base.ProviderInstanceIdentity);
				Send(LatestWapAverageThroughput);
			}
		}

		protected WapAverageThroughput LatestWapAverageThroughput
		{
			get
			{
				return latestWapAverageThroughput;
			}
			private set
			{
				latestWapAverageThroughput = value;
			}
		}
	}
}
namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.WapReceived)]
	[SinglePropertyAccessor(int.MaxValue, WapReceivedDescriptor.InformationElementName, PropertyAccessorType.All)]
	public sealed partial class WapReceivedDescriptor : DataBytesDescriptor
	{
		/// <summary>
		/// The SinglePropertyAccessor attribute above uses this name together with the int.MaxValue
		/// key.
		/// </summary>
		private const string InformationElementName = "WapReceived";

		/// <summary>
		/// One shared descriptor, created when the type is first initialized and returned by
		/// Instance.
		/// </summary>
		private static readonly WapReceivedDescriptor m_instance = new WapReceivedDescriptor();

		public static WapReceivedDescriptor Instance => m_instance;
	}
	public sealed partial class WapThroughput : InformationElement<WapThroughput, Throughput>
	{
		/// <summary>
		/// Exposes the stored value under a throughput-specific name.
		/// </summary>
		public Throughput Throughput => base.Value;

		/// <summary>
		/// Valid only when the base check passes and the value, cast to DataRate, also reports
		/// itself valid. A failed base check returns false without looking at the rate.
		/// </summary>
		public override bool IsValid(int key, Unit unit)
		{
			if (base.IsValid(key, unit))
			{
				return ((DataRate)base.Value).IsValid;
			}
			return false;
		}

		/// <summary>
		/// Returns null rather than a number when IsValid fails, so callers can tell a missing
		/// value from zero.
		/// </summary>
		public override double? ToDouble(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return null;
			}
			return ((DataRate)base.Value).ToDouble(unit);
		}

		public override string ToString(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return string.Empty;
			}
			return ((DataRate)base.Value).ToString(unit);
		}
	}
}
namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor(PropertyAccessorType.All)]
	[Description(InformationElementIdentity.WapThroughput)]
	public sealed partial class WapThroughputDescriptor : DataThroughputDescriptor
	{
		/// <summary>
		/// Single shared instance, built at type initialization.
		/// </summary>
		private static readonly WapThroughputDescriptor m_instance = new WapThroughputDescriptor();

		public static WapThroughputDescriptor Instance => m_instance;
	}
}
namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.TcpPacketLoss)]
	[MiscCategory(MiscCategory.Others)]
	[MeasurementCategory(MeasurementCategory.Quality)]
	[SinglePropertyAccessor(PropertyAccessorType.All)]
    [ContractType(typeof(InformationElementContract<double?>))]
	public sealed partial class TcpPacketLossDescriptor : PercentageDescriptorBase
	{
		/// <summary>
		/// The only instance this class creates; Instance returns it.
		/// </summary>
		private static readonly TcpPacketLossDescriptor OneAndOnlyInstance = new TcpPacketLossDescriptor();

		public static TcpPacketLossDescriptor Instance => OneAndOnlyInstance;

		/// <summary>
		/// The full range is 0 to 100 percent, split into three colour bands: 0–5 green, 5–20
		/// yellow and 20–100 red. For example, a loss of 12 lies inside the yellow band.
		/// </summary>
		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0.0, 100.0);
			unitDescriptor.ValueRange.AddSubRange(0.0, 5.0, "", Colors.Green);
			unitDescriptor.ValueRange.AddSubRange(5.0, 20.0, "", Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(20.0, 100.0, "", Colors.Red);
		}

		/// <summary>
		/// The contract must be an InformationElementContract&lt;double?&gt;; any other contract
		/// type makes the cast throw InvalidCastException.
		/// </summary>
		protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
		{
			return new TcpPacketLoss((InformationElementContract<double?>)informationElementContract);
		}
	}
}
namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.TcpPacketLoss)]
	public abstract class TcpPacketLossComposer : Composer
	{
		/// <summary>
		/// Null until the first CreateTcpPacketLoss, which keeps CreateTcpPacketLossOutOfContext
		/// from sending.
		/// </summary>
		private TcpPacketLoss latestTcpPacketLoss;

		/// <summary>
		/// Stores the new element before sending it, so LatestTcpPacketLoss is the last loss value
		/// sent.
		/// </summary>
		protected void CreateTcpPacketLoss(UtcTime utcTime, PercentageValue value)
		{
			LatestTcpPacketLoss = new TcpPacketLoss(utcTime, base.ProviderInstanceIdentity, value);
			Send(LatestTcpPacketLoss);
		}

		/// <summary>
		/// Sends a valueless element only after an in-context loss element; a first call with no
		/// prior element does nothing.
		/// </summary>
		protected void CreateTcpPacketLossOutOfContext(UtcTime utcTime)
		{
			if (LatestTcpPacketLoss != null && LatestTcpPacketLoss.InContext)
			{
				LatestTcpPacketLoss = new TcpPacketLoss(utcTime, base.ProviderInstanceIdentity);
				Send(LatestTcpPacketLoss);
			}
		}

		protected TcpPacketLoss LatestTcpPacketLoss
		{
			get
			{
				return latestTcpPacketLoss;
			}
			private set
			{
				latestTcpPacketLoss = value;
			}
		}
	}
}
namespace NORRIRA.InformationElement
{
	public sealed partial class TcpPacketLoss : InformationElement<TcpPacketLoss, PercentageValue>
	{
		public override string ToString(int key, Unit unit)
		{
			if (!IsValid())
			{
				return string.Empty;
			}
			return base.Value.ToString(unit);
		}

		/// <summary>
		/// Returns null when the key and unit check fails, otherwise the percentage converted to
		/// the requested unit.
		/// </summary>
		public override double? ToDouble(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return null;
			}
			return base.Value.ToDouble(unit);
		}

		protected override Domain.Refinement.Contract.InformationElementContract ToContract()
		{
			// The lambda reads Value in percent each time the contract invokes it, not once when
			// ToContract runs.
			return new InformationElementContract<double?>(this, () => base.Value.ToDouble(Unit.Percentage));
		}
	}
}
namespace NORRIRA.InformationElement
{
	public sealed partial class VoipJitterBufferUnderruns : InformationElement<VoipJitterBufferUnderruns, double>
	{
		/// <summary>
		/// Loaded once from the localized strings when the type initializes, and shared by every
		/// instance.
		/// </summary>
		private static string UsageInPercentFormat = LocalizedStrings.GetString("MeasurementString_VoipUnderrunRateOverTime");

		/// <summary>
		/// Returns the raw double unchanged when valid, so the unit argument only affects the
		/// validity check.
		/// </summary>
		public override double? ToDouble(int key, Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return null;
			}
			return base.Value;
		}

		public override string ToString(int key, Unit unit)
		{
			if (!IsValid())
			{
				return string.Empty;
			}
			// Formatting uses the invariant culture, so decimal separators do not follow the
			// current user culture.
			return string.Format(CultureInfo.InvariantCulture, UsageInPercentFormat, base.Value);
		}
	}
}
namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Tracks overruns, underruns and buffer size increase separately. Each kind can be sent on its
	/// own, or all three can be cleared together.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.VoipJitterBufferUnderruns)]
	[ComposesInformationElement(InformationElementIdentity.VoipJitterBufferOverruns)]
	[ComposesInformationElement(InformationElementIdentity.VoipJitterBufferSizeIncrease)]
	public abstract class VoipJitterBufferComposer : Composer
	{
		private VoipJitterBufferOverruns latestVoipJitterBufferOverruns;

		private VoipJitterBufferUnderruns latestVoipJitterBufferUnderruns;

		private VoipJitterBufferSizeIncrease latestVoipJitterBufferSizeIncrease;

		/// <summary>
		/// Runs the three out-of-context methods in a fixed order. Each applies its own null and
		/// InContext guard, so a call sends anywhere from zero to three elements.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			CreateVoipJitterBufferOverrunsOutOfContext(utcTime);
			CreateVoipJitterBufferUnderrunsOutOfContext(utcTime);
			CreateVoipJitterBufferSizeIncreaseOutOfContext(utcTime);
		}

		/// <summary>
		/// Stores the overrun element before sending it, as every Create method in this class does.
		/// </summary>
		protected void CreateVoipJitterBufferOverruns(UtcTime utcTime, double value)
		{
			LatestVoipJitterBufferOverruns = new VoipJitterBufferOverruns(utcTime, base.ProviderInstanceIdentity, value);
			Send(LatestVoipJitterBufferOverruns);
		}

		/// <summary>
		/// Sends nothing when no overrun element has been sent yet or the last one is out of
		/// context.
		/// </summary>
		protected void CreateVoipJitterBufferOverrunsOutOfContext(UtcTime utcTime)
		{
			if (LatestVoipJitterBufferOverruns != null && LatestVoipJitterBufferOverruns.InContext)
			{
				LatestVoipJitterBufferOverruns = new VoipJitterBufferOverruns(utcTime, base.ProviderInstanceIdentity);
				Send(LatestVoipJitterBufferOverruns);
			}
		}

		protected VoipJitterBufferOverruns LatestVoipJitterBufferOverruns
		{
			get
			{
				return latestVoipJitterBufferOverruns;
			}
			private set
			{
				latestVoipJitterBufferOverruns = value;
			}
		}

		/// <summary>
		/// Stores the new underrun element before sending it, so LatestVoipJitterBufferUnderruns
		/// reflects the last send.
		/// </summary>
		protected void CreateVoipJitterBufferUnderruns(UtcTime utcTime, double value)
		{
			LatestVoipJitterBufferUnderruns = new VoipJitterBufferUnderruns(utcTime, base.ProviderInstanceIdentity, value);
			Send(LatestVoipJitterBufferUnderruns);
		}

		/// <summary>
		/// Sends a valueless underrun element only when the last underrun element exists and is in
		/// context.
		/// </summary>
		protected void CreateVoipJitterBufferUnderrunsOutOfContext(UtcTime utcTime)
		{
			if (LatestVoipJitterBufferUnderruns != null && LatestVoipJitterBufferUnderruns.InContext)
			{
				LatestVoipJitterBufferUnderruns = new VoipJitterBufferUnderruns(utcTime, base.ProviderInstanceIdentity);
				Send(LatestVoipJitterBufferUnderruns);
			}
		}

		protected VoipJitterBufferUnderruns LatestVoipJitterBufferUnderruns
		{
			get
			{
				return latestVoipJitterBufferUnderruns;
			}
			private set
			{
				latestVoipJitterBufferUnderruns = value;
			}
		}

		/// <summary>
		/// Stores the size-increase element before sending it, so
		/// LatestVoipJitterBufferSizeIncrease reflects the last send.
		/// </summary>
		protected void CreateVoipJitterBufferSizeIncrease(UtcTime utcTime, double value)
		{
			LatestVoipJitterBufferSizeIncrease = new VoipJitterBufferSizeIncrease(utcTime, base.ProviderInstanceIdentity, value);
			Send(LatestVoipJitterBufferSizeIncrease);
		}

		/// <summary>
		/// Sends a valueless size-increase element only when the last one exists and is in context.
		/// </summary>
		protected void CreateVoipJitterBufferSizeIncreaseOutOfContext(UtcTime utcTime)
		{
			if (LatestVoipJitterBufferSizeIncrease != null && LatestVoipJitterBufferSizeIncrease.InContext)
			{
				LatestVoipJitterBufferSizeIncrease = new VoipJitterBufferSizeIncrease(utcTime, base.ProviderInstanceIdentity);
				Send(LatestVoipJitterBufferSizeIncrease);
			}
		}

		protected VoipJitterBufferSizeIncrease LatestVoipJitterBufferSizeIncrease
		{
			get
			{
				return latestVoipJitterBufferSizeIncrease;
			}
			private set
			{
				latestVoipJitterBufferSizeIncrease = value;
			}
		}
	}
}
namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.VoipJitterBufferUnderruns)]
	public sealed partial class VoipJitterBufferUnderrunsDescriptor : VoipFerDescriptor
	{
		private static readonly VoipJitterBufferUnderrunsDescriptor m_instance = new VoipJitterBufferUnderrunsDescriptor();

		public static VoipJitterBufferUnderrunsDescriptor Instance => m_instance;
	}
}
namespace NORRIRA.InformationElement
{
	[MiscCategory(MiscCategory.Others)]
	[MeasurementCategory(MeasurementCategory.Quality)]
	[SinglePropertyAccessor(PropertyAccessorType.All)]
	[Description(InformationElementIdentity.VoipJitterBufferSizeIncrease)]
	public sealed partial class VoipJitterBufferSizeIncreaseDescriptor : ConcreteInformationElementDescriptor<double>
	{
		private static readonly VoipJitterBufferSizeIncreaseDescriptor m_instance = new VoipJitterBufferSizeIncreaseDescriptor();

		public static VoipJitterBufferSizeIncreaseDescriptor Instance => m_instance;

		/// <summary>
		/// Registers Number as the only unit added here, with a range of 0 to 100.
		/// </summary>
		protected sealed override void OnAddUnits()
		{
			Add(Unit.Number, 0.0, 100.0, UnitOptions.Default);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			// The whole 0–100 range gets a single green band, with no sub-ranges.
			unitDescriptor.ValueRange.Set(0.0, 100.0, Colors.Green);
		}
	}
}
namespace NORRIRA.InformationElement
{
	public sealed partial class RtpLostPacketsRateAudio : InformationElement<RtpLostPacketsRateAudio, PercentageValue>
	{
		/// <summary>
		/// Only InContext is checked here, not IsValid. An out-of-context element yields null, and
		/// an in-context one its percentage in the requested unit.
		/// </summary>
		public override double? ToDouble(int key, Unit unit)
		{
			if (!InContext)
			{
                return null;
			}
			return base.Value.ToDouble(unit);
		}

		/// <summary>
		/// Out of context gives an empty string; otherwise the percentage is formatted in the
		/// requested unit.
		/// </summary>
		public override string ToString(int key, Unit unit)
		{
			if (!InContext)
			{
				return string.Empty;
			}
			return base.Value.ToString(unit);
		}

		protected override Domain.Refinement.Contract.InformationElementContract ToContract()
		{
			// As for TcpPacketLoss, the contract reads the value in percent lazily through the
			// lambda.
			return new InformationElementContract<double?>(this, () => base.Value.ToDouble(Unit.Percentage));
		}
	}
}
