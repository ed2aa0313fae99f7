using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAddOrReconfMAC_dFlow
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue_List Optionalmac_hs_AddReconfQueue_List { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeMAC_hs_DelQueue_List Optionalmac_hs_DelQueue_List { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue_List optionalmac_hs_AddReconfQueue_List = new NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue_List();
                optionalmac_hs_AddReconfQueue_List.Decode(frame, cursor, context);
                this.Optionalmac_hs_AddReconfQueue_List = optionalmac_hs_AddReconfQueue_List;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                NORRIRA.Decoder.Messages.L3.IeMAC_hs_DelQueue_List optionalmac_hs_DelQueue_List = new NORRIRA.Decoder.Messages.L3.IeMAC_hs_DelQueue_List();
                optionalmac_hs_DelQueue_List.Decode(frame, cursor, context);
                this.Optionalmac_hs_DelQueue_List = optionalmac_hs_DelQueue_List;
            }
        }
    }
}
