/*
 * Decodes three consecutive bytes in fixed order from the shared cursor: mode, then the access
 * class 0–7 byte, then the access class 8–15 byte.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// Description of IeTvpAccessClassCtrl
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpAccessClassCtrl
	{
		byte m_mode;
		byte m_accessClass0_7;
		byte m_accessClass8_15;
		public byte mode
		{
			get {return m_mode;}
			internal set
			{
				m_mode = value;
			}
		}
		
		public byte accessClass0_7
		{
			get {return m_accessClass0_7;}
			internal set
			{
				m_accessClass0_7 = value;
			}
		}
		
		public byte accessClass8_15
		{
			get {return m_accessClass8_15;}
			internal set{m_accessClass8_15 = value;}
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// These reads follow the order of the bytes in the frame. Swapping two lines would
			// swap the fields' values, since each read takes the next byte.
			mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			accessClass0_7 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			accessClass8_15 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
