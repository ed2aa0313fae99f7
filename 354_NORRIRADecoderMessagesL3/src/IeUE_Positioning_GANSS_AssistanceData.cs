using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeUE-Positioning-GANSS-AssistanceData.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_AssistanceData
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
        public IeUE_Positioning_GANSS_ReferenceTime Optionalue_positioning_GANSS_ReferenceTime{get; internal set;}
        public IeReferenceLocationGANSS OptionaluePositioningGanssReferencePosition{get; internal set;}
        public IeUE_Positioning_GANSS_IonosphericModel OptionaluePositioningGanssIonosphericModel{get; internal set;}
        public IeGANSSGenericDataList OptionalganssGenericDataList{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 4);
                this.BitmapOfOptionalFlags = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
                IeUE_Positioning_GANSS_ReferenceTime ie = new IeUE_Positioning_GANSS_ReferenceTime();
                ie.Decode(frame, cursor, context);
                this.Optionalue_positioning_GANSS_ReferenceTime = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
            {
                IeReferenceLocationGANSS ie = new IeReferenceLocationGANSS();
                ie.Decode(frame, cursor, context);
                this.OptionaluePositioningGanssReferencePosition = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) )
            {
                IeUE_Positioning_GANSS_IonosphericModel ie = new IeUE_Positioning_GANSS_IonosphericModel();
                ie.Decode(frame, cursor, context);
                this.OptionaluePositioningGanssIonosphericModel = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) )
            {
                IeGANSSGenericDataList ie = new IeGANSSGenericDataList();
                ie.Decode(frame, cursor, context);
                this.OptionalganssGenericDataList = ie;
            }
        }
    }
}
