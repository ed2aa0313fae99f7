#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_r3_add_ext_IEs
    {
        public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeInterRATHandoverInfo_v690ext1_IEs interRATHandoverInfo_v690ext1 { get; internal set; }

        public Tagv7e0NonCriticalExtensions Optionalv7e0NonCriticalExtensions { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #pragma warning disable 219
            var subframe0 = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            subframe0.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = subframe0;
            var subframe1 = new IeInterRATHandoverInfo_v690ext1_IEs();
            subframe1.Decode(frame, cursor, context);
            interRATHandoverInfo_v690ext1 = subframe1;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var subframe2 = new Tagv7e0NonCriticalExtensions();
                subframe2.Decode(frame, cursor, context);
                Optionalv7e0NonCriticalExtensions = subframe2;
            }
            #pragma warning restore 219
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv7e0NonCriticalExtensions
        {
            public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7e0NonCriticalExtensions { get; internal set; }
            
            public IeInterRATHandoverInfo_v7e0ext_IEs interRATHandoverInfo_v7e0ext { get; internal set; }

            public Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #pragma warning disable 219
                var subframe0 = new Messages.SharedUtility.IeAsn1OptionalBitmap();
                subframe0.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv7e0NonCriticalExtensions = subframe0;
                var subframe1 = new IeInterRATHandoverInfo_v7e0ext_IEs();
                subframe1.Decode(frame, cursor, context);
                interRATHandoverInfo_v7e0ext = subframe1;
                if (BitmapOfOptionalFlagsv7e0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    var subframe2 = new Tagv7f0NonCriticalExtensions();
                    subframe2.Decode(frame, cursor, context);
                    Optionalv7f0NonCriticalExtensions = subframe2;
                }
                #pragma warning restore 219
            }
            
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv7f0NonCriticalExtensions
            {
                public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; }
                
                public IeInterRATHandoverInfo_v7f0ext_IEs interRATHandoverInfo_v7f0ext { get; internal set; }

                public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    #pragma warning disable 219
                    var subframe0 = new Messages.SharedUtility.IeAsn1OptionalBitmap();
                    subframe0.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv7f0NonCriticalExtensions = subframe0;
                    var subframe1 = new IeInterRATHandoverInfo_v7f0ext_IEs();
                    subframe1.Decode(frame, cursor, context);
                    interRATHandoverInfo_v7f0ext = subframe1;
                    if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        var subframe2 = new Tagva40NonCriticalExtensions();
                        subframe2.Decode(frame, cursor, context);
                        Optionalva40NonCriticalExtensions = subframe2;
                    }
                    #pragma warning restore 219
                }
                
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagva40NonCriticalExtensions
                {
                    public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
                    
                    public IeInterRATHandoverInfoBand_va40ext_IEs interRATHandoverInfo_va40ext { get; internal set; }

                    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        #pragma warning disable 219
                        var subframe0 = new Messages.SharedUtility.IeAsn1OptionalBitmap();
                        subframe0.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsva40NonCriticalExtensions = subframe0;
                        var subframe1 = new IeInterRATHandoverInfoBand_va40ext_IEs();
                        subframe1.Decode(frame, cursor, context);
                        interRATHandoverInfo_va40ext = subframe1;
                        if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            var subframe2 = new TagnonCriticalExtensions();
                            subframe2.Decode(frame, cursor, context);
                            OptionalnonCriticalExtensions = subframe2;
                        }
                        #pragma warning restore 219
                    }
                    
                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagnonCriticalExtensions
                    {
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            #pragma warning disable 219
                            #pragma warning restore 219
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
