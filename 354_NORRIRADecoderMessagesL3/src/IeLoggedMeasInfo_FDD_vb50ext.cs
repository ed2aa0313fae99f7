using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeLoggedMeasInfo-FDD-vb50ext.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasInfo_FDD_vb50ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
        public IeLoggedMeasServingCellMeas_FDD_vb50ext OptionalloggedMeasServingCellMeas{get; internal set;}
        public IeLoggedMeasLocationInfo_vb50ext OptionalloggedMeasLocationInfo{get; internal set;}
        public IeLoggedMeasInterRATNeighbourMeas_vb50ext OptionalloggedMeasInterRATNeighbourMeas{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlags = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
                IeLoggedMeasServingCellMeas_FDD_vb50ext ie = new IeLoggedMeasServingCellMeas_FDD_vb50ext();
                ie.Decode(frame, cursor, context);
                this.OptionalloggedMeasServingCellMeas = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
            {
                IeLoggedMeasLocationInfo_vb50ext ie = new IeLoggedMeasLocationInfo_vb50ext();
                ie.Decode(frame, cursor, context);
                this.OptionalloggedMeasLocationInfo = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) )
            {
                IeLoggedMeasInterRATNeighbourMeas_vb50ext ie = new IeLoggedMeasInterRATNeighbourMeas_vb50ext();
                ie.Decode(frame, cursor, context);
                this.OptionalloggedMeasInterRATNeighbourMeas = ie;
            }
        }
    }
}
