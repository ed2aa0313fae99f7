using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA; 

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRadioBearerRelease_v9c0ext_IEs 
{
   // 1 bitFlags --------------
   public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
   public IeDL_AddReconfTransChInfoList_TDD128_v9c0ext Optionaldl_AddReconfTransChInfoList { get; internal set; }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
         // ---------------decode Optional bitMap--------------
         var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
         {
               var dl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_TDD128_v9c0ext();dl_AddReconfTransChInfoList.Decode(frame, cursor, context);
               Optionaldl_AddReconfTransChInfoList = dl_AddReconfTransChInfoList;
         }
   }
}
}
