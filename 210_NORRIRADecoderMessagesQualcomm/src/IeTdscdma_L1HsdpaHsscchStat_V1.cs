namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	[Serializable()]
	[GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeTdscdma_L1HsdpaHsscchStat_V1
	{
		private byte cellId;
		private ushort startSysFrameNo;
		private ushort numSubFrames;
		private ushort numScchValid;

		public byte CellId
		{
			get
			{
				return cellId;
			}
			internal set
			{
				cellId = value;
			}
		}

		public ushort StartSysFrameNo
		{
			get
			{
				return startSysFrameNo;
			}
			internal set
			{
				startSysFrameNo = value;
			}
		}

		public ushort NumSubFrames
		{
			get
			{
				return numSubFrames;
			}
			internal set
			{
				numSubFrames = value;
			}
		}

		public ushort NumScchValid
		{
			get
			{
				return numScchValid;
			}
			internal set
			{
				numScchValid = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			UInt32 cellOctets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
			byte[] cellBytes = new byte[3];
			Cursor cellCursor = new ReverseCursor(24, true);
			cellBytes[0]=(byte)((cellOctets >> 16) & 0xff);
			cellBytes[1]=(byte)((cellOctets >> 8) & 0xff);
			cellBytes[2]=(byte)(cellOctets & 0xff);
			CellId = (byte)(DataBitConverter.ToByteBigEndian(cellBytes, cellCursor));
			if (CellId > 127)
			{
				context.AddRangeFaultWarning("CellID", (object)CellId, "(<= 127)", cursor.BitPosition - 8, (cursor.BitPosition - 1));
			}
			StartSysFrameNo = (ushort)(DataBitConverter.ToUInt32BigEndian(cellBytes, cellCursor, 12));
			if (StartSysFrameNo > 4096)
			{
				context.AddRangeFaultWarning("StartSysFrameNo", (object)StartSysFrameNo, "(<= 4096)", cursor.BitPosition - 12, (cursor.BitPosition - 1));
			}
			cellCursor.Move(4);
			NumSubFrames = (ushort)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			NumScchValid = (ushort)(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
		}

		public IeTdscdma_L1HsdpaHsscchStat_V1()
		{
		}
	}
}
