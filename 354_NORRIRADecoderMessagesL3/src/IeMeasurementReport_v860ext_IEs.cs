using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public  class IeMeasurementReport_v860ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeActivationTime OptionalactivationTime { get; internal set; }
        public IeMeasuredResults_v860ext OptionalmeasuredResults { get; internal set; }
        public IeMeasuredResultsList_v860ext OptionaladditionalMeasuredResults { get; internal set; }
        public IeEventResults_v860ext OptionaleventResults { get; internal set; }
        public IeEUTRA_MeasuredResults Optionaleutra_MeasuredResults { get; internal set; }
        public IeEUTRA_EventResults Optionaleutra_EventResults { get; internal set; }

        public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            // referenced type is IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap p_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            p_BitmapOfOptionalFlags.Decode(frame, cursor, context,6 ); 
            this.BitmapOfOptionalFlags = p_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeActivationTime p_Optionalactivationtime = new IeActivationTime();
                p_Optionalactivationtime.Decode(frame, cursor, context);
                this.OptionalactivationTime = p_Optionalactivationtime;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeMeasuredResults_v860ext p_Optionalmeasuredresults = new IeMeasuredResults_v860ext();
                p_Optionalmeasuredresults.Decode(frame, cursor, context);
                this.OptionalmeasuredResults = p_Optionalmeasuredresults;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeMeasuredResultsList_v860ext p_Optionaladditionalmeasuredresults = new IeMeasuredResultsList_v860ext();
                p_Optionaladditionalmeasuredresults.Decode(frame, cursor, context);
                this.OptionaladditionalMeasuredResults = p_Optionaladditionalmeasuredresults;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeEventResults_v860ext p_Optionaleventresults = new IeEventResults_v860ext();
                p_Optionaleventresults.Decode(frame, cursor, context);
                this.OptionaleventResults = p_Optionaleventresults;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                IeEUTRA_MeasuredResults p_Optionaleutra_MeasuredResults = new IeEUTRA_MeasuredResults();
                p_Optionaleutra_MeasuredResults.Decode(frame, cursor, context);
                this.Optionaleutra_MeasuredResults = p_Optionaleutra_MeasuredResults;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
                IeEUTRA_EventResults p_Optionaleutra_EventResults = new IeEUTRA_EventResults();
                p_Optionaleutra_EventResults.Decode(frame, cursor, context);
                this.Optionaleutra_EventResults = p_Optionaleutra_EventResults;
            }
        }
    }
}
