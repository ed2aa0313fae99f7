using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeE_DCH_RL_InfoOtherCell
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IePrimaryCPICH_Info primaryCPICH_Info { get;  internal set; }
        public Tage_HICH_Info Optionale_HICH_Info { get;  internal set; }
        public Tage_RGCH_Info Optionale_RGCH_Info { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
             BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IePrimaryCPICH_Info primaryCPICH_Info = new IePrimaryCPICH_Info();
            primaryCPICH_Info.Decode(frame, cursor, context);
            this.primaryCPICH_Info = primaryCPICH_Info;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tage_HICH_Info e_HICH_Info = new Tage_HICH_Info();
                e_HICH_Info.Decode(frame, cursor, context);
                Optionale_HICH_Info = e_HICH_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Tage_RGCH_Info e_RGCH_Info = new Tage_RGCH_Info();
                e_RGCH_Info.Decode(frame, cursor, context);
                Optionale_RGCH_Info = e_RGCH_Info;
            }
        }
        
        [Serializable]
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        public class Tage_HICH_Info
        {
            public byte _choice_2 {get; internal set;}
            public IeE_HICH_Information Optionale_HICH_Information { get;  internal set; }
            public TagreleaseIndicator OptionalreleaseIndicator { get;  internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:{
                    IeE_HICH_Information e_HICH_Information = new IeE_HICH_Information();
                    e_HICH_Information.Decode(frame, cursor, context);
                    Optionale_HICH_Information = e_HICH_Information;
                    break;
                    }
                    case 1:{
                    TagreleaseIndicator releaseIndicator = new TagreleaseIndicator();
                    releaseIndicator.Decode(frame, cursor, context);
                    OptionalreleaseIndicator = releaseIndicator;
                    break;
                    }
                }
            }
            
            [Serializable]
            [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
            public class TagreleaseIndicator
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
                
            }
        }
        
        [Serializable]
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        public class Tage_RGCH_Info
        {
            public byte _choice_4 {get; internal set;}
            public IeE_RGCH_Information Optionale_RGCH_Information { get;  internal set; }
            public TagreleaseIndicator_1 OptionalreleaseIndicator_1 { get;  internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:{
                    IeE_RGCH_Information e_RGCH_Information = new IeE_RGCH_Information();
                    e_RGCH_Information.Decode(frame, cursor, context);
                    Optionale_RGCH_Information = e_RGCH_Information;
                    break;
                    }
                    case 1:{
                    TagreleaseIndicator_1 releaseIndicator = new TagreleaseIndicator_1();
                    releaseIndicator.Decode(frame, cursor, context);
                    OptionalreleaseIndicator_1 = releaseIndicator;
                    break;
                    }
                }
            }
            
            [Serializable]
            [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
            public class TagreleaseIndicator_1
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
                
            }
        }
    }
}
