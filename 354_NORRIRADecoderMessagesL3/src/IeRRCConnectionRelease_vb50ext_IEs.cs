using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRRCConnectionRelease_vb50ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeEUTRA_TargetFreqInfoList_vb50ext Optionaleutra_TargetFreqInfoList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var Bitmapln_12 = new IeAsn1OptionalBitmap();
            Bitmapln_12.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = Bitmapln_12;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {            
            var Optionaleutra_TargetFreqInfoListln_13 = new IeEUTRA_TargetFreqInfoList_vb50ext();
            Optionaleutra_TargetFreqInfoListln_13.Decode(frame, cursor, context);
            this.Optionaleutra_TargetFreqInfoList = Optionaleutra_TargetFreqInfoListln_13;
            }
        }
    }
}
