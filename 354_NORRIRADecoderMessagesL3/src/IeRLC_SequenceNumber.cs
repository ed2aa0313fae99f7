using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRLC_SequenceNumber
	{
		/// <summary>
        /// Gets  RLC_SequenceNumber 
		/// </summary>
        public ushort RLC_SequenceNumber { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{


				RLC_SequenceNumber = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
		}
	}
}
