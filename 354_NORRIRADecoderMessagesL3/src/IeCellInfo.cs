namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellInfo
    {

        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeCellIndividualOffset OptionalcellIndividualOffset { get; internal set; }
        public IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCell { get; internal set; }
        public byte _choice_2 { get; internal set; }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {

            #region Properties

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public IePrimaryCPICH_Info OptionalprimaryCPICH_Info { get; internal set; }
            public IePrimaryCPICH_TX_Power OptionalprimaryCPICH_TX_Power { get; internal set; }
            public byte readSFN_Indicator { get; internal set; }
            public byte tx_DiversityIndicator { get; internal set; }
            #endregion
            #region Methods

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                var BitmapOfOptionalFlagsfdd_tmp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd_tmp.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfdd_tmp;
                if ((BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)))
                {
                    var OptionalprimaryCPICH_Info_tmp = new  IePrimaryCPICH_Info();
                    OptionalprimaryCPICH_Info_tmp.Decode(frame, cursor, context);
                    OptionalprimaryCPICH_Info = OptionalprimaryCPICH_Info_tmp;
                }
                if ((BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)))
                {
                    var OptionalprimaryCPICH_TX_Power_tmp = new  IePrimaryCPICH_TX_Power();
                    OptionalprimaryCPICH_TX_Power_tmp.Decode(frame, cursor, context);
                    OptionalprimaryCPICH_TX_Power = OptionalprimaryCPICH_TX_Power_tmp;
                }
                readSFN_Indicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                tx_DiversityIndicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            #endregion

        } // class Tagfdd

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {

            #region Properties

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            public IePrimaryCCPCH_Info primaryCCPCH_Info { get; internal set; }
            public IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_Power { get; internal set; }
            public IeTimeslotInfoList OptionaltimeslotInfoList { get; internal set; }
            public byte readSFN_Indicator { get; internal set; }
            #endregion
            #region Methods

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                var BitmapOfOptionalFlagstdd_tmp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd_tmp.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagstdd = BitmapOfOptionalFlagstdd_tmp;

                var primaryCCPCH_Info_tmp = new IePrimaryCCPCH_Info();
                primaryCCPCH_Info_tmp.Decode(frame, cursor, context);
                primaryCCPCH_Info = primaryCCPCH_Info_tmp;
                if ((BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0)))
                {
                    var OptionalprimaryCCPCH_TX_Power_tmp = new  IePrimaryCCPCH_TX_Power();
                    OptionalprimaryCCPCH_TX_Power_tmp.Decode(frame, cursor, context);
                    OptionalprimaryCCPCH_TX_Power = OptionalprimaryCCPCH_TX_Power_tmp;
                }
                if ((BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1)))
                {
                    var OptionaltimeslotInfoList_tmp = new  IeTimeslotInfoList();
                    OptionaltimeslotInfoList_tmp.Decode(frame, cursor, context);
                    OptionaltimeslotInfoList = OptionaltimeslotInfoList_tmp;
                }
                readSFN_Indicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            #endregion

        } // class Tagtdd

        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }
        #endregion


        #region Methods

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_tmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_tmp.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
            {
                var OptionalcellIndividualOffset_tmp = new  IeCellIndividualOffset();
                OptionalcellIndividualOffset_tmp.Decode(frame, cursor, context);
                OptionalcellIndividualOffset = OptionalcellIndividualOffset_tmp;
            }
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))
            {
                var OptionalreferenceTimeDifferenceToCell_tmp = new  IeReferenceTimeDifferenceToCell();
                OptionalreferenceTimeDifferenceToCell_tmp.Decode(frame, cursor, context);
                OptionalreferenceTimeDifferenceToCell = OptionalreferenceTimeDifferenceToCell_tmp;
            }
            _choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    var Optionalfdd_tmp = new  Tagfdd();
                    Optionalfdd_tmp.Decode(frame, cursor, context);
                    Optionalfdd = Optionalfdd_tmp;
                    break;
                case 1:
                    var Optionaltdd_tmp = new  Tagtdd();
                    Optionaltdd_tmp.Decode(frame, cursor, context);
                    Optionaltdd = Optionaltdd_tmp;
                    break;
            }
        }
        #endregion

    } // class IeCellInfo
} // namespace
