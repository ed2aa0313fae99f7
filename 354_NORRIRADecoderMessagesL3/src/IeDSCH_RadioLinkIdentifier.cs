using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDSCH_RadioLinkIdentifier
	{
		/// <summary>
        /// Gets  DSCH_RadioLinkIdentifier 
		/// </summary>
        public ushort DSCH_RadioLinkIdentifier { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{


				DSCH_RadioLinkIdentifier = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
		}
	}
}
