namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Workflow.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// 10.3.5.7	Inter-frequency cell info list
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInterFreqCellInfoList_r10
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeRemovedInterFreqCellList OptionalremovedInterFreqCellList { get; internal set; }
        
        public IeNewInterFreqCellList_r10 OptionalnewInterFreqCellList { get; internal set; }
        
        public IeCellsForInterFreqMeasList OptionalcellsForInterFreqMeasList { get; internal set; }
        
        public IeCSGInterFreqCellInfoList OptionalcSGInterFreqCellInfoList { get; internal set; }
        
        public IeInterFreqSIAcquisition OptionalinterFreqSIAcquisition { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = temp_BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeRemovedInterFreqCellList temp_OptionalremovedInterFreqCellList = new IeRemovedInterFreqCellList();
                temp_OptionalremovedInterFreqCellList.Decode(frame, cursor, context);
                this.OptionalremovedInterFreqCellList = temp_OptionalremovedInterFreqCellList;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeNewInterFreqCellList_r10 temp_OptionalnewInterFreqCellList = new IeNewInterFreqCellList_r10();
                temp_OptionalnewInterFreqCellList.Decode(frame, cursor, context);
                this.OptionalnewInterFreqCellList = temp_OptionalnewInterFreqCellList;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeCellsForInterFreqMeasList temp_OptionalcellsForInterFreqMeasList = new IeCellsForInterFreqMeasList();
                temp_OptionalcellsForInterFreqMeasList.Decode(frame, cursor, context);
                this.OptionalcellsForInterFreqMeasList = temp_OptionalcellsForInterFreqMeasList;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeCSGInterFreqCellInfoList temp_OptionalcSGInterFreqCellInfoList = new IeCSGInterFreqCellInfoList();
                temp_OptionalcSGInterFreqCellInfoList.Decode(frame, cursor, context);
                this.OptionalcSGInterFreqCellInfoList = temp_OptionalcSGInterFreqCellInfoList;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeInterFreqSIAcquisition temp_OptionalinterFreqSIAcquisition = new IeInterFreqSIAcquisition();
                temp_OptionalinterFreqSIAcquisition.Decode(frame, cursor, context);
                this.OptionalinterFreqSIAcquisition = temp_OptionalinterFreqSIAcquisition;
            }
        }
    }
}
