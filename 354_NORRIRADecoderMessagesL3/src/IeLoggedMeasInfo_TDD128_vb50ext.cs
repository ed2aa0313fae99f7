namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Workflow.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// 10.3.7.42e	Logged measurement information TDD128
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeLoggedMeasInfo_TDD128_vb50ext
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeLoggedMeasServingCellMeas_TDD128_vb50ext OptionalloggedMeasServingCellMeas { get; internal set; }
        
        public IeLoggedMeasLocationInfo_vb50ext OptionalloggedMeasLocationInfo { get; internal set; }
        
        public IeLoggedMeasInterRATNeighbourMeas_vb50ext OptionalloggedMeasInterRATNeighbourMeas { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = temp_BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeLoggedMeasServingCellMeas_TDD128_vb50ext temp_OptionalloggedMeasServingCellMeas = new IeLoggedMeasServingCellMeas_TDD128_vb50ext();
                temp_OptionalloggedMeasServingCellMeas.Decode(frame, cursor, context);
                this.OptionalloggedMeasServingCellMeas = temp_OptionalloggedMeasServingCellMeas;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeLoggedMeasLocationInfo_vb50ext temp_OptionalloggedMeasLocationInfo = new IeLoggedMeasLocationInfo_vb50ext();
                temp_OptionalloggedMeasLocationInfo.Decode(frame, cursor, context);
                this.OptionalloggedMeasLocationInfo = temp_OptionalloggedMeasLocationInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeLoggedMeasInterRATNeighbourMeas_vb50ext temp_OptionalloggedMeasInterRATNeighbourMeas = new IeLoggedMeasInterRATNeighbourMeas_vb50ext();
                temp_OptionalloggedMeasInterRATNeighbourMeas.Decode(frame, cursor, context);
                this.OptionalloggedMeasInterRATNeighbourMeas = temp_OptionalloggedMeasInterRATNeighbourMeas;
            }
        }
    }
}
