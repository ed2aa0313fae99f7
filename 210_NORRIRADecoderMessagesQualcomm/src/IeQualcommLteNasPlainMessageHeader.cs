using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeQualcommLteNasPlainMessageHeader
    {
        public Byte Version
        {
            get;
            internal set;
        }
        public TagVersion1 OptionalVersion1
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Version = DataBitConverter.ToByteBigEndian( frame.Data, cursor ); 
            if (Version >= 1 && Version <= 1)
            {
                TagVersion1 OptionalVersion1Local = new TagVersion1(); OptionalVersion1Local.Decode(frame, cursor, context); OptionalVersion1 = OptionalVersion1Local;
            }
            else
            {
                context.AddRangeFaultWarning("Version", Version, "version should be 1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagVersion1
        {
            public Byte StdReleaseVersion
            {
                get;
                internal set;
            }
            public Byte StdVersionMajor
            {
                get;
                internal set;
            }
            public Byte StdVersionMinor
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                StdReleaseVersion = DataBitConverter.ToByteBigEndian( frame.Data, cursor ); 
                StdVersionMajor = DataBitConverter.ToByteBigEndian( frame.Data, cursor ); 
                StdVersionMinor = DataBitConverter.ToByteBigEndian( frame.Data, cursor ); 
            }
        }

    }
}
