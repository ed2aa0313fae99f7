namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel;
    using Decoder = NORRIRA.Decoder.Framework.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMBMS_L23Configuration
    {
        public byte _choice_2 { get; internal set; }

        public TagsameAsCurrent OptionalsameAsCurrent { get; internal set; }

        public Tagdifferent Optionaldifferent { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagsameAsCurrent
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagssameAsCurrent { get; internal set; }

            public IeMBMS_SCCPCHIdentity currentCell_SCCPCH { get; internal set; }

            public IeMBMS_MSCH_ConfigurationInfo_r6 Optionalmsch_ConfigurationInfo { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagssameAsCurrentLocal = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagssameAsCurrentLocal.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagssameAsCurrent = BitmapOfOptionalFlagssameAsCurrentLocal;
                IeMBMS_SCCPCHIdentity currentCell_SCCPCHLocal = new IeMBMS_SCCPCHIdentity();
                currentCell_SCCPCHLocal.Decode(frame, cursor, context);
                this.currentCell_SCCPCH = currentCell_SCCPCHLocal;
                if ((this.BitmapOfOptionalFlagssameAsCurrent.BitFlagIsValidAndEnabled(0)))
                {
                    IeMBMS_MSCH_ConfigurationInfo_r6 Optionalmsch_ConfigurationInfoLocal = new IeMBMS_MSCH_ConfigurationInfo_r6();
                    Optionalmsch_ConfigurationInfoLocal.Decode(frame, cursor, context);
                    this.Optionalmsch_ConfigurationInfo = Optionalmsch_ConfigurationInfoLocal;
                }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagdifferent
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsdifferent { get; internal set; }

            public IeMBMS_CommonCCTrChIdentity OptionaltranspCh_InfoCommonForAllTrCh { get; internal set; }

            public IeMBMS_TrCHInformation_NeighbList transpCHInformation { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsdifferentLocal = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsdifferentLocal.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsdifferent = BitmapOfOptionalFlagsdifferentLocal;
                if ((this.BitmapOfOptionalFlagsdifferent.BitFlagIsValidAndEnabled(0)))
                {
                    IeMBMS_CommonCCTrChIdentity OptionaltranspCh_InfoCommonForAllTrChLocal = new IeMBMS_CommonCCTrChIdentity();
                    OptionaltranspCh_InfoCommonForAllTrChLocal.Decode(frame, cursor, context);
                    this.OptionaltranspCh_InfoCommonForAllTrCh = OptionaltranspCh_InfoCommonForAllTrChLocal;
                }
                IeMBMS_TrCHInformation_NeighbList transpCHInformationLocal = new IeMBMS_TrCHInformation_NeighbList();
                transpCHInformationLocal.Decode(frame, cursor, context);
                this.transpCHInformation = transpCHInformationLocal;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch((this._choice_2))
            {
                case 0:
                {
                    TagsameAsCurrent OptionalsameAsCurrentLocal = new TagsameAsCurrent();
                    OptionalsameAsCurrentLocal.Decode(frame, cursor, context);
                    this.OptionalsameAsCurrent = OptionalsameAsCurrentLocal;
                    break;
                }
                case 1:
                {
                    Tagdifferent OptionaldifferentLocal = new Tagdifferent();
                    OptionaldifferentLocal.Decode(frame, cursor, context);
                    this.Optionaldifferent = OptionaldifferentLocal;
                    break;
                }
            }
        }
    }
}
