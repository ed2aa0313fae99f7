using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: This information element indicates the time difference between UTRAN and observed GSM cell. Actual value = IE value -4096 [chips]
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeObservedTimeDifferenceToGSM
	{
		public ushort ObservedTimeDifferenceToGSM
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.ObservedTimeDifferenceToGSM = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
		}
	}
}
