/*
 * Decodes two consecutive bytes, mode followed by codec, from the shared cursor, with no length
 * prefix or range check.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// Description of IeTvpSpeechCodecCtrl
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpSpeechCodecCtrl
	{
		byte m_mode;
		byte m_codec;
		public byte mode
		{
			get {return m_mode;}
			internal set
			{
				m_mode = value;
			}
		}
		
		public byte codec
		{
			get {return m_codec;}
			internal set
			{
				m_codec = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Each read takes the next byte, so bytes 0x01 0x05 at the cursor yield mode 1 and
			// codec 5.
			mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			codec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
