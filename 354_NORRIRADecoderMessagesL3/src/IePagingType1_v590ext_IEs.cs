using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public  class IePagingType1_v590ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePagingRecord2List_r5 OptionalpagingRecord2List { get; internal set; }

        public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            // referenced type is IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap p_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            p_BitmapOfOptionalFlags.Decode(frame, cursor, context,1 ); 
            this.BitmapOfOptionalFlags = p_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IePagingRecord2List_r5 p_OptionalpagingRecord2List = new IePagingRecord2List_r5();
                p_OptionalpagingRecord2List.Decode(frame, cursor, context);
                this.OptionalpagingRecord2List = p_OptionalpagingRecord2List;
            }
        }
    }
}
