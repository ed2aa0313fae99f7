namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;
   using NORRIRA.Decoder.Framework;

   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeEvent1b_LCR_r4
   {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
      public TriggeringCondition1 triggeringCondition { get; internal set; }
      public IeReportingRange reportingRange { get; internal set; }
      public IeForbiddenAffectCellList_LCR_r4 OptionalforbiddenAffectCellList { get; internal set; }
      public IeW w { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         IeAsn1OptionalBitmap OptionalBitmapOfOptionalFlags;
         OptionalBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
         OptionalBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
         BitmapOfOptionalFlags = OptionalBitmapOfOptionalFlags;
         int triggeringConditionTmp;
         triggeringConditionTmp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
         triggeringCondition = (TriggeringCondition1)triggeringConditionTmp;
         IeReportingRange reportingRangeOut;
         reportingRangeOut = new IeReportingRange();
         reportingRangeOut.Decode(frame, cursor, context);
         reportingRange = reportingRangeOut;
         IeForbiddenAffectCellList_LCR_r4 OptionalforbiddenAffectCellListOut;
         if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
         {
            OptionalforbiddenAffectCellListOut = new IeForbiddenAffectCellList_LCR_r4();
            OptionalforbiddenAffectCellListOut.Decode(frame, cursor, context);
            OptionalforbiddenAffectCellList = OptionalforbiddenAffectCellListOut;
         }
         IeW wOut;
         wOut = new IeW();
         wOut.Decode(frame, cursor, context);
         w = wOut;
      }
   }
}
