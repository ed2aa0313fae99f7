using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IeSysInfoType15_5-v3a0ext
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfoType15_5_v3a0ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public SFN_Offset_Validity? Optionalsfn_Offset_Validity
        {
            get;
            internal set;
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _local0 = new IeAsn1OptionalBitmap();
            _local0.Decode(frame, cursor, context, (byte)1);
            BitmapOfOptionalFlags = _local0;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                SFN_Offset_Validity _local1 = default(SFN_Offset_Validity);
                Optionalsfn_Offset_Validity = _local1;
            }
        }
    }
    #endregion IeSysInfoType15_5-v3a0ext
}
