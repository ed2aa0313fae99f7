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
	public class IeMsrAssistBTS_R98_ExpOTD
	{
        public UInt16 expectedOTD { get; internal set; }
        public byte expOTDUncertainty { get; internal set; }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			expectedOTD = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			expOTDUncertainty = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
		#endregion
	}
	
	
}
