using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCqiSubFrameEdition2
	{
		private ushort numAck;
		private ushort numNack;
		private ushort numDtx;
		public ushort NumACK
		{
			get
			{
				return this.numAck;
			}
			internal set
			{
				this.numAck = value;
			}
		}

		public ushort NumNACK
		{
			get
			{
				return this.numNack;
			}
			internal set
			{
				this.numNack = value;
			}
		}

		public ushort NumDTX
		{
			get
			{
				return this.numDtx;
			}
			internal set
			{
				this.numDtx = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NumACK = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (NumACK > 1024)
			{
				context.AddRangeFaultWarning("Invalid value for NumACK: {0}", NumACK, " Valid [0,1024]", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			NumNACK = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (NumNACK > 1024)
			{
				context.AddRangeFaultWarning("Invalid value for NumNACK: {0}", NumNACK, " Valid [0,1024]", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			NumDTX = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (NumDTX > 1024)
			{
				context.AddRangeFaultWarning("Invalid value for NumDTX: {0}", NumDTX, " Valid [0,1024]", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
		}

		public IeCqiSubFrameEdition2()
		{
		}
	}
}
