using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSysInfoType13_1 
    
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeANSI_41_RAND_Information ansi_41_RAND_Information { get; internal set; }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagnonCriticalExtensions
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {        
             
            }
        }

        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            {
                var ie = new IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = ie;
            }


            {
                var ie = new IeANSI_41_RAND_Information();
                ie.Decode(frame, cursor, context);
                this.ansi_41_RAND_Information = ie;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ie = new TagnonCriticalExtensions();
                ie.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtensions = ie;
            }

        }

        
    }
}
