namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_RL_InfoOtherCell_r11
    {
        // Names of the values of e_HICH_Info._choice_2 and e_RGCH_Info._choice_4 (ASN.1 order) that 155's text formatter compares them with.
        public enum Choices { e_HICH_Information, releaseIndicator, secondaryReleaseIndicator }
        public enum Choices_1 { e_RGCH_Information, releaseIndicator }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }

        public IeE_DCH_RL_InfoOtherCell_r11.Tage_HICH_Info Optionale_HICH_Info { get; internal set; }

        public IeE_DCH_RL_InfoOtherCell_r11.Tage_RGCH_Info Optionale_RGCH_Info { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap O1 = new IeAsn1OptionalBitmap();
            O1.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = O1;
            IePrimaryCPICH_Info O2 = new IePrimaryCPICH_Info();
            O2.Decode(frame, cursor, context);
            this.primaryCPICH_Info = O2;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeE_DCH_RL_InfoOtherCell_r11.Tage_HICH_Info O3 = new IeE_DCH_RL_InfoOtherCell_r11.Tage_HICH_Info();
                O3.Decode(frame, cursor, context);
                this.Optionale_HICH_Info = O3;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeE_DCH_RL_InfoOtherCell_r11.Tage_RGCH_Info O4 = new IeE_DCH_RL_InfoOtherCell_r11.Tage_RGCH_Info();
                O4.Decode(frame, cursor, context);
                this.Optionale_RGCH_Info = O4;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_HICH_Info
        {
            public byte _choice_2 { get; internal set; }

            public IeE_HICH_Information_r11 Optionale_HICH_Information { get; internal set; }

            public IeE_DCH_RL_InfoOtherCell_r11.Tage_HICH_Info.TagreleaseIndicator OptionalreleaseIndicator { get; internal set; }

            public IeE_DCH_RL_InfoOtherCell_r11.Tage_HICH_Info.TagsecondaryReleaseIndicator OptionalsecondaryReleaseIndicator { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                switch (this._choice_2)
                {
                    case 0:
                        IeE_HICH_Information_r11 O1 = new IeE_HICH_Information_r11();
                        O1.Decode(frame, cursor, context);
                        this.Optionale_HICH_Information = O1;
                        break;
                    case 1:
                        IeE_DCH_RL_InfoOtherCell_r11.Tage_HICH_Info.TagreleaseIndicator O2 = new IeE_DCH_RL_InfoOtherCell_r11.Tage_HICH_Info.TagreleaseIndicator();
                        O2.Decode(frame, cursor, context);
                        this.OptionalreleaseIndicator = O2;
                        break;
                    case 2:
                        IeE_DCH_RL_InfoOtherCell_r11.Tage_HICH_Info.TagsecondaryReleaseIndicator O3 = new IeE_DCH_RL_InfoOtherCell_r11.Tage_HICH_Info.TagsecondaryReleaseIndicator();
                        O3.Decode(frame, cursor, context);
                        this.OptionalsecondaryReleaseIndicator = O3;
                        break;
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagreleaseIndicator
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagsecondaryReleaseIndicator
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_RGCH_Info
        {
            public byte _choice_4 { get; internal set; }

            public IeE_RGCH_Information Optionale_RGCH_Information { get; internal set; }

            public IeE_DCH_RL_InfoOtherCell_r11.Tage_RGCH_Info.TagreleaseIndicator_1 OptionalreleaseIndicator_1 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (this._choice_4)
                {
                    case 0:
                        IeE_RGCH_Information O1 = new IeE_RGCH_Information();
                        O1.Decode(frame, cursor, context);
                        this.Optionale_RGCH_Information = O1;
                        break;
                    case 1:
                        IeE_DCH_RL_InfoOtherCell_r11.Tage_RGCH_Info.TagreleaseIndicator_1 O2 = new IeE_DCH_RL_InfoOtherCell_r11.Tage_RGCH_Info.TagreleaseIndicator_1();
                        O2.Decode(frame, cursor, context);
                        this.OptionalreleaseIndicator_1 = O2;
                        break;
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagreleaseIndicator_1
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
    }
}
