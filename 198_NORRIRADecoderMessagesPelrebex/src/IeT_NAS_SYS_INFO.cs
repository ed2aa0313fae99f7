/*
 * Decodes a NAS system information element: a core network domain, a length value and a nested
 * data array, read in that order through one shared cursor. The array decodes itself after the two
 * header fields.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeT_NAS_SYS_INFO
	{
		private T_CN_DOMAIN_ID m_domain;
		private uint m_len;
		private IeT_NAS_SYS_INFO_ARR m_data;
		public T_CN_DOMAIN_ID domain
		{
			get
			{
				return m_domain;
			}
			internal set
			{
				m_domain = value;
			}
		}
		public uint len
		{
			get
			{
				return m_len;
			}
			internal set
			{
				m_len = value;
			}
		}
		public IeT_NAS_SYS_INFO_ARR data
		{
			get
			{
				return m_data;
			}
			internal set
			{
				m_data = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The domain is read as 32 little-endian bits, widened through ulong and long, then
			// cast to T_CN_DOMAIN_ID; a value with no named member still casts without error.
			long domainValue = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			domain = (T_CN_DOMAIN_ID)domainValue;
			// The length is read as 32 big-endian bits, the opposite byte order from the domain
			// just before it.
			len = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			IeT_NAS_SYS_INFO_ARR array = new IeT_NAS_SYS_INFO_ARR();
			// Only the frame, cursor and context are passed to the array's Decode; len is stored
			// but is not handed to it.
			array.Decode(frame, cursor, context);
			data = array;
		}
	}
}
