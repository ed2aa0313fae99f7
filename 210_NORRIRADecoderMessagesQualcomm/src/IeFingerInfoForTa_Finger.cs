using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFingerInfoForTa_Finger
	{
		private byte fingId;
		private byte lockStatus;
		private byte fingTpc;
		private uint fingPos;
		private byte pathIdx;
		private byte fingChipDiv;
		private ushort chipEnr;
		private ushort chipEnrDiv;
		private ushort totChipEnr;
		private ushort fingRot;
		private ushort primScCodeIdx;
		private byte chipChanCode;
		public byte FingId
		{
			get
			{
				return this.fingId;
			}
			internal set
			{
				this.fingId = value;
			}
		}

		public byte LockStatus
		{
			get
			{
				return this.lockStatus;
			}
			internal set
			{
				this.lockStatus = value;
			}
		}

		public byte Fing_Tpc
		{
			get
			{
				return this.fingTpc;
			}
			internal set
			{
				this.fingTpc = value;
			}
		}

		public uint FingPos
		{
			get
			{
				return this.fingPos;
			}
			internal set
			{
				this.fingPos = value;
			}
		}

		public byte Path_idx
		{
			get
			{
				return this.pathIdx;
			}
			internal set
			{
				this.pathIdx = value;
			}
		}

		public byte FingChip_Div
		{
			get
			{
				return this.fingChipDiv;
			}
			internal set
			{
				this.fingChipDiv = value;
			}
		}

		public ushort ChipEnr
		{
			get
			{
				return this.chipEnr;
			}
			internal set
			{
				this.chipEnr = value;
			}
		}

		public ushort ChipEnr_Div
		{
			get
			{
				return this.chipEnrDiv;
			}
			internal set
			{
				this.chipEnrDiv = value;
			}
		}

		public ushort Tot_ChipEnr
		{
			get
			{
				return this.totChipEnr;
			}
			internal set
			{
				this.totChipEnr = value;
			}
		}

		public ushort Fing_Rot
		{
			get
			{
				return this.fingRot;
			}
			internal set
			{
				this.fingRot = value;
			}
		}

		public ushort PrimScCode_Idx
		{
			get
			{
				return this.primScCodeIdx;
			}
			internal set
			{
				this.primScCodeIdx = value;
			}
		}

		public byte ChipChanCode
		{
			get
			{
				return this.chipChanCode;
			}
			internal set
			{
				this.chipChanCode = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			FingId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (FingId > 7)
			{
				context.AddRangeFaultWarning("Invalid value for FingId: {0}", FingId, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			LockStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (LockStatus > 15)
			{
				context.AddRangeFaultWarning("Invalid value for LockStatus: {0}", LockStatus, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			Fing_Tpc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FingPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			Path_idx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FingChip_Div = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (FingChip_Div > 1)
			{
				context.AddRangeFaultWarning("Invalid value for FingChip_Div: {0}", FingChip_Div, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			ChipEnr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ChipEnr_Div = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Tot_ChipEnr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Fing_Rot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PrimScCode_Idx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (PrimScCode_Idx > 511)
			{
				context.AddRangeFaultWarning("Invalid value for PrimScCode_Idx: {0}", PrimScCode_Idx, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			ChipChanCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeFingerInfoForTa_Finger()
		{
		}
	}
}
