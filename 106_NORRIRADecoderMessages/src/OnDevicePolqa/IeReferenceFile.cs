#pragma warning disable 1591
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.OnDevicePolqa
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeReferenceFile
    {
        public byte ReferenceFileLength
        {
            get
            {
                return this.m_referenceLength;
            }
            internal set
            {
                this.m_referenceLength = value;
            }
        }
        private byte m_referenceLength;
        public IeAsciiString_8bit FileName
        {
            get
            {
                return this.m_fileName;
            }
            internal set
            {
                this.m_fileName = value;
            }
        }
        private IeAsciiString_8bit m_fileName;
        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // UserGuideName: ReferenceFileLength
            this.ReferenceFileLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // UserGuideName: FileName
            IeAsciiString_8bit ie3 = new IeAsciiString_8bit();
            ie3.Decode(frame, cursor, context, ReferenceFileLength);
            FileName = ie3;
        }
    }
}
#pragma warning restore 1591
