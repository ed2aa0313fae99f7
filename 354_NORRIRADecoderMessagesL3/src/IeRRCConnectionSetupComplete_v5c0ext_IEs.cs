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
public class IeRRCConnectionSetupComplete_v5c0ext_IEs 
{
   // 1 bitFlags --------------
   public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
   public IeUE_RadioAccessCapability_v5c0ext Optionalue_RadioAccessCapability_v5c0ext { get; internal set; }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
         // ---------------decode Optional bitMap--------------
         var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
         if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
         {
               var ue_RadioAccessCapability_v5c0ext = new IeUE_RadioAccessCapability_v5c0ext();ue_RadioAccessCapability_v5c0ext.Decode(frame, cursor, context);
               Optionalue_RadioAccessCapability_v5c0ext = ue_RadioAccessCapability_v5c0ext;
         }
   }
}
}
