namespace NORRIRA.Decoder.Messages.BraneNia;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// Contains information on downlink PDCH block quality<para>Note that the IE does not have a IE identifier (IEI) and should not be treated as a TV IE. In the ASN.1 specification it is a embeded structure. The length refer to the length in IE.</para>
/// </summary>
[Serializable()]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public partial class IeBlockQualityPdchBlTypeOpD
{
	private ReadOnlyCollection<byte> m_blockTypeOptionArray;
	private byte m_Length;

	// Accessors
	/// <summary>
	/// length of the data contents after the length octet
	/// </summary>
	public byte Length
	{
		get
		{
			return m_Length;
		}
		internal set
		{
			m_Length = value;
		}
	}

	/// <summary>
	/// Block Type Option implies what coding scheme or MCS that will be used if that particular block type is used.<para>For indexing,[1-24].</para>
	/// </summary>
	public System.Collections.ObjectModel.ReadOnlyCollection<byte> BlockTypeOptionArray
	{
		get
		{
			if (m_blockTypeOptionArray == null)
			{
				m_blockTypeOptionArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
			}
			return m_blockTypeOptionArray;
		}
		internal set
		{
			m_blockTypeOptionArray = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		System.Collections.Generic.List<byte> BlockTypeOptionArray = new System.Collections.Generic.List<byte>(24);
		for (int i = 0; i < 24; i++)
		{
			BlockTypeOptionArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
		}
		this.BlockTypeOptionArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BlockTypeOptionArray);
	}
}
