using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// ProtocolRpt_BaScan
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeTupProtocolReport_BaScan
	{
        private byte m_State;
        private byte m_Mode;

        public byte State {get{ return m_State; } internal set { m_State = value; } }
        public byte Mode {get{ return m_Mode; } internal set { m_Mode = value; } }

        #region IE Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
	}
}
