using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// ProtocolRpt_LogBank
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeTupProtocolReport_LogBank
	{
        private byte m_bankIndex;
        private System.UInt16 m_bitmask;

        public byte bankIndex {get{ return m_bankIndex; } internal set { m_bankIndex = value; } }
        public System.UInt16 bitmask {get{ return m_bitmask; } internal set { m_bitmask = value; } }

        #region IE Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            bankIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            bitmask = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
        #endregion
	}
}
