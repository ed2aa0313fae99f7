using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeServiceOptionNumber
    {
        private ushort m_serviceOptionNumber;

        public ushort ServiceOptionNumber
        {
            get => m_serviceOptionNumber; internal set => m_serviceOptionNumber = value;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ServiceOptionNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
