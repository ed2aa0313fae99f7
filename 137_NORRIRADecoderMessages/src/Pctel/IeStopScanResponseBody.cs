#pragma warning disable 0683, 1591

using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeStopScanResponseBody
   {
      IeAsn1DerLength        ieLength;
      IeAsn1DerInteger       optionalRemainingSlots;

      public IeAsn1DerLength IeLength
      {
         get { return ieLength; }
         internal set { this.ieLength = value; }
      }

      public IeAsn1DerInteger OptionalRemainingSlots
      {
         get { return optionalRemainingSlots; }
         internal set { this.optionalRemainingSlots = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         // Decode (or skip) the total message length
         this.IeLength = new IeAsn1DerLength();
         this.IeLength.Decode(frame, cursor, context);

         cursor.PushBitLimit((int)this.IeLength.Value * 8);

         try
         {
            // Decode any optional sub-elements
            bool terminateLoop = false;

            while (!terminateLoop)
            {
               if (this.OptionalRemainingSlots == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
               {
                  IeAsn1DerInteger item = new IeAsn1DerInteger();
                  item.Decode(frame, cursor, context);
                  this.OptionalRemainingSlots = item;
               }
               else
               {
                  terminateLoop = true;
               }
            }
         }
         finally
         {
            cursor.PopBitLimit();
         }
      }
   }
}
