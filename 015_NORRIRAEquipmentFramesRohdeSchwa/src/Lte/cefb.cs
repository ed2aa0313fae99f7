/*
 * Enumerations for LTE scan settings and decoded LTE fields, each member carrying an explicit
 * numeric code. Most types name a serialization surrogate and take display text from localized
 * resources. LteBandwidth is the exception and shows plain Description strings through its type
 * converter. The two Flags types let one value hold a set of options combined with bitwise OR.
 */
using System;
using System.ComponentModel;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
	[NORRIRA.Core.Serialization.Surrogate(typeof(CyclicPrefixModeSurrogate))]
	public enum CyclicPrefixMode
	{
		/// <summary>
		/// Extended and Normal are single bits, and AutoDetect (6) equals their OR. The enum has no
		/// Flags attribute, so 6 is read as a value of its own, not as a set.
		/// </summary>
		Extended = 0x02,
		Normal = 0x04,
		[NORRIRA.Configuration.LocalizedDescription("CyclicPrefixModeAutoDetect", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		AutoDetect = 0x06,
	}

	[NORRIRA.Core.Serialization.Surrogate(typeof(DuplexModeSurrogate))]
	public enum DuplexMode
	{
		[NORRIRA.Configuration.LocalizedDescription("DuplexModeFdd", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Fdd = 0x01,
		/// <summary>
		/// TimeDivisionDuplex below shares the value 2, so ToString on a value of 2 may give either
		/// name; compare values, not names.
		/// </summary>
		[NORRIRA.Configuration.LocalizedDescription("DuplexModeTdd", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Tdd = 0x02,
		// 097's cell scan composer's name for TDD.
		TimeDivisionDuplex = Tdd,
	}

	/// <summary>
	/// Each frame type owns one bit, so any set of TDD frame types fits in one value: Type0 | Type2
	/// is 0x05, and Type0 through Type6 all together is 0x7F.
	/// </summary>
	[Flags]
	[NORRIRA.Core.Serialization.Surrogate(typeof(FrameConfigurationsSurrogate))]
	public enum FrameConfigurations
	{
		/// <summary>
		/// The empty set. A test such as (value &amp; Type3) != 0 is false for every type here.
		/// </summary>
		None = 0x00,

		[NORRIRA.Configuration.LocalizedDescription("TddFrameType0", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Type0 = 0x01,

		[NORRIRA.Configuration.LocalizedDescription("TddFrameType1", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Type1 = 0x02,

		[NORRIRA.Configuration.LocalizedDescription("TddFrameType2", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Type2 = 0x04,

		[NORRIRA.Configuration.LocalizedDescription("TddFrameType3", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Type3 = 0x08,

		[NORRIRA.Configuration.LocalizedDescription("TddFrameType4", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Type4 = 0x10,

		[NORRIRA.Configuration.LocalizedDescription("TddFrameType5", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Type5 = 0x20,

		[NORRIRA.Configuration.LocalizedDescription("TddFrameType6", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		Type6 = 0x40,
	}

	/// <summary>
	/// Codes run from 0 for the widest bandwidth to 5 for the narrowest, so a larger code means a
	/// narrower channel. The converter turns code 0x02 into the text "10 MHz".
	/// </summary>
	[Serializable]
	[NORRIRA.Core.Serialization.Surrogate(typeof(LteBandwidthSurrogate))]
	[TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
	public enum LteBandwidth
	{
		[Description("20 MHz")]
		Bw20MHz = 0x00,
		[Description("15 MHz")]
		Bw15MHz = 0x01,
		[Description("10 MHz")]
		Bw10MHz = 0x02,
		[Description("5 MHz")]
		Bw5MHz = 0x03,
		[Description("3 MHz")]
		Bw3MHz = 0x04,
		[Description("1.4 MHz")]
		Bw1400KHz = 0x05,
	}

	[Serializable]
	public enum LtePduIdentity
	{
		None = 0x00,
		BcchDlSchMessage = 0x02,
		/// <summary>
		/// Mib through Sib11 are consecutive codes, so SibN is 0x0a + N; for example Sib5 is 0x0a +
		/// 5 = 0x0f.
		/// </summary>
		Mib = 0x0a,
		Sib1 = 0x0b,
		Sib2 = 0x0c,
		Sib3 = 0x0d,
		Sib4 = 0x0e,
		Sib5 = 0x0f,
		Sib6 = 0x10,
		Sib7 = 0x11,
		Sib8 = 0x12,
		Sib9 = 0x13,
		Sib10 = 0x14,
		Sib11 = 0x15,
	}

	[NORRIRA.Core.Serialization.Surrogate(typeof(MimoModeSurrogate))]
	public enum MimoMode
	{
		[NORRIRA.Configuration.LocalizedDescription("MimoModeNone", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		None = 0x00,
		[NORRIRA.Configuration.LocalizedDescription("MimoMode2x2", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		TwoByTwo = 0x01,
		[NORRIRA.Configuration.LocalizedDescription("MimoMode2x4", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		TwoByFour = 0x02,
	}

	/// <summary>
	/// NarrowbandSignal and WidebandSignal are separate bits, but without Flags a value is meant to
	/// be one filter, not a combination.
	/// </summary>
	[NORRIRA.Core.Serialization.Surrogate(typeof(NarrowbandRsCinrFilterModeSurrogate))]
	public enum NarrowbandRsCinrFilterMode
	{
		[NORRIRA.Configuration.LocalizedDescription("NoRsCinrFilter", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		None = 0x00,
		[NORRIRA.Configuration.LocalizedDescription("RsCinrNarrowbandSignalFilter", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		NarrowbandSignal = 0x20,
		[NORRIRA.Configuration.LocalizedDescription("RsCinrWidebandSignalFilter", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		WidebandSignal = 0x40,
	}

	/// <summary>
	/// Bit 0x01 has no member. For example, RsCinr6 | RsCinr1 combine to 0x12.
	/// </summary>
	[Flags]
	[NORRIRA.Core.Serialization.Surrogate(typeof(NarrowbandRsCinrModesSurrogate))]
	public enum NarrowbandRsCinrModes
	{
		None = 0x00,
		[NORRIRA.Configuration.LocalizedDescription("NarrowbandRsCinr6", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		RsCinr6 = 0x02,
		[NORRIRA.Configuration.LocalizedDescription("NarrowbandRsCinr3", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		RsCinr3 = 0x04,
		[NORRIRA.Configuration.LocalizedDescription("NarrowbandRsCinr2", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		RsCinr2 = 0x08,
		[NORRIRA.Configuration.LocalizedDescription("NarrowbandRsCinr1", typeof(NORRIRA.Equipment.Frames.RohdeSchwarz.Properties.Resources))]
		RsCinr1 = 0x10,
	}

	[Serializable]
	public enum Symbol
	{
		None = 0x00,
		/// <summary>
		/// Each code equals the number of OFDM symbols in its name, 6 or 7.
		/// </summary>
		Ofdm6 = 0x06,
		Ofdm7 = 0x07,
	}

	[NORRIRA.Core.Serialization.Surrogate(typeof(SyncRatioTypeSurrogate))]
	public enum SyncRatioType
	{
		Fixed = 0x00,
		Range = 0x01,
	}
}
