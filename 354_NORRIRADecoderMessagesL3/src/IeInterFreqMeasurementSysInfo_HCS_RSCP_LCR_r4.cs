namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    //--
    //-- Title : Named Information Element InterFreqMeasurementSysInfo-HCS-RSCP-LCR-r4
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        //begin refer
        public IeInterFreqCellInfoSI_List_HCS_RSCP_LCR OptionalinterFreqCellInfoSI_List {get; internal set;}
        //end refer
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeInterFreqCellInfoSI_List_HCS_RSCP_LCR ie_OptionalinterFreqCellInfoSI_List = new IeInterFreqCellInfoSI_List_HCS_RSCP_LCR();
                ie_OptionalinterFreqCellInfoSI_List.Decode(frame, cursor, context);
                OptionalinterFreqCellInfoSI_List = ie_OptionalinterFreqCellInfoSI_List;
            }
        }
    } // End of class IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4

} // End of namespace NORRIRA.Decoder.Messages.L3
