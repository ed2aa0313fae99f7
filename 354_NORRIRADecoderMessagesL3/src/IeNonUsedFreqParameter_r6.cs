namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;
   using NORRIRA.Decoder.Framework;

   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeNonUsedFreqParameter_r6
   {
      public IeThreshold_r6 nonUsedFreqThreshold { get; internal set; }
      public IeW nonUsedFreqW { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         IeThreshold_r6 nonUsedFreqThresholdOut;
         nonUsedFreqThresholdOut = new IeThreshold_r6();
         nonUsedFreqThresholdOut.Decode(frame, cursor, context);
         nonUsedFreqThreshold = nonUsedFreqThresholdOut;
         IeW nonUsedFreqWOut;
         nonUsedFreqWOut = new IeW();
         nonUsedFreqWOut.Decode(frame, cursor, context);
         nonUsedFreqW = nonUsedFreqWOut;
      }
   }
}
