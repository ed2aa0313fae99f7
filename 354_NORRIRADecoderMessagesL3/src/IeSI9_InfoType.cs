using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents SI9_InfoType.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable()]
    public class IeSI9_InfoType
    {
        public TagI4 OptionalI4 { get; internal set; }

        public TagI5_6 OptionalI5_6 { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable()]
        public class TagI4
        {
            public byte info4 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                info4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable()]
        public class TagI5_6
        {
            public TagI5 OptionalI5 { get; internal set; }

            public TagI6 OptionalI6 { get; internal set; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable()]
            public class TagI5
            {
                public byte info5 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    info5 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable()]
            public class TagI6
            {
                public byte info6 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    info6 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                {
                    var obj0 = new TagI5();
                    obj0.Decode(frame, cursor, context);
                    OptionalI5 = obj0;
                    return;
                }

                var obj1 = new TagI6();
                obj1.Decode(frame, cursor, context);
                OptionalI6 = obj1;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                var optional0 = new TagI4();
                optional0.Decode(frame, cursor, context);
                OptionalI4 = optional0;
                return;
            }

            var optional1 = new TagI5_6();
            optional1.Decode(frame, cursor, context);
            OptionalI5_6 = optional1;
        }
    }
}
