using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3Eps
{
   [Serializable()]
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeRRCConnectionReestablishmentReject_v8a0_IEs
   {
      private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
      public IeAsn1OptionalBitmap BitmapOfOptionalFlags
      {
         get
         {
            return this.bitmapOfOptionalFlags;
         }
         internal set
         {
            this.bitmapOfOptionalFlags = value;
         }
      }
      private IeRRCConnectionReestablishmentReject_v8a0_IEs.TaglateNonCriticalExtension optionallateNonCriticalExtension;
      public IeRRCConnectionReestablishmentReject_v8a0_IEs.TaglateNonCriticalExtension OptionallateNonCriticalExtension
      {
         get
         {
            return this.optionallateNonCriticalExtension;
         }
         internal set
         {
            this.optionallateNonCriticalExtension = value;
         }
      }
      private IeRRCConnectionReestablishmentReject_v8a0_IEs.TagnonCriticalExtension optionalnonCriticalExtension;
      public IeRRCConnectionReestablishmentReject_v8a0_IEs.TagnonCriticalExtension OptionalnonCriticalExtension
      {
         get
         {
            return this.optionalnonCriticalExtension;
         }
         internal set
         {
            this.optionalnonCriticalExtension = value;
         }
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
         ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
         this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
         {
            IeRRCConnectionReestablishmentReject_v8a0_IEs.TaglateNonCriticalExtension taglateNonCriticalExtension = new IeRRCConnectionReestablishmentReject_v8a0_IEs.TaglateNonCriticalExtension();
            taglateNonCriticalExtension.Decode(frame, cursor, context);
            this.OptionallateNonCriticalExtension = taglateNonCriticalExtension;
         }
         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
         {
            IeRRCConnectionReestablishmentReject_v8a0_IEs.TagnonCriticalExtension tagnonCriticalExtension = new IeRRCConnectionReestablishmentReject_v8a0_IEs.TagnonCriticalExtension();
            tagnonCriticalExtension.Decode(frame, cursor, context);
            this.OptionalnonCriticalExtension = tagnonCriticalExtension;
         }
      }
      [Serializable()]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TaglateNonCriticalExtension
      {
         private IeAsn1PerDynamicOctetString lateNonCriticalExtensionValue;
         public IeAsn1PerDynamicOctetString lateNonCriticalExtension
         {
            get
            {
               return this.lateNonCriticalExtensionValue;
            }
            internal set
            {
               this.lateNonCriticalExtensionValue = value;
            }
         }
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            IeAsn1PerDynamicOctetString ieAsn1PerDynamicOctetString = new IeAsn1PerDynamicOctetString();
            ieAsn1PerDynamicOctetString.Decode(frame, cursor, context);
            this.lateNonCriticalExtension = ieAsn1PerDynamicOctetString;
         }
      }
      [Serializable()]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagnonCriticalExtension
      {
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
         }
      }
   }
}
