#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.SerializableAttribute()]
    public class IeRF_Parameters_v1090
    {
        protected IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return this.m_BitmapOfOptionalFlags; }
            internal set
            {
                this.m_BitmapOfOptionalFlags = value;
            }
        }
        protected IeSupportedBandCombination_v1090 m_optionalsupportedBandCombination_v1090;
        public IeSupportedBandCombination_v1090 OptionalsupportedBandCombination_v1090
        {
            get { return this.m_optionalsupportedBandCombination_v1090; }
            internal set
            {
                this.m_optionalsupportedBandCombination_v1090 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            var __optionalsupportedBandCombination_v1090 = new IeSupportedBandCombination_v1090();
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true )
            {
                __optionalsupportedBandCombination_v1090.Decode(frame, cursor, context);
                this.OptionalsupportedBandCombination_v1090 = __optionalsupportedBandCombination_v1090;
            }
        }
    }
}
