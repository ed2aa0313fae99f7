using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_AssistanceData_r9
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeUE_Positioning_GANSS_ReferenceTime Optionalue_positioning_GANSS_ReferenceTime { get; internal set; }

        public IeReferenceLocationGANSS OptionaluePositioningGanssReferencePosition { get; internal set; }

        public IeUE_Positioning_GANSS_IonosphericModel OptionaluePositioningGanssIonosphericModel { get; internal set; }

        public IeUE_Positioning_GANSS_AddIonoModel OptionaluePositioningGanssAddIonoModel { get; internal set; }

        public IeUE_Positioning_GANSS_EarthOrientPara OptionaluePositioningGanssEarthOrientationPara { get; internal set; }

        public IeGANSSGenericDataList_r9 OptionalganssGenericDataList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {{ // Variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags
                const byte maxLength = 6;
                var BitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsValue.Decode(frame, cursor, context, maxLength);
                BitmapOfOptionalFlags = BitmapOfOptionalFlagsValue;
            }} // End variable decoding - IeAsn1OptionalBitmap : IeAsn1BitString BitmapOfOptionalFlags

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_GANSS_ReferenceTime _Optionalue_positioning_GANSS_ReferenceTime = new IeUE_Positioning_GANSS_ReferenceTime();
                _Optionalue_positioning_GANSS_ReferenceTime.Decode(frame, cursor, context);
                Optionalue_positioning_GANSS_ReferenceTime = _Optionalue_positioning_GANSS_ReferenceTime;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeReferenceLocationGANSS _OptionaluePositioningGanssReferencePosition = new IeReferenceLocationGANSS();
                _OptionaluePositioningGanssReferencePosition.Decode(frame, cursor, context);
                OptionaluePositioningGanssReferencePosition = _OptionaluePositioningGanssReferencePosition;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUE_Positioning_GANSS_IonosphericModel _OptionaluePositioningGanssIonosphericModel = new IeUE_Positioning_GANSS_IonosphericModel();
                _OptionaluePositioningGanssIonosphericModel.Decode(frame, cursor, context);
                OptionaluePositioningGanssIonosphericModel = _OptionaluePositioningGanssIonosphericModel;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeUE_Positioning_GANSS_AddIonoModel _OptionaluePositioningGanssAddIonoModel = new IeUE_Positioning_GANSS_AddIonoModel();
                _OptionaluePositioningGanssAddIonoModel.Decode(frame, cursor, context);
                OptionaluePositioningGanssAddIonoModel = _OptionaluePositioningGanssAddIonoModel;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeUE_Positioning_GANSS_EarthOrientPara _OptionaluePositioningGanssEarthOrientationPara = new IeUE_Positioning_GANSS_EarthOrientPara();
                _OptionaluePositioningGanssEarthOrientationPara.Decode(frame, cursor, context);
                OptionaluePositioningGanssEarthOrientationPara = _OptionaluePositioningGanssEarthOrientationPara;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeGANSSGenericDataList_r9 _OptionalganssGenericDataList = new IeGANSSGenericDataList_r9();
                _OptionalganssGenericDataList.Decode(frame, cursor, context);
                OptionalganssGenericDataList = _OptionalganssGenericDataList;
            }
        }
    }
}
