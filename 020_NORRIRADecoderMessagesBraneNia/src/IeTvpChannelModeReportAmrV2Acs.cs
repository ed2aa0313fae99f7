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
/// Contains information on Active Codec Set for AMR GERAN FR o HR (Version 2).<para>Note that the IE does not have a IE identifier (IEI) and should not be treated as a TV IE. In the ASN.1 specification it is a embedded structure. The length refers to the length in IE.</para>
/// </summary>
[Serializable()]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public partial class IeTvpChannelModeReportAmrV2Acs
{
	private IeTvpLength1_3 m_ieiLength;
	private byte m_AcsWbData;
	private IeTvpChannelModeReportAmrV2Acs.TagNSCB m_optionalNSCB;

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
	/// <para>Wide Band Active Codec Set Binary Representation</para><para>1xxxxxx: ACS[5]=1</para><para>x1xxxxx: ACS[6]=1</para><para>xx1xxxx: ACS[7]=1</para><para>0: not valid, sss is now considered as invalid</para><para>0xxxxxx: ACS[5]=0</para><para>x0xxxxx: ACS[6]=0</para><para>xx0xxxx: ACS[7]=0</para><para>xxx1xxx: ACS[4]=1</para><para>xxxx1xx: ACS[3]=1</para><para>xxxxx1x: ACS[2]=1</para><para>xxxxxx1: ACS[1]=1</para>
	/// </summary>
	public byte AcsWbData
	{
		get
		{
			return m_AcsWbData;
		}
		internal set
		{
			m_AcsWbData = value;
		}
	}

	/// <summary>
	/// Number of Speech Codecs In the Bit Representation of the Active Codec Set. This IE is not included if length of the IE is 1, i.e. if no ACSs are valid.
	/// </summary>
	public IeTvpChannelModeReportAmrV2Acs.TagNSCB OptionalNSCB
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
			this.AcsWbData = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.IeiLength.Length == 2) {
				this.OptionalNSCB = new IeTvpChannelModeReportAmrV2Acs.TagNSCB();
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
