/*
 * Decodes an extension group whose only content is one optional per-radio-link list. A one-flag
 * presence bitmap is read first, and the list is decoded only when flag 0 is enabled; otherwise
 * the list property stays null.
 */
using System;
using System.Text;
using NORRIRA.Decoder;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
   [Serializable]
 [System. CodeDom. Compiler. GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
 public class IeRRCConnectionSetup_v6b0ext_IEs {
   public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
     get;
     internal set;
   }
   public IeDL_InformationPerRL_List_v6b0ext Optionaldl_InformationPerRL_List_v6b0ext {
     get;
     internal set;
   }
   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     var tempOfBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
     // The count 1 matches the single optional field, so flag 0 is the only index that is checked.
     tempOfBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
     this.BitmapOfOptionalFlags = tempOfBitmapOfOptionalFlags;
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
       var tempOfOptionaldl_InformationPerRL_List_v6b0ext = new IeDL_InformationPerRL_List_v6b0ext();
       tempOfOptionaldl_InformationPerRL_List_v6b0ext.Decode(frame, cursor, context);
       this.Optionaldl_InformationPerRL_List_v6b0ext = tempOfOptionaldl_InformationPerRL_List_v6b0ext;
     }
   }
 }
}
