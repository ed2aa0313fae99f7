#pragma warning disable 1591
using System;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.OnDevicePolqa
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMOSLQO
    {
        public ushort MOSLQO
        {
            get
            {
                return this.m_moslqo;
            }
            internal set
            {
                this.m_moslqo = value;
            }
        }
        private ushort m_moslqo;
        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // UserGuideName: MOSLQO
            this.MOSLQO = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
#pragma warning restore 1591
