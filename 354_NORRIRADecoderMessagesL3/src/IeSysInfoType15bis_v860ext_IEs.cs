using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IeSysInfoType15bis-v860ext-IEs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfoType15bis_v860ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeUE_Positioning_GANSS_AddIonoModel Optionalue_Positioning_GANSS_AddIonoModel
        {
            get;
            internal set;
        }
        public IeUE_Positioning_GANSS_EarthOrientPara Optionalue_Positioning_GANSS_EarthOrientationPara
        {
            get;
            internal set;
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _local0 = new IeAsn1OptionalBitmap();
            _local0.Decode(frame, cursor, context, (byte)2);
            BitmapOfOptionalFlags = _local0;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_GANSS_AddIonoModel _local1 = new IeUE_Positioning_GANSS_AddIonoModel();
                _local1.Decode(frame, cursor, context);
                Optionalue_Positioning_GANSS_AddIonoModel = _local1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_Positioning_GANSS_EarthOrientPara _local2 = new IeUE_Positioning_GANSS_EarthOrientPara();
                _local2.Decode(frame, cursor, context);
                Optionalue_Positioning_GANSS_EarthOrientationPara = _local2;
            }
        }
    }
    #endregion IeSysInfoType15bis-v860ext-IEs
}
