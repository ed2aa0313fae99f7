#pragma warning disable 0683, 1591

using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeDiagnosticInfoResponseBody
   {
      IeAsn1DerLength            ieLength;
      IeErrorReportSequence      optionalErrorReport;

      public IeAsn1DerLength IeLength
      {
         get { return ieLength; }
         internal set { this.ieLength = value; }
      }

      public IeErrorReportSequence OptionalErrorReport
      {
         get { return optionalErrorReport; }
         internal set { this.optionalErrorReport = value; }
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
               if (this.OptionalErrorReport == null &&
                   DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA0))
               {
                  IeErrorReportSequence item = new IeErrorReportSequence();
                  item.Decode(frame, cursor, context);
                  this.OptionalErrorReport = item;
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
