using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePersistenceLevel {
		public byte Level_Prio1 { get; internal set; }
		
		public byte Level_Prio2 { get; internal set; }
		
		public byte Level_Prio3 { get; internal set; }
		
		public byte Level_Prio4 { get; internal set; }
		
		#region Decode
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Level_Prio1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			Level_Prio2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			Level_Prio3 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			Level_Prio4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
		
		#endregion
	}
}
