namespace NORRIRA.Decoder.Messages.BraneNia;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// Contains information on active codec set for AMR GERAN FR or HR (version 1).<para>Note that the IE does not have a IE identifier (IEI) and should not be treated as a TV IE. In the ASN.1 specifications it is a embedded structure. The length refers to the length in IE.</para>
/// </summary>
[Serializable()]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public partial class IeTvpChannelModeReportAmrV1Acs
{
	private IeTvpLength1_3 m_ieiLength;
	private byte m_AcsNbData;
	private IeTvpChannelModeReportAmrV1Acs.TagNSCB m_optionalNSCB;

	// Accessors
	/// <summary>
	/// The length of the IE in count of octets.
	/// </summary>
	public IeTvpLength1_3 IeiLength
	{
		get
		{
			return m_ieiLength;
		}
		internal set
		{
			m_ieiLength = value;
		}
	}

	/// <summary>
	/// <para>0: not present</para><para>1-4: the Active Codec Set restricts the MS to use one or two of the modes in the Active Codec Set</para><para>1: ACSH=0: acs=1; ACSH=1: acs=5</para><para>2: ACSH=0: acs=2; ACSH=1: acs=6</para><para>3: ACSH=0: acs=3; ACSH=1: acs=7</para><para>4: ACSH=0: acs=4</para><para>5-15: not used, reserved</para>
	/// </summary>
	public byte AcsNbData
	{
		get
		{
			return m_AcsNbData;
		}
		internal set
		{
			m_AcsNbData = value;
		}
	}

	/// <summary>
	/// Number of Speech Codecs In the Bit Representation of the Active Codec Set
	/// </summary>
	public IeTvpChannelModeReportAmrV1Acs.TagNSCB OptionalNSCB
	{
		get
		{
			return m_optionalNSCB;
		}
		internal set
		{
			m_optionalNSCB = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.IeiLength = new IeTvpLength1_3();
		this.IeiLength.Decode(frame, cursor, context);
		cursor.PushBitLimit(this.IeiLength.Length * 8);
		try
		{
			this.AcsNbData = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.IeiLength.Length == 2) {
				this.OptionalNSCB = new IeTvpChannelModeReportAmrV1Acs.TagNSCB();
				this.OptionalNSCB.Decode(frame, cursor, context);
			}
		}
		finally
		{
			cursor.PopBitLimit();
		}
	}

	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TagNSCB
	{
		private byte m_NSCB;

		public byte NSCB
		{
			get
			{
				return m_NSCB;
			}
			internal set
			{
				m_NSCB = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.NSCB = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
