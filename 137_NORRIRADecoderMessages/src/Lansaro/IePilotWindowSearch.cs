using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Common.LANSARO;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePilotWindowSearch
    {
        private IeAsn1DerLength m_Length;
        private PilotWindowSearchValue m_Value;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_Length;
            }
            internal set
            {
                m_Length = value;
            }
        }

        public PilotWindowSearchValue Value
        {
            get
            {
                return m_Value;
            }
            internal set
            {
                m_Value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int temp;
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            temp = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            Value = (PilotWindowSearchValue)(temp);
        }
    }
}
