using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeReferenceFrequencyStruct {
		public byte RFL_NUMBER { get; internal set; }
		
		public byte LengthOfRflContents { get; internal set; }
		
		public IeFrequencyList_ValuePart frequencyList { get; internal set; }
		
		#region Decode
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			RFL_NUMBER = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			LengthOfRflContents = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			IeFrequencyList_ValuePart frequencyList = new IeFrequencyList_ValuePart();
			frequencyList.Decode(frame, cursor, context, (byte) (LengthOfRflContents + 3));
			this.frequencyList = frequencyList;
		}
		
		#endregion
	}
}
