/*
 * Holds one frame erasure value, which Decode reads from the frame data at the shared cursor's
 * position.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_FER
	{
		private byte m_fer;
		public byte fer
		{
			get
			{
				return m_fer;
			}
			internal set
			{
				m_fer = value;
			}
		}
		/// <summary>
		/// The byte is read in big-endian order from frame.Data; the context argument is not used.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			fer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
