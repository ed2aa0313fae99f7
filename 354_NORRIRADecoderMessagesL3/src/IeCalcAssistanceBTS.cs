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
	public class IeCalcAssistanceBTS
	{
        public byte fineRTD { get; internal set; }
        public IeReferenceWGS84 referenceWGS84 { get; internal set; }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			fineRTD = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			{	
				var newField = new IeReferenceWGS84();
				newField.Decode(frame, cursor, context);
				referenceWGS84 = newField;
			}
		}
		#endregion
	}
	
	
}
