using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGSMTime
	{
        public UInt16 bcchCarrier { get; internal set; }
        public byte bsic { get; internal set; }
        public uint frameNumber { get; internal set; }
        public byte timeSlot { get; internal set; }
        public byte bitNumber { get; internal set; }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			bcchCarrier = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			bsic = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			frameNumber = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 21);
			timeSlot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			bitNumber = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
	
	
}
