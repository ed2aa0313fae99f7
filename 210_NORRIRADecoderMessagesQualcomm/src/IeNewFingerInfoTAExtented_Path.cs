using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Auto generated from EMPSL message definition IeNewFingerInfoTAExtented
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNewFingerInfoTAExtented_Path
	{
		private int localPathEnr;

		private uint localPnPosPath;

		private ushort localPrimScPath_Idx;

		private byte localReserved;

		private byte localSecScCode_Idx;

		private byte localFingChanCode_Idx;

		private byte localFing_Idx;

		public int PathEnr
		{
			get
			{
				return localPathEnr;
			}
			internal set
			{
				localPathEnr = value;
			}
		}

		public uint PnPosPath
		{
			get
			{
				return localPnPosPath;
			}
			internal set
			{
				localPnPosPath = value;
			}
		}

		public ushort PrimScPath_Idx
		{
			get
			{
				return localPrimScPath_Idx;
			}
			internal set
			{
				localPrimScPath_Idx = value;
			}
		}

		public byte Reserved
		{
			get
			{
				return localReserved;
			}
			internal set
			{
				localReserved = value;
			}
		}

		public byte SecScCode_Idx
		{
			get
			{
				return localSecScCode_Idx;
			}
			internal set
			{
				localSecScCode_Idx = value;
			}
		}

		public byte FingChanCode_Idx
		{
			get
			{
				return localFingChanCode_Idx;
			}
			internal set
			{
				localFingChanCode_Idx = value;
			}
		}

		public byte Fing_Idx
		{
			get
			{
				return localFing_Idx;
			}
			internal set
			{
				localFing_Idx = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint numRake, uint maxNumRake)
		{
			PathEnr = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			PathEnr = DecibelConverter.ConvertSearchEnergyToDecibelx100(PathEnr, maxNumRake, numRake);
			PnPosPath = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			PrimScPath_Idx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (PrimScPath_Idx < 0 || PrimScPath_Idx > 511)
			{
				context.AddRangeFaultWarning("PrimScPath_Idx", PrimScPath_Idx, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			Reserved = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SecScCode_Idx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (SecScCode_Idx < 0 || SecScCode_Idx > 15)
			{
				context.AddRangeFaultWarning("SecScCode_Idx", SecScCode_Idx, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			FingChanCode_Idx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (FingChanCode_Idx < 0 || FingChanCode_Idx > 255)
			{
				context.AddRangeFaultWarning("FingChanCode_Idx", FingChanCode_Idx, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			Fing_Idx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}

}
