using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// SEQUENCE: IeUE_Positioning_MeasuredResults_v860ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_MeasuredResults_v860ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IeUE_Positioning_Error_v860ext Optionalue_positioning_Error { get;  internal set; }
        public IeUE_Positioning_GANSS_MeasuredResults_v860ext Optionalue_positioning_Ganss_MeasurementResults { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			// IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap ue_Positioning_MeasuredResults_v860extBitmapOfOptionalFlagsIe = new IeAsn1OptionalBitmap();
            ue_Positioning_MeasuredResults_v860extBitmapOfOptionalFlagsIe.Decode(frame, cursor,context,2);
            BitmapOfOptionalFlags = ue_Positioning_MeasuredResults_v860extBitmapOfOptionalFlagsIe;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{

	            // IeUE_Positioning_Error_v860ext
	            IeUE_Positioning_Error_v860ext ue_Positioning_MeasuredResults_v860extOptionalue_positioning_ErrorIe = new IeUE_Positioning_Error_v860ext();
	            ue_Positioning_MeasuredResults_v860extOptionalue_positioning_ErrorIe.Decode(frame,cursor,context);
	            Optionalue_positioning_Error = ue_Positioning_MeasuredResults_v860extOptionalue_positioning_ErrorIe;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{

	            // IeUE_Positioning_GANSS_MeasuredResults_v860ext
	            IeUE_Positioning_GANSS_MeasuredResults_v860ext ue_Positioning_MeasuredResults_v860extOptionalue_positioning_Ganss_MeasurementResultsIe = new IeUE_Positioning_GANSS_MeasuredResults_v860ext();
	            ue_Positioning_MeasuredResults_v860extOptionalue_positioning_Ganss_MeasurementResultsIe.Decode(frame,cursor,context);
	            Optionalue_positioning_Ganss_MeasurementResults = ue_Positioning_MeasuredResults_v860extOptionalue_positioning_Ganss_MeasurementResultsIe;
			}
        }
        #endregion

    }
}
