using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePhysicalChannelReconfiguration_v780ext_IEs
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeHARQ_Info_r7 OptionalharqInfo { get; internal set; }
        public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context,2);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeHARQ_Info_r7 __OptionalharqInfo = new IeHARQ_Info_r7();;
                __OptionalharqInfo.Decode(frame, cursor, context);
                OptionalharqInfo = __OptionalharqInfo; 
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                HS_DSCH_TBSizeTable __Optionalhs_DSCH_TBSizeTable = default(HS_DSCH_TBSizeTable);
                Optionalhs_DSCH_TBSizeTable = __Optionalhs_DSCH_TBSizeTable; 
            }
        }
    }
}
