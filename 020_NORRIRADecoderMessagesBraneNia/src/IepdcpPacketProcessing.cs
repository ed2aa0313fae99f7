using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Performance figures for PDCP entity
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IepdcpPacketProcessing
	{
		private byte m_nsapi;
		private UInt16 m_upperLayerPacketSize;
		private UInt16 m_lowerLayerPacketSize;
		private byte m_headerType;
	
		/// <summary>
		/// NSAPI
		/// </summary>
		public byte NSAPI
		{
			get
			{
				return this.m_nsapi;
			}
			internal set
			{
				this.m_nsapi = value;
			}
		}

		/// <summary>
		/// Size of upper layer packet
		/// </summary>
		public UInt16 UpperLayerPacketSize
		{
			get
			{
				return this.m_upperLayerPacketSize;
			}
			internal set
			{
				this.m_upperLayerPacketSize = value;
			}
		}

		/// <summary>
		/// Size of lower layer packet
		/// </summary>
		public UInt16 LowerLayerPacketSize
		{
			get
			{
				return this.m_lowerLayerPacketSize;
			}
			internal set
			{
				this.m_lowerLayerPacketSize = value;
			}
		}

		/// <summary>
		/// Header type (0 RFC1144, 1 RFC2507)
		/// </summary>
		public byte HeaderType
		{
			get
			{
				return this.m_headerType;
			}
			internal set
			{
				this.m_headerType = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	        this.NSAPI = frame.Data.ToByteBigEndian(cursor);
	        this.UpperLayerPacketSize = frame.Data.ToUInt16BigEndian(cursor);
	        this.LowerLayerPacketSize = frame.Data.ToUInt16BigEndian(cursor);
	        this.HeaderType = frame.Data.ToByteBigEndian(cursor);
		}
	}
}
