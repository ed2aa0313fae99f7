using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: Indicates relationship between the SFN of the current cell and the SFN of the indicated cell.
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSFN_SFN_RelTimeDifference1
	{
		public ushort sfn_Offset
		{
			get;
			internal set;
		}

		public ushort sfn_sfn_Reltimedifference
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.sfn_Offset = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
			this.sfn_sfn_Reltimedifference = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
