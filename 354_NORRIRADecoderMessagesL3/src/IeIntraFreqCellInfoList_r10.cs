using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeIntraFreqCellInfoList-r10.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqCellInfoList_r10
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
        public IeRemovedIntraFreqCellList OptionalremovedIntraFreqCellList{get; internal set;}
        public IeNewIntraFreqCellList_r10 OptionalnewIntraFreqCellList{get; internal set;}
        public IeCellsForIntraFreqMeasList OptionalcellsForIntraFreqMeasList{get; internal set;}
        public IeCSGIntraFreqCellInfoList OptionalcSGIntraFreqCellInfoList{get; internal set;}
        public IeIntraFreqSIAcquisition OptionalintraFreqSIAcquisition{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 5);
                this.BitmapOfOptionalFlags = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
                IeRemovedIntraFreqCellList ie = new IeRemovedIntraFreqCellList();
                ie.Decode(frame, cursor, context);
                this.OptionalremovedIntraFreqCellList = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
            {
                IeNewIntraFreqCellList_r10 ie = new IeNewIntraFreqCellList_r10();
                ie.Decode(frame, cursor, context);
                this.OptionalnewIntraFreqCellList = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) )
            {
                IeCellsForIntraFreqMeasList ie = new IeCellsForIntraFreqMeasList();
                ie.Decode(frame, cursor, context);
                this.OptionalcellsForIntraFreqMeasList = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) )
            {
                IeCSGIntraFreqCellInfoList ie = new IeCSGIntraFreqCellInfoList();
                ie.Decode(frame, cursor, context);
                this.OptionalcSGIntraFreqCellInfoList = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4) )
            {
                IeIntraFreqSIAcquisition ie = new IeIntraFreqSIAcquisition();
                ie.Decode(frame, cursor, context);
                this.OptionalintraFreqSIAcquisition = ie;
            }
        }
    }
}
