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
	public class IeGPSTOWAssistElement
	{
        public byte satelliteID { get; internal set; }
        public UInt16 tlmWord { get; internal set; }
        public byte antiSpoof { get; internal set; }
        public byte alert { get; internal set; }
        public byte tlmRsvdBits { get; internal set; }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			satelliteID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			tlmWord = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
			antiSpoof = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			alert = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			tlmRsvdBits = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}
		#endregion
	}
	
	
}
