using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public class IeCellUpdateConfirm_v9c0ext_IEs
    {
       
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {get; internal set; }
        
        
        public IeDL_AddReconfTransChInfoList_TDD128_v9c0ext Optionaldl_AddReconfTransChInfoList 
        {get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
IeAsn1OptionalBitmap
 bitmapOfOptionalFlags = new IeAsn1OptionalBitmap
();
bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
BitmapOfOptionalFlags = bitmapOfOptionalFlags;

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
IeDL_AddReconfTransChInfoList_TDD128_v9c0ext
 optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_TDD128_v9c0ext
();
optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
Optionaldl_AddReconfTransChInfoList = optionaldl_AddReconfTransChInfoList;

}
        }
    }
}
