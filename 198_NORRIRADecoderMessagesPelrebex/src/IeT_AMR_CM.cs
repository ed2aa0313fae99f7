/*
 * Holds one codec mode byte, which Decode reads from the frame data at the shared cursor's
 * position.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_AMR_CM
	{
		private byte m_codecMode;
		public byte codecMode
		{
			get
			{
				return m_codecMode;
			}
			internal set
			{
				m_codecMode = value;
			}
		}
		/// <summary>
		/// The value is read in big-endian order from frame.Data; the context argument is not used.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			codecMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
