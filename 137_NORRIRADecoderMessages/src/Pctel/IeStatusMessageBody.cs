#pragma warning disable 0683, 1591

using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeStatusMessageBody
   {
      IeResponseStatus  status;

      public IeResponseStatus Status
      {
         get { return status; }
         internal set { this.status = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         // Decode all mandatory information elements
         var item = new IeResponseStatus();
         item.Decode(frame, cursor, context);
         this.Status = item;
      }
   }
}
