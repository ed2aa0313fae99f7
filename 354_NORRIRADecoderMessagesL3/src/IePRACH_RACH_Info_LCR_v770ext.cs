using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePRACH_RACH_Info_LCR_v770ext
    {
        public IeSync_UL_Codes_Bitmap e_RUCCH_Sync_UL_Codes_Bitmap { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSync_UL_Codes_Bitmap e_RUCCH_Sync_UL_Codes_Bitmap = new IeSync_UL_Codes_Bitmap();
            e_RUCCH_Sync_UL_Codes_Bitmap.Decode(frame, cursor, context);
            this.e_RUCCH_Sync_UL_Codes_Bitmap = e_RUCCH_Sync_UL_Codes_Bitmap;
        }
    }
}
