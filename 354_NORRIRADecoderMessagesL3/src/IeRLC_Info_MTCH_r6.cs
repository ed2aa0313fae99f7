using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeRLC_Info_MTCH_r6
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public DL_UM_RLC_LI_size dl_UM_RLC_LI_size { get; internal set; }
        public IeUM_RLC_DuplAvoid_Reord_Info_r6 Optionaldl_UM_RLC_DuplAvoid_Reord_Info { get; internal set; }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            int DataConversionIntermediate;
            DataConversionIntermediate = (int)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            dl_UM_RLC_LI_size = (DL_UM_RLC_LI_size)(DataConversionIntermediate);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true) {
                Optionaldl_UM_RLC_DuplAvoid_Reord_Info = new IeUM_RLC_DuplAvoid_Reord_Info_r6();
                Optionaldl_UM_RLC_DuplAvoid_Reord_Info.Decode(frame, cursor, context);
            }
        }
    }
}
