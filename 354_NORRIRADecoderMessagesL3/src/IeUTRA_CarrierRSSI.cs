using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class defining IeUTRA_CarrierRSSI type.
	/// 
	/// This class will be used to decode IeUTRA_CarrierRSSI in 25.331. Decoded
	/// data is stored in properties of this class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeUTRA_CarrierRSSI
	{

        /// <summary>
        ///integer 
        /// </summary>
		public byte UTRA_CarrierRSSI { get; internal set; }

        /// <summary>
        /// Used to decode abstract data from frame using NORRIRA asn.1 library.
        /// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			UTRA_CarrierRSSI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
		}
	}
}
