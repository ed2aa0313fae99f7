using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellInfoSI_ECN0
    {
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCellIndividualOffset OptionalcellIndividualOffset { get; internal set; }
        public IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCell { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }
        public IeCellSelectReselectInfoSIB_11_12_ECN0 OptionalcellSelectionReselectionInfo { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                IeCellIndividualOffset _cellIndividualOffset = new IeCellIndividualOffset();
                _cellIndividualOffset.Decode(frame, cursor, context);
                this.OptionalcellIndividualOffset = _cellIndividualOffset;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                IeReferenceTimeDifferenceToCell _referenceTimeDifferenceToCell = new IeReferenceTimeDifferenceToCell();
                _referenceTimeDifferenceToCell.Decode(frame, cursor, context);
                this.OptionalreferenceTimeDifferenceToCell = _referenceTimeDifferenceToCell;
            }
            this._choice_2 = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_2)
            {
                case 0:
                    Tagfdd _fdd = new Tagfdd();
                    _fdd.Decode(frame, cursor, context);
                    this.Optionalfdd = _fdd;
                    break;
                case 1:
                    Tagtdd _tdd = new Tagtdd();
                    _tdd.Decode(frame, cursor, context);
                    this.Optionaltdd = _tdd;
                    break;
                default:
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true)
            {
                IeCellSelectReselectInfoSIB_11_12_ECN0 _cellSelectionReselectionInfo = new IeCellSelectReselectInfoSIB_11_12_ECN0();
                _cellSelectionReselectionInfo.Decode(frame, cursor, context);
                this.OptionalcellSelectionReselectionInfo = _cellSelectionReselectionInfo;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public IePrimaryCPICH_Info OptionalprimaryCPICH_Info { get; internal set; }
            public IePrimaryCPICH_TX_Power OptionalprimaryCPICH_TX_Power { get; internal set; }
            public byte readSFN_Indicator { get; internal set; }
            public byte tx_DiversityIndicator { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlagsfdd = new SharedUtility.IeAsn1OptionalBitmap();
                _BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsfdd = _BitmapOfOptionalFlagsfdd;
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0) == true)
                {
                    IePrimaryCPICH_Info _primaryCPICH_Info = new IePrimaryCPICH_Info();
                    _primaryCPICH_Info.Decode(frame, cursor, context);
                    this.OptionalprimaryCPICH_Info = _primaryCPICH_Info;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1) == true)
                {
                    IePrimaryCPICH_TX_Power _primaryCPICH_TX_Power = new IePrimaryCPICH_TX_Power();
                    _primaryCPICH_TX_Power.Decode(frame, cursor, context);
                    this.OptionalprimaryCPICH_TX_Power = _primaryCPICH_TX_Power;
                }
                this.readSFN_Indicator = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.tx_DiversityIndicator = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            public IePrimaryCCPCH_Info primaryCCPCH_Info { get; internal set; }
            public IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_Power { get; internal set; }
            public IeTimeslotInfoList OptionaltimeslotInfoList { get; internal set; }
            public byte readSFN_Indicator { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlagstdd = new SharedUtility.IeAsn1OptionalBitmap();
                _BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagstdd = _BitmapOfOptionalFlagstdd;
                IePrimaryCCPCH_Info _primaryCCPCH_Info = new IePrimaryCCPCH_Info();
                _primaryCCPCH_Info.Decode(frame, cursor, context);
                this.primaryCCPCH_Info = _primaryCCPCH_Info;
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0) == true)
                {
                    IePrimaryCCPCH_TX_Power _primaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                    _primaryCCPCH_TX_Power.Decode(frame, cursor, context);
                    this.OptionalprimaryCCPCH_TX_Power = _primaryCCPCH_TX_Power;
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1) == true)
                {
                    IeTimeslotInfoList _timeslotInfoList = new IeTimeslotInfoList();
                    _timeslotInfoList.Decode(frame, cursor, context);
                    this.OptionaltimeslotInfoList = _timeslotInfoList;
                }
                this.readSFN_Indicator = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
