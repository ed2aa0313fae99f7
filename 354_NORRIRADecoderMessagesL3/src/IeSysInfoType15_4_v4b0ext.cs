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
    public class IeSysInfoType15_4_v4b0ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeUE_Positioning_OTDOA_AssistanceData_r4ext Optionalue_Positioning_OTDOA_AssistanceData_r4ext { get; internal set;}




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // BitmapOfOptionalFlags
            {
                var  customType = new IeAsn1OptionalBitmap();
                customType.Decode(frame, cursor, context, 1);

                this.BitmapOfOptionalFlags = customType;
            }

            // Optionalue_Positioning_OTDOA_AssistanceData_r4ext
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var customType = new IeUE_Positioning_OTDOA_AssistanceData_r4ext();
                customType.Decode(frame, cursor, context);

                this.Optionalue_Positioning_OTDOA_AssistanceData_r4ext = customType;
            }

        }
    }

    #endregion
}
