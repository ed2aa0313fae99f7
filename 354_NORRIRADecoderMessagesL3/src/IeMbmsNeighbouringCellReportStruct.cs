using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeMbmsNeighbouringCellReportStruct
    {
        public TagBA OptionalBA
        {
            get;
            internal set;
        }

        public TagCHANGE_MARK OptionalCHANGE_MARK
        {
            get;
            internal set;
        }

        public IeNeighbouringCellReport neighbouringCellReport
        {
            get;
            internal set;
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagBA
        {
            public byte BA_USED
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BA_USED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCHANGE_MARK
        {
            public byte PSI3_CHANGE_MARK
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PSI3_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                TagBA element = new TagBA();
                element.Decode(frame, cursor, context);
                this.OptionalBA = element;
            }
            else
            {
                TagCHANGE_MARK element = new TagCHANGE_MARK();
                element.Decode(frame, cursor, context);
                this.OptionalCHANGE_MARK = element;
            }

            IeNeighbouringCellReport element1 = new IeNeighbouringCellReport();
            element1.Decode(frame, cursor, context);
            this.neighbouringCellReport = element1;
        }
    }
}
