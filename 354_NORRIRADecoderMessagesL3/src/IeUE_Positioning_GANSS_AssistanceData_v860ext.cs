using System.Workflow.ComponentModel;
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Types

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_AssistanceData_v860ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeUE_Positioning_GANSS_AddIonoModel OptionaluePositioningGanssAddIonoModel { get; internal set;}
        public IeUE_Positioning_GANSS_EarthOrientPara OptionaluePositioningGanssEarthOrientationPara { get; internal set;}
        public IeGANSSGenericDataList_v860ext OptionalganssGenericDataList { get; internal set;}





        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // BitmapOfOptionalFlags
            {
                var  customType = new IeAsn1OptionalBitmap();
                customType.Decode(frame, cursor, context, 3);

                this.BitmapOfOptionalFlags = customType;
            }

            // OptionaluePositioningGanssAddIonoModel
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var customType = new IeUE_Positioning_GANSS_AddIonoModel();
                customType.Decode(frame, cursor, context);

                this.OptionaluePositioningGanssAddIonoModel = customType;
            }

            // OptionaluePositioningGanssEarthOrientationPara
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var customType = new IeUE_Positioning_GANSS_EarthOrientPara();
                customType.Decode(frame, cursor, context);

                this.OptionaluePositioningGanssEarthOrientationPara = customType;
            }

            // OptionalganssGenericDataList
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var customType = new IeGANSSGenericDataList_v860ext();
                customType.Decode(frame, cursor, context);

                this.OptionalganssGenericDataList = customType;
            }

        }
    }

    #endregion
}
