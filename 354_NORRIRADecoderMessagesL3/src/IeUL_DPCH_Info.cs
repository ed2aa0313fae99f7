using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeUL_DPCH_Info
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUL_DPCH_PowerControlInfo Optionalul_DPCH_PowerControlInfo { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true) {
                Optionalul_DPCH_PowerControlInfo = new IeUL_DPCH_PowerControlInfo();
                Optionalul_DPCH_PowerControlInfo.Decode(frame, cursor, context);
            }
            _choice_2 = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            //decode the various components of the Choice elements.
            switch (_choice_2) {
                case 0:
                    Optionalfdd = new Tagfdd();
                    Optionalfdd.Decode(frame, cursor, context);
                    break;
                case 1:
                    Optionaltdd = new Tagtdd();
                    Optionaltdd.Decode(frame, cursor, context);
                    break;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public ScramblingCodeType scramblingCodeType { get; internal set; }
            public IeUL_ScramblingCode scramblingCode { get; internal set; }
            public IeNumberOfDPDCH OptionalnumberOfDPDCH { get; internal set; }
            public SpreadingFactor spreadingFactor { get; internal set; }
            public byte tfci_Existence { get; internal set; }
            public IeNumberOfFBI_Bits OptionalnumberOfFBI_Bits { get; internal set; }
            public PuncturingLimit puncturingLimit { get; internal set; }

            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
            {
                BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                int DataConversionIntermediate;
                DataConversionIntermediate = (int)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                scramblingCodeType = (ScramblingCodeType)(DataConversionIntermediate);
                scramblingCode = new IeUL_ScramblingCode();
                scramblingCode.Decode(frame, cursor, context);
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0) == true) {
                    OptionalnumberOfDPDCH = new IeNumberOfDPDCH();
                    OptionalnumberOfDPDCH.Decode(frame, cursor, context);
                }
                DataConversionIntermediate = (int)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                spreadingFactor = (SpreadingFactor)(DataConversionIntermediate);
                tfci_Existence = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1) == true) {
                    OptionalnumberOfFBI_Bits = new IeNumberOfFBI_Bits();
                    OptionalnumberOfFBI_Bits.Decode(frame, cursor, context);
                }
                DataConversionIntermediate = (int)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                puncturingLimit = (PuncturingLimit)(DataConversionIntermediate);
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            public IeUL_TimingAdvanceControl Optionalul_TimingAdvance { get; internal set; }
            public IeUL_CCTrCHList Optionalul_CCTrCHList { get; internal set; }
            public IeUL_CCTrCHListToRemove Optionalul_CCTrCHListToRemove { get; internal set; }

            public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
            {
                BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 3);
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0) == true) {
                    Optionalul_TimingAdvance = new IeUL_TimingAdvanceControl();
                    Optionalul_TimingAdvance.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1) == true) {
                    Optionalul_CCTrCHList = new IeUL_CCTrCHList();
                    Optionalul_CCTrCHList.Decode(frame, cursor, context);
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(2) == true) {
                    Optionalul_CCTrCHListToRemove = new IeUL_CCTrCHListToRemove();
                    Optionalul_CCTrCHListToRemove.Decode(frame, cursor, context);
                }
            }
        }
    }
}
