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
    public class IeCellUpdate_r3_add_ext_IEs 
    
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeCellUpdate_v7e0ext_IEs cellUpdate_v7e0ext { get; internal set; }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagv7g0NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }

            public IeCellUpdate_v7g0ext_IEs cellUpdate_v7g0ext { get; internal set; }
        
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
                    this.BitmapOfOptionalFlagsv7g0NonCriticalExtensions = ie;
                }


                {
                    var ie = new IeCellUpdate_v7g0ext_IEs();
                    ie.Decode(frame, cursor, context);
                    this.cellUpdate_v7g0ext = ie;
                }

                if (this.BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    var ie = new TagnonCriticalExtensions();
                    ie.Decode(frame, cursor, context);
                    this.OptionalnonCriticalExtensions = ie;
                }

            }

        }

        public Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            {
                var ie = new IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = ie;
            }


            {
                var ie = new IeCellUpdate_v7e0ext_IEs();
                ie.Decode(frame, cursor, context);
                this.cellUpdate_v7e0ext = ie;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ie = new Tagv7g0NonCriticalExtensions();
                ie.Decode(frame, cursor, context);
                this.Optionalv7g0NonCriticalExtensions = ie;
            }

        }

        
    }
}
