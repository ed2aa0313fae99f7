/*
 * Decodes a 3G list identification element made of four single-byte values, read in sequence from
 * frame data through one shared cursor. Each value is read in big-endian order, and the context
 * argument is not used.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_RR_3G_LIST_ID
	{
		private byte m_pccchPresent;
		private byte m_u3gBaInd;
		private byte m_psi3ChangeMark;
		private byte m_pmoInd;
		public byte pccchPresent
		{
			get
			{
				return m_pccchPresent;
			}
			internal set
			{
				m_pccchPresent = value;
			}
		}
		public byte u3gBaInd
		{
			get
			{
				return m_u3gBaInd;
			}
			internal set
			{
				m_u3gBaInd = value;
			}
		}
		public byte psi3ChangeMark
		{
			get
			{
				return m_psi3ChangeMark;
			}
			internal set
			{
				m_psi3ChangeMark = value;
			}
		}
		public byte pmoInd
		{
			get
			{
				return m_pmoInd;
			}
			internal set
			{
				m_pmoInd = value;
			}
		}
		/// <summary>
		/// The four reads must stay in this order, PCCCH present, 3G BA indicator, PSI3 change
		/// mark, then PMO indicator, because each one starts where the previous read left the
		/// cursor.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			pccchPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			u3gBaInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			psi3ChangeMark = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			pmoInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
