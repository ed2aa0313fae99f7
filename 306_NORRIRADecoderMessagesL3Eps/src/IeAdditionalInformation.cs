using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Information Element: Additional information
    public class IeAdditionalInformation
    {
        private byte length;
        private IeHexDump additionalInformationValue;

        public byte Length
        {
            get { return length; }
            internal set { length = value; }
        }

        public IeHexDump AdditionalInformationValue
        {
            get { return additionalInformationValue; }
            internal set { additionalInformationValue = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);

            try
            {
                IeHexDump ieHexDump = new IeHexDump();
                ieHexDump.Decode(frame, cursor, context);

                AdditionalInformationValue = ieHexDump;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

    }
}
