using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    // Decoding Steps for Shared Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_CLTD_InfoFDD
    {
        // Sequence Type Fields
        
        public byte _choice_2
        {
            get; internal set;
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcontinue_
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewConfiguration
        {
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Taginitial_CLTD_ActivationState
            {
                public byte initial_CLTD_ActivationState
                {
                    get; internal set;
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.initial_CLTD_ActivationState = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration
            {
                get; internal set;
            }
            
            public IeS_DPCCH_Information s_dpcch_Info
            {
                get; internal set;
            }
            
            public Taginitial_CLTD_ActivationState Optionalinitial_CLTD_ActivationState
            {
                get; internal set;
            }
            
            public IePrimaryCPICH_Info OptionalprimaryCPICH_Info
            {
                get; internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap containedType = new IeAsn1OptionalBitmap();
                containedType.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsnewConfiguration = containedType;
                IeS_DPCCH_Information containedType2 = new IeS_DPCCH_Information();
                containedType2.Decode(frame, cursor, context);
                this.s_dpcch_Info = containedType2;
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0))
                {
                    Taginitial_CLTD_ActivationState containedType3 = new Taginitial_CLTD_ActivationState();
                    containedType3.Decode(frame, cursor, context);
                    this.Optionalinitial_CLTD_ActivationState = containedType3;
                }
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(1))
                {
                    IePrimaryCPICH_Info containedType4 = new IePrimaryCPICH_Info();
                    containedType4.Decode(frame, cursor, context);
                    this.OptionalprimaryCPICH_Info = containedType4;
                }
            }
        }
        
        public Tagcontinue_ Optionalcontinue_
        {
            get; internal set;
        }
        
        public TagnewConfiguration OptionalnewConfiguration
        {
            get; internal set;
        }
        
        // Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Tagcontinue_ containedType = new Tagcontinue_();
                    containedType.Decode(frame, cursor, context);
                    this.Optionalcontinue_ = containedType;
                    break;
                case 1:
                    TagnewConfiguration containedType2 = new TagnewConfiguration();
                    containedType2.Decode(frame, cursor, context);
                    this.OptionalnewConfiguration = containedType2;
                    break;
            }
        }
    }
}
