using NORRIRA.Decoder.Messages.Sip;
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeader
    {
        public IeSkipOneByte OptionalSkipOneByte
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var fault = false;
            while (!fault)
            {
                if ( OptionalSkipOneByte == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0) )
                {
                    IeSkipOneByte OptionalSkipOneByteLocal = new IeSkipOneByte(); OptionalSkipOneByteLocal.Decode(frame, cursor, context); OptionalSkipOneByte = OptionalSkipOneByteLocal; 
                    break;
                }
                fault = true;
            }
        }
    }

}
