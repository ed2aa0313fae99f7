using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommLteQrxlevmin6Bit
	{
		private byte m_RawQrxlevmin;
		
	/// <summary>
    /// Returns the Qrxlevmin.
    /// </summary>
		public byte RawQrxlevmin
		{
			get
			{
				return m_RawQrxlevmin;
			}
			internal set
			{
				m_RawQrxlevmin = value;
			}
		}
		
	/// <summary>
    /// Decodes the IE from the frame at the beginning of the supplied cursor.
    /// </summary>
    /// <param name="frame">The frame being decoded.</param>
    /// <param name="cursor">on input, specifies the bit position within the frame where this IE begins. On output, reflects the position immediately following the IE.</param>
    /// <param name="context">The decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			m_RawQrxlevmin = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		}
		
	/// <summary>
    /// Returns the value of this IE in dB, assuming it is valid.
    /// </summary>
		public double? OptionalValuedB
		{
			get
			{
				double val = -140 + RawQrxlevmin * 2;
				if(val>=-140 && val<=-44)
					return val;
				else
					return null;
			}
		}
	}
}
