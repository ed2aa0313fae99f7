namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCellInfoSI_HCS_ECN0_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeCellIndividualOffset OptionalcellIndividualOffset { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCell { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4 primaryCCPCH_Info { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_Power { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeTimeslotInfoList_LCR_r4 OptionaltimeslotInfoList { get; internal set; }
        public byte readSFN_Indicator { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_HCS_ECN0 OptionalcellSelectionReselectionInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Read the optional flags
            IeAsn1OptionalBitmap brOptionalFlags = new IeAsn1OptionalBitmap();
            brOptionalFlags.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = brOptionalFlags;

            // 1
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ieCellIndividualOffset = new NORRIRA.Decoder.Messages.L3.IeCellIndividualOffset();
                ieCellIndividualOffset.Decode(frame, cursor, context);
                OptionalcellIndividualOffset = ieCellIndividualOffset;
            }


            // 2
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ieReferenceTimeDifferenceToCell = new NORRIRA.Decoder.Messages.L3.IeReferenceTimeDifferenceToCell();
                ieReferenceTimeDifferenceToCell.Decode(frame, cursor, context);
                OptionalreferenceTimeDifferenceToCell = ieReferenceTimeDifferenceToCell;
            }


            // 3
            var iePrimaryCCPCH_Info_LCR_r4 = new NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4();
            iePrimaryCCPCH_Info_LCR_r4.Decode(frame, cursor, context);
            primaryCCPCH_Info = iePrimaryCCPCH_Info_LCR_r4;


            // 4
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var iePrimaryCCPCH_TX_Power = new NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power();
                iePrimaryCCPCH_TX_Power.Decode(frame, cursor, context);
                OptionalprimaryCCPCH_TX_Power = iePrimaryCCPCH_TX_Power;
            }


            // 5
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var ieTimeslotInfoList_LCR_r4 = new NORRIRA.Decoder.Messages.L3.IeTimeslotInfoList_LCR_r4();
                ieTimeslotInfoList_LCR_r4.Decode(frame, cursor, context);
                OptionaltimeslotInfoList = ieTimeslotInfoList_LCR_r4;
            }


            // 6
            readSFN_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // 7
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var ieCellSelectReselectInfoSIB_11_12_HCS_ECN0 = new NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_HCS_ECN0();
                ieCellSelectReselectInfoSIB_11_12_HCS_ECN0.Decode(frame, cursor, context);
                OptionalcellSelectionReselectionInfo = ieCellSelectReselectInfoSIB_11_12_HCS_ECN0;
            }


        }
    }
#pragma warning restore 1591
}
