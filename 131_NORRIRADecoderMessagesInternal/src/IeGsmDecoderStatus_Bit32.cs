/*
 * Decodes a length-prefixed, big-endian unsigned 32-bit value. A length byte is read, then the
 * value is read while the cursor is bounded to length times eight bits, and the bound is popped in
 * finally.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// Description of IeGsmDecoderStatus_Bit32
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGsmDecoderStatus_Bit32
	{
		byte m_length;
		uint m_value;
				
		public byte length
		{
			get {return m_length;}
			internal set{m_length = value;}
		}
		
		public uint value
		{
			get {return m_value;}
			internal set{m_value = value;}
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			length = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
			cursor.PushBitLimit(((length) * 8));
			try { 
				// Asks for 32 bits explicitly. With a length byte of 4, the pushed limit is also
				// 32 bits.
				value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			}
			finally { 
				cursor.PopBitLimit();
			}
		}
	}
}
