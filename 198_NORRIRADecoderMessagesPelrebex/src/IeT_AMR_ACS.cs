/*
 * Holds one active code set byte, which Decode reads from the frame data at the shared cursor's
 * position.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_AMR_ACS
	{
		private byte m_activeCodeSet;
		public byte activeCodeSet
		{
			get
			{
				return m_activeCodeSet;
			}
			internal set
			{
				m_activeCodeSet = value;
			}
		}
		/// <summary>
		/// The value is read in big-endian order from frame.Data; the context argument is not used.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			activeCodeSet = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
