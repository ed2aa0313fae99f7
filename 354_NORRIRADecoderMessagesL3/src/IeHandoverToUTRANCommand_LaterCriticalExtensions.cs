namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeHandoverToUTRANCommand_LaterCriticalExtensions
    {
        
        public byte _choice_2 { get; internal set; }
        
        public Tagr10 Optionalr10 { get; internal set; }
        
        public TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (this._choice_2)
            {
                case 0:
                    Tagr10 xOptionalr10 = new Tagr10();
                    xOptionalr10.Decode(frame, cursor, context);
                    this.Optionalr10 = xOptionalr10;
                    break;
                case 1:
                    TagcriticalExtensions xOptionalcriticalExtensions = new TagcriticalExtensions();
                    xOptionalcriticalExtensions.Decode(frame, cursor, context);
                    this.OptionalcriticalExtensions = xOptionalcriticalExtensions;
                    break;
                default:
                    break;
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagr10
        {
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 { get; internal set; }
            
            public IeHandoverToUTRANCommand_r10_IEs handoverToUTRANCommand_r10 { get; internal set; }
            
            public Tagv9c0NonCriticalExtensions Optionalv9c0NonCriticalExtensions { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap xBitmapOfOptionalFlagsr10 = new IeAsn1OptionalBitmap();
                xBitmapOfOptionalFlagsr10.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsr10 = xBitmapOfOptionalFlagsr10;
                IeHandoverToUTRANCommand_r10_IEs xhandoverToUTRANCommand_r10 = new IeHandoverToUTRANCommand_r10_IEs();
                xhandoverToUTRANCommand_r10.Decode(frame, cursor, context);
                this.handoverToUTRANCommand_r10 = xhandoverToUTRANCommand_r10;
                if (this.BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0))
                {
                    Tagv9c0NonCriticalExtensions xOptionalv9c0NonCriticalExtensions = new Tagv9c0NonCriticalExtensions();
                    xOptionalv9c0NonCriticalExtensions.Decode(frame, cursor, context);
                    this.Optionalv9c0NonCriticalExtensions = xOptionalv9c0NonCriticalExtensions;
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagv9c0NonCriticalExtensions
            {
                
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions { get; internal set; }
                
                public IeHandoverToUTRANCommand_v9c0ext_IEs handoverToUTRANCommand_v9c0ext { get; internal set; }
                
                public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap xBitmapOfOptionalFlagsv9c0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    xBitmapOfOptionalFlagsv9c0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsv9c0NonCriticalExtensions = xBitmapOfOptionalFlagsv9c0NonCriticalExtensions;
                    IeHandoverToUTRANCommand_v9c0ext_IEs xhandoverToUTRANCommand_v9c0ext = new IeHandoverToUTRANCommand_v9c0ext_IEs();
                    xhandoverToUTRANCommand_v9c0ext.Decode(frame, cursor, context);
                    this.handoverToUTRANCommand_v9c0ext = xhandoverToUTRANCommand_v9c0ext;
                    if (this.BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        TagnonCriticalExtensions xOptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                        xOptionalnonCriticalExtensions.Decode(frame, cursor, context);
                        this.OptionalnonCriticalExtensions = xOptionalnonCriticalExtensions;
                    }
                }
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class TagnonCriticalExtensions
                {
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagcriticalExtensions
        {
            
            public byte _choice_4 { get; internal set; }
            
            public Tagr11 Optionalr11 { get; internal set; }
            
            public TagcriticalExtensions_1 OptionalcriticalExtensions_1 { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (this._choice_4)
                {
                    case 0:
                        Tagr11 xOptionalr11 = new Tagr11();
                        xOptionalr11.Decode(frame, cursor, context);
                        this.Optionalr11 = xOptionalr11;
                        break;
                    case 1:
                        TagcriticalExtensions_1 xOptionalcriticalExtensions_1 = new TagcriticalExtensions_1();
                        xOptionalcriticalExtensions_1.Decode(frame, cursor, context);
                        this.OptionalcriticalExtensions_1 = xOptionalcriticalExtensions_1;
                        break;
                    default:
                        break;
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagr11
            {
                
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; }
                
                public IeHandoverToUTRANCommand_r11_IEs handoverToUTRANCommand_r11 { get; internal set; }
                
                public IeAsn1PerDynamicBitString OptionalhandoverToUTRANCommand_r11_add_ext { get; internal set; }
                
                public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap xBitmapOfOptionalFlagsr11 = new IeAsn1OptionalBitmap();
                    xBitmapOfOptionalFlagsr11.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagsr11 = xBitmapOfOptionalFlagsr11;
                    IeHandoverToUTRANCommand_r11_IEs xhandoverToUTRANCommand_r11 = new IeHandoverToUTRANCommand_r11_IEs();
                    xhandoverToUTRANCommand_r11.Decode(frame, cursor, context);
                    this.handoverToUTRANCommand_r11 = xhandoverToUTRANCommand_r11;
                    if (this.BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))
                    {
                        IeAsn1PerDynamicBitString xOptionalhandoverToUTRANCommand_r11_add_ext = new IeAsn1PerDynamicBitString();
                        xOptionalhandoverToUTRANCommand_r11_add_ext.Decode(frame, cursor, context);
                        this.OptionalhandoverToUTRANCommand_r11_add_ext = xOptionalhandoverToUTRANCommand_r11_add_ext;
                    }
                    if (this.BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))
                    {
                        TagnonCriticalExtensions_1 xOptionalnonCriticalExtensions_1 = new TagnonCriticalExtensions_1();
                        xOptionalnonCriticalExtensions_1.Decode(frame, cursor, context);
                        this.OptionalnonCriticalExtensions_1 = xOptionalnonCriticalExtensions_1;
                    }
                }
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class TagnonCriticalExtensions_1
                {
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagcriticalExtensions_1
            {
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
    }
}
