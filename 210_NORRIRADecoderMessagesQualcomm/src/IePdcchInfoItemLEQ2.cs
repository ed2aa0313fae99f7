using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePdcchInfoItemLEQ2
	{
#region Properties

		private CrcResultBit gip;
		public CrcResultBit CrcStatus
		{
			get
			{
			 return gip;
			}
			internal set
			{
			 gip = value;
			}
		}

		private TpcDciRntiType giq;
		public TpcDciRntiType RntiType
		{
			get
			{
			 return giq;
			}
			internal set
			{
			 giq = value;
			}
		}

		private byte gir;
		public byte PdcchPayloadSize
		{
			get
			{
			 return gir;
			}
			internal set
			{
			 gir = value;
			}
		}

		private AggregationLevel gis;
		public AggregationLevel AggregationLevel
		{
			get
			{
			 return gis;
			}
			internal set
			{
			 gis = value;
			}
		}

#endregion
#region Methods

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] data = new byte[2];
			data[0] = (byte)((num >> 8) & 255);
			data[1] = (byte)((num & 255));
			ReverseCursor reverseCursor = new ReverseCursor(16, true);
			CrcStatus = (CrcResultBit)DataBitConverter.ToUInt32BigEndian(data, reverseCursor, 1);
			RntiType = (TpcDciRntiType)DataBitConverter.ToUInt32BigEndian(data, reverseCursor, 4);
			PdcchPayloadSize = (byte)DataBitConverter.ToUInt32BigEndian(data, reverseCursor, 7);
			AggregationLevel = (AggregationLevel)DataBitConverter.ToUInt32BigEndian(data, reverseCursor, 2);
			reverseCursor.Move(2);
		}

#endregion
	}

}
