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
/// Downlink TCH quality per block. Can be given for a group of 24 blocks.<para>Note that the IE does not have a IE identifier (IEI) and should not be treated as a TV IE. In the ASN.1 specifications it is a embedded structure. The length refers to the length in IE.</para>
/// </summary>
[Serializable()]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public partial class IeBlockQualityTchAmrDlBase
{
	private ReadOnlyCollection<blockElement> m_block;
	private byte m_Length;
	private IeTimeSlotMode m_TimeslotMode;
	private byte m_BFI;
	private byte m_nrOfBitErrorsSacch;

	// Accessors
	/// <summary>
	/// <para>0-28 length of the data contents after the length octet</para><para>Multiple dwxblocks</para>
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
	/// The time slot mode tells whether the measured time slot is active or not, and if it is a multiframe time slot 12 or 25.
	/// </summary>
	public IeTimeSlotMode TimeslotMode
	{
		get
		{
			return m_TimeslotMode;
		}
		internal set
		{
			m_TimeslotMode = value;
		}
	}

	/// <summary>
	/// Bad frame indicator
	/// </summary>
	public byte BFI
	{
		get
		{
			return m_BFI;
		}
		internal set
		{
			m_BFI = value;
		}
	}

	/// <summary>
	/// -1: No SACCH block received (sacch blocks only)<para>0-127: number of bit errors delivered from the physical layer </para>
	/// </summary>
	public byte nrOfBitErrorsSacch
	{
		get
		{
			return m_nrOfBitErrorsSacch;
		}
		internal set
		{
			m_nrOfBitErrorsSacch = value;
		}
	}
	public System.Collections.ObjectModel.ReadOnlyCollection<blockElement> block
	{
		get
		{
			if (m_block == null)
			{
				m_block = new System.Collections.ObjectModel.ReadOnlyCollection<blockElement>(new System.Collections.Generic.List<blockElement>());
			}
			return m_block;
		}
		internal set
		{
			m_block = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		this.TimeslotMode = new IeTimeSlotMode();
		this.TimeslotMode.Decode(frame, cursor, context);
		this.BFI = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		this.nrOfBitErrorsSacch = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
		System.Collections.Generic.List<blockElement> block = new System.Collections.Generic.List<blockElement>(24);
		for (int i = 0; i < 24; i++)
		{
			blockElement temp = new blockElement();
			temp.Decode(frame, cursor, context);
			block.Add(temp);
		}
		this.block = new System.Collections.ObjectModel.ReadOnlyCollection<blockElement>(block);
	}

	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class blockElement
	{
		private byte m_BFI;
		private byte m_nrOfBitErrors;

		/// <summary>
		/// <para>1 block indicated as bad by channel decoder</para><para>0 block indicated as good by channel decoder</para><para>2 block not received</para>
		/// </summary>
		public byte BFI
		{
			get
			{
				return m_BFI;
			}
			internal set
			{
				m_BFI = value;
			}
		}

		/// <summary>
		/// <para>0-127: number of bit errors delivered from the physical layer </para><para>255: no block received</para>
		/// </summary>
		public byte nrOfBitErrors
		{
			get
			{
				return m_nrOfBitErrors;
			}
			internal set
			{
				m_nrOfBitErrors = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BFI = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			this.nrOfBitErrors = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
		}
	}
}
