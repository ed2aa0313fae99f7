using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFramePrefixData
	{
		private ulong m_timestamp;

		private ushort m_status;

		private ushort m_channel;

		private ushort m_preambleIndex;

		private IeBitmap6Type m_usedSubchanBitmap;

		private IeRepCodingIndType m_repCodingInd;

		private IeCodingIndType m_codingInd;

		private ushort m_downlinkMapLength;

		public ulong Timestamp
		{
			get
			{
				return this.m_timestamp;
			}
			internal set
			{
				this.m_timestamp = value;
			}
		}

		public ushort Status
		{
			get
			{
				return this.m_status;
			}
			internal set
			{
				this.m_status = value;
			}
		}

		public ushort Channel
		{
			get
			{
				return this.m_channel;
			}
			internal set
			{
				this.m_channel = value;
			}
		}

		public ushort PreambleIndex
		{
			get
			{
				return this.m_preambleIndex;
			}
			internal set
			{
				this.m_preambleIndex = value;
			}
		}

		public IeBitmap6Type UsedSubchanBitmap
		{
			get
			{
				return this.m_usedSubchanBitmap;
			}
			internal set
			{
				this.m_usedSubchanBitmap = value;
			}
		}

		public IeRepCodingIndType RepCodingInd
		{
			get
			{
				return this.m_repCodingInd;
			}
			internal set
			{
				this.m_repCodingInd = value;
			}
		}

		public IeCodingIndType CodingInd
		{
			get
			{
				return this.m_codingInd;
			}
			internal set
			{
				this.m_codingInd = value;
			}
		}

		public ushort DownlinkMapLength
		{
			get
			{
				return this.m_downlinkMapLength;
			}
			internal set
			{
				this.m_downlinkMapLength = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Timestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			this.Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.PreambleIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeBitmap6Type ieBitmap6Type = new IeBitmap6Type();
			ieBitmap6Type.Decode(frame, cursor, context);
			this.UsedSubchanBitmap = ieBitmap6Type;
			IeRepCodingIndType ieRepCodingIndType = new IeRepCodingIndType();
			ieRepCodingIndType.Decode(frame, cursor, context);
			this.RepCodingInd = ieRepCodingIndType;
			IeCodingIndType ieCodingIndType = new IeCodingIndType();
			ieCodingIndType.Decode(frame, cursor, context);
			this.CodingInd = ieCodingIndType;
			this.DownlinkMapLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		public IeFramePrefixData()
		{
		}
	}
}
