using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommLteMaxPower
	{
		private byte m_RawPMax;
		
	/// <summary>
    /// Returns the P-max.
    /// </summary>
		public byte RawPMax
		{
			get
			{
				return m_RawPMax;
			}
			internal set
			{
				m_RawPMax = value;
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
			m_RawPMax = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
		}
		
	/// <summary>
    /// Returns the value of this IE in dBm's, assuming it is valid.
    /// </summary>
		public int? OptionalValuedBm
		{
			get
			{
				if(RawPMax != 64)
				{
					return RawPMax - 30;
				}
				return null;
			}
		}
	}
}
