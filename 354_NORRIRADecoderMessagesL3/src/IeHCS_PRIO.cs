namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;
   using NORRIRA.Decoder.Framework;

   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeHCS_PRIO
   {
      public byte HCS_PRIO { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         HCS_PRIO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
      }
   }
}
