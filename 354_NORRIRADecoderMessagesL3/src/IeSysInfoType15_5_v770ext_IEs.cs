using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE: SysInfoType15_5_v770ext_IEs
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType15_5_v770ext_IEs
    {
        #region Choice & Optional Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_OTDOA_AssistanceData_UEB_ext Optionalue_Positioning_OTDOA_AssistanceData_UEB_ext { get; internal set; }
        #endregion

        /// <summary>
        /// IE: SysInfoType15_5_v770ext_IEs
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmap__optionalFlags = new IeAsn1OptionalBitmap();
            bitmap__optionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmap__optionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var option__ue_Positioning_OTDOA_AssistanceData_UEB_ext = new IeUE_Positioning_OTDOA_AssistanceData_UEB_ext();
                option__ue_Positioning_OTDOA_AssistanceData_UEB_ext.Decode(frame, cursor, context);
                Optionalue_Positioning_OTDOA_AssistanceData_UEB_ext = option__ue_Positioning_OTDOA_AssistanceData_UEB_ext;
            }
        }
    }
}
