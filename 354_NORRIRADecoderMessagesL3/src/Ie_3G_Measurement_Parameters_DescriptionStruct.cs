using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Ie_3G_Measurement_Parameters_DescriptionStruct
    {
        public Byte Qsearch_I { get; internal set; }
        public Byte Qsearch_C_Initial { get; internal set; }
        public TagFdd OptionalFdd { get; internal set; }
        public TagTdd OptionalTdd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Qsearch_I = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Qsearch_C_Initial = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x01)
            {
                var item = new TagFdd();
                item.Decode(frame, cursor, context);
                this.OptionalFdd = item;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x01)
            {
                var item = new TagTdd();
                item.Decode(frame, cursor, context);
                this.OptionalTdd = item;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagFdd
        {
            public Byte FDD_Qoffset { get; internal set; }
            public Byte FDD_REP_QUANT { get; internal set; }
            public Byte FDD_MULTIRAT_REPORTING { get; internal set; }
            public IeFDD_Qmin FDD_QMin { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FDD_Qoffset = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.FDD_REP_QUANT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.FDD_MULTIRAT_REPORTING = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                var item1 = new IeFDD_Qmin();
                item1.Decode(frame, cursor, context);
                this.FDD_QMin = item1;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagTdd
        {
            public Byte TDD_Qoffset { get; internal set; }
            public Byte TDD_MULTIRAT_REPORTING { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.TDD_Qoffset = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.TDD_MULTIRAT_REPORTING = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

    }
}
