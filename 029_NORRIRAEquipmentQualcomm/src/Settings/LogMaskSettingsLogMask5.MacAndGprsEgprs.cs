/*
 * Holds eighteen user-scoped LogState switches for one log mask group. Each property reads and
 * writes a slot in the settings store through the inherited indexer, using a key equal to its own
 * name. The attributes control how a property grid presents them: six are Browsable(true) and
 * shown to the user, and twelve are Browsable(false), so they are still stored but not listed.
 * Every entry takes its category, display name and description from resource keys in the Qualcomm
 * Properties.Resources type, and all share the LogsCategory key. Because the partial class is
 * abstract, these members are reached only through a concrete subclass.
 */
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
	public abstract partial class LogMaskSettingsLogMask5 : LogMaskSettingsBase
	{
		/// <summary>
		/// This setting is kept per user but hidden from the grid, so it can only be changed from
		/// code. It is saved together with the visible entries.
		/// </summary>
		[UserScopedSetting]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("SndcpUlTcpHeaderName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("SndcpUlTcpHeaderDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState SndcpUlTcpHeader
		{
			get {
				// The cast unboxes whatever object the store holds under this key, so that value
				// must be a boxed LogState. A null, or a value of another type, makes the getter
				// throw instead of returning a default.
				return (LogState)this["SndcpUlTcpHeader"];
			}
			set {
				// The setter writes under the same string the getter reads. If the two keys in a
				// pair ever differed, writes would never show up in reads.
				this["SndcpUlTcpHeader"] = value;
			}
		}
		/// <summary>
		/// This is the hidden counterpart to the entry above and uses its own key, so the two
		/// values are stored and toggled independently.
		/// </summary>
		[UserScopedSetting]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("SndcpDlTcpHeaderName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("SndcpDlTcpHeaderDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState SndcpDlTcpHeader
		{
			get {
				// As in every getter here, the key string repeats the property name. A rename has
				// to change the property, the getter key and the setter key together.
				return (LogState)this["SndcpDlTcpHeader"];
			}
			set {
				this["SndcpDlTcpHeader"] = value;
			}
		}
		/// <summary>
		/// Here Browsable comes before UserScopedSetting, but attribute order has no effect in C#.
		/// This entry differs from its neighbours only in being visible in the grid.
		/// </summary>
		[Browsable(true)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("MacSignalingMessagesName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("MacSignalingMessagesDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState MacSignalingMessages
		{
			get {
				return (LogState)this["MacSignalingMessages"];
			}
			set {
				this["MacSignalingMessages"] = value;
			}
		}
		/// <summary>
		/// This entry is hidden, while the MAC signaling entry just above is visible. Each
		/// property's Browsable value is independent of how close it sits to similar entries.
		/// </summary>
		[UserScopedSetting]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("MacStateName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("MacStateDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState MacState
		{
			get {
				return (LogState)this["MacState"];
			}
			set {
				this["MacState"] = value;
			}
		}
		/// <summary>
		/// This is the first of two visible entries with this name prefix. It pairs with the
		/// release setting below, and the two are toggled separately.
		/// </summary>
		[UserScopedSetting]
		[Browsable(true)]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("DorbeTraTbfEstablishName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("DorbeTraTbfEstablishDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState DorbeTraTbfEstablish
		{
			get {
				return (LogState)this["DorbeTraTbfEstablish"];
			}
			set {
				this["DorbeTraTbfEstablish"] = value;
			}
		}
		[Browsable(true)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("DorbeTraTbfReleaseName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("DorbeTraTbfReleaseDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState DorbeTraTbfRelease
		{
			// Reading this property before any value has been stored under this key only works if
			// the store supplies a LogState default for it. Otherwise the cast above fails.
			get {
				return (LogState)this["DorbeTraTbfRelease"];
			}
			set {
				this["DorbeTraTbfRelease"] = value;
			}
		}
		/// <summary>
		/// The two downlink TBF entries below are both browsable, so users can switch establishment
		/// and release logging on their own.
		/// </summary>
		[Browsable(true)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("MacDlTbfEstablishName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("MacDlTbfEstablishDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState MacDlTbfEstablish
		{
			get {
				return (LogState)this["MacDlTbfEstablish"];
			}
			set {
				this["MacDlTbfEstablish"] = value;
			}
		}
		/// <summary>
		/// The display name and description use the resource keys MacDlTbfReleaseIndicatorName and
		/// MacDlTbfReleaseIndicatorDescription. A missing resource entry affects only the text
		/// shown, not the stored value.
		/// </summary>
		[Browsable(true)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("MacDlTbfReleaseIndicatorName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("MacDlTbfReleaseIndicatorDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState MacDlTbfReleaseIndicator
		{
			get {
				return (LogState)this["MacDlTbfReleaseIndicator"];
			}
			set {
				this["MacDlTbfReleaseIndicator"] = value;
			}
		}
		/// <summary>
		/// This starts a run of four hidden GprsEgprs entries, two RLC header entries and two MAC
		/// acknack entries. Each one is split by direction into its own key.
		/// </summary>
		[Browsable(false)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("GprsEgprsRlcDownlinkHeaderName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("GprsEgprsRlcDownlinkHeaderDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState GprsEgprsRlcDownlinkHeader
		{
			get {
				return (LogState)this["GprsEgprsRlcDownlinkHeader"];
			}
			set {
				this["GprsEgprsRlcDownlinkHeader"] = value;
			}
		}
		[Browsable(false)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("GprsEgprsRlcUplinkHeaderName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("GprsEgprsRlcUplinkHeaderDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState GprsEgprsRlcUplinkHeader
		{
			get {
				return (LogState)this["GprsEgprsRlcUplinkHeader"];
			}
			set {
				this["GprsEgprsRlcUplinkHeader"] = value;
			}
		}
		/// <summary>
		/// This is hidden like the RLC header pair above. Setting it in code still persists it per
		/// user, because UserScopedSetting does not depend on Browsable.
		/// </summary>
		[Browsable(false)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("GprsEgprsMacDownlinkAcknackName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("GprsEgprsMacDownlinkAcknackDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState GprsEgprsMacDownlinkAcknack
		{
			get {
				return (LogState)this["GprsEgprsMacDownlinkAcknack"];
			}
			set {
				this["GprsEgprsMacDownlinkAcknack"] = value;
			}
		}
		[Browsable(false)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("GprsEgprsMacUplinkAcknackName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("GprsEgprsMacUplinkAcknackDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState GprsEgprsMacUplinkAcknack
		{
			get {
				return (LogState)this["GprsEgprsMacUplinkAcknack"];
			}
			set {
				this["GprsEgprsMacUplinkAcknack"] = value;
			}
		}
		/// <summary>
		/// This is the last visible entry in the group. Every entry after it is Browsable(false).
		/// </summary>
		[Browsable(true)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("GprsSmGmmOtaSignalingMessageName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("GprsSmGmmOtaSignalingMessageDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState GprsSmGmmOtaSignalingMessage
		{
			get {
				return (LogState)this["GprsSmGmmOtaSignalingMessage"];
			}
			set {
				this["GprsSmGmmOtaSignalingMessage"] = value;
			}
		}
		/// <summary>
		/// The remaining entries from here to the end are all hidden, user-scoped LogState values
		/// with the same getter and setter pattern.
		/// </summary>
		[Browsable(false)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("GprsAirInterfaceSummaryName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("GprsAirInterfaceSummaryDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState GprsAirInterfaceSummary
		{
			get {
				return (LogState)this["GprsAirInterfaceSummary"];
			}
			set {
				this["GprsAirInterfaceSummary"] = value;
			}
		}
		/// <summary>
		/// Its key, L1Agc, is used exactly as written in the getter, the setter and the resource
		/// key prefix.
		/// </summary>
		[UserScopedSetting]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("L1AgcName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("L1AgcDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState L1Agc
		{
			get {
				return (LogState)this["L1Agc"];
			}
			set {
				this["L1Agc"] = value;
			}
		}
		[UserScopedSetting]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("TimingAdvanceName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("TimingAdvanceDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState TimingAdvance
		{
			get {
				// The value comes back as the same enum that was stored. The
				// EnumDescriptionConverter attribute affects only how the grid converts it to and
				// from text.
				return (LogState)this["TimingAdvance"];
			}
			set {
				this["TimingAdvance"] = value;
			}
		}
		[UserScopedSetting]
		[Browsable(false)]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("PowerControlName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("PowerControlDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState PowerControl
		{
			get {
				return (LogState)this["PowerControl"];
			}
			set {
				// Assignment replaces the stored value for this key only and leaves the other
				// seventeen entries untouched.
				this["PowerControl"] = value;
			}
		}
		/// <summary>
		/// This is the final entry in this part of the class. It is hidden from the grid and
		/// follows the same key-equals-name rule as the rest.
		/// </summary>
		[Browsable(false)]
		[UserScopedSetting]
		[LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDisplayName("L1TransferSummaryName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[LocalizedDescription("L1TransferSummaryDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
		[TypeConverter(typeof(EnumDescriptionConverter))]
		public LogState L1TransferSummary
		{
			get {
				return (LogState)this["L1TransferSummary"];
			}
			set {
				// Changes made through this setter are held in the settings object. When they
				// reach disk depends on the base class's save handling, which this accessor does
				// not trigger.
				this["L1TransferSummary"] = value;
			}
		}
	}
}
