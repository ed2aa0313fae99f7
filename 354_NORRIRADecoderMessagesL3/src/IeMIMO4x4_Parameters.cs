namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMIMO4x4_Parameters
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _choice_2_CHOICE_ALT { public const byte @continue = 0, newConfiguration = 1; }
        public byte _choice_2 { get; internal set; }
        public IeMIMO4x4_Parameters.Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public IeMIMO4x4_Parameters.TagnewConfiguration OptionalnewConfiguration { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    IeMIMO4x4_Parameters.Tagcontinue_ tempItem1 = new IeMIMO4x4_Parameters.Tagcontinue_();
                    tempItem1.Decode(frame, cursor, context);
                    this.Optionalcontinue_ = tempItem1;
                    break;

                case 1:
                    IeMIMO4x4_Parameters.TagnewConfiguration tempItem2 = new IeMIMO4x4_Parameters.TagnewConfiguration();
                    tempItem2.Decode(frame, cursor, context);
                    this.OptionalnewConfiguration = tempItem2;
                    break;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcontinue_
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewConfiguration
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration { get; internal set; }
            public System.Nullable<MIMO_N_M_Ratio> Optionalmimo4x4N_M_Ratio { get; internal set; }
            public IeMIMO4x4_PilotConfiguration Optionalmimo4x4PilotConfiguration { get; internal set; }
            public IeMIMO4x4_Parameters.TagnewConfiguration.TagprecodingWeightSetRestriction OptionalprecodingWeightSetRestriction { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempItem3 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                tempItem3.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlagsnewConfiguration = tempItem3;

                if (this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0))
                {
                    int temp1;
                    temp1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.Optionalmimo4x4N_M_Ratio = (MIMO_N_M_Ratio)temp1;
                }
                if (this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(1))
                {
                    IeMIMO4x4_PilotConfiguration tempItem4 = new IeMIMO4x4_PilotConfiguration();
                    tempItem4.Decode(frame, cursor, context);
                    this.Optionalmimo4x4PilotConfiguration = tempItem4;
                }
                if (this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(2))
                {
                    IeMIMO4x4_Parameters.TagnewConfiguration.TagprecodingWeightSetRestriction tempItem5 = new IeMIMO4x4_Parameters.TagnewConfiguration.TagprecodingWeightSetRestriction();
                    tempItem5.Decode(frame, cursor, context);
                    this.OptionalprecodingWeightSetRestriction = tempItem5;
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagprecodingWeightSetRestriction
            {
                private ReadOnlyCollection<byte> m__BitStringArray_precodingWeightSetRestriction;
                public ReadOnlyCollection<byte> _BitStringArray_precodingWeightSetRestriction
                {
                    get
                    {
                        if (this.m__BitStringArray_precodingWeightSetRestriction == null)
                            this.m__BitStringArray_precodingWeightSetRestriction = new ReadOnlyCollection<byte>(new List<byte>());
                        return this.m__BitStringArray_precodingWeightSetRestriction;
                    }
                    internal set { this.m__BitStringArray_precodingWeightSetRestriction = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    List<byte> tempList1 = new List<byte>(64);
                    for (int i = 0; i < 64; i++)
                    {
                        tempList1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_precodingWeightSetRestriction = new ReadOnlyCollection<byte>(tempList1);
                }
            }

        }

    }
}
