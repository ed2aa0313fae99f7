using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeRejectStruct
    {
        public IeTlli Optionaltlli
        {
            get;
            internal set;
        }

        public IePacketRequestReference OptionalpacketRequestReference
        {
            get;
            internal set;
        }

        public IeGlobalTFI OptionalglobalTFI
        {
            get;
            internal set;
        }

        public TagWAIT OptionalWAIT
        {
            get;
            internal set;
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagWAIT
        {
            public byte WAIT_INDICATION
            {
                get;
                internal set;
            }

            public byte WAIT_INDICATION_SIZE
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                WAIT_INDICATION = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                WAIT_INDICATION_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeTlli element = new IeTlli();
                element.Decode(frame, cursor, context);
                this.Optionaltlli = element;
            }
            else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IePacketRequestReference element = new IePacketRequestReference();
                element.Decode(frame, cursor, context);
                this.OptionalpacketRequestReference = element;
            }
            else
            {
                IeGlobalTFI element = new IeGlobalTFI();
                element.Decode(frame, cursor, context);
                this.OptionalglobalTFI = element;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagWAIT element = new TagWAIT();
                element.Decode(frame, cursor, context);
                this.OptionalWAIT = element;
            }
        }
    }
}
