#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDedicatedPriorityInformation_r11
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _choice_2Types { public const byte clearDedicatedPriorities = 0, configureDedicatedPriorities = 1; }
        public System.Byte _choice_2 { get; internal set; }

        public TagclearDedicatedPriorities OptionalclearDedicatedPriorities { get; internal set; }

        public TagconfigureDedicatedPriorities OptionalconfigureDedicatedPriorities { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #pragma warning disable 219
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    var subframe0 = new TagclearDedicatedPriorities();
                    subframe0.Decode(frame, cursor, context);
                    OptionalclearDedicatedPriorities = subframe0;
                    break;
                case 1:
                    var subframe1 = new TagconfigureDedicatedPriorities();
                    subframe1.Decode(frame, cursor, context);
                    OptionalconfigureDedicatedPriorities = subframe1;
                    break;
                default:
                    break;
            }
            #pragma warning restore 219
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagclearDedicatedPriorities
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #pragma warning disable 219
                #pragma warning restore 219
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagconfigureDedicatedPriorities
        {
            public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsconfigureDedicatedPriorities { get; internal set; }
            
            public T_322? Optionalt_322 { get; internal set; }
            
            public IePriorityLevelList_r11 OptionalpriorityLevelList { get; internal set; }
            
            public System.Byte eutraDetection { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #pragma warning disable 219
                var subframe0 = new Messages.SharedUtility.IeAsn1OptionalBitmap();
                subframe0.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagsconfigureDedicatedPriorities = subframe0;
                if (BitmapOfOptionalFlagsconfigureDedicatedPriorities.BitFlagIsValidAndEnabled(0))
                {
                    var decoded3 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    Optionalt_322 = (T_322)decoded3;
                }
                if (BitmapOfOptionalFlagsconfigureDedicatedPriorities.BitFlagIsValidAndEnabled(1))
                {
                    var subframe1 = new IePriorityLevelList_r11();
                    subframe1.Decode(frame, cursor, context);
                    OptionalpriorityLevelList = subframe1;
                }
                eutraDetection = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                #pragma warning restore 219
            }
        }
    }
}
#pragma warning restore 1591
