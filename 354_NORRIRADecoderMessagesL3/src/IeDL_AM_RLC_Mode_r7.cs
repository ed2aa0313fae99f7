namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;
   using NORRIRA.Decoder.Framework;

   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeDL_AM_RLC_Mode_r7
   {
      public byte _choice_2 { get; internal set; }
      public IeOctetModeRLC_SizeInfoType1 OptionalfixedSize { get; internal set; }
      public IeDL_AM_RLC_Mode_r7.TagflexibleSize OptionalflexibleSize { get; internal set; }
      public byte inSequenceDelivery { get; internal set; }
      public ReceivingWindowSize receivingWindowSize { get; internal set; }
      public IeDL_RLC_StatusInfo dl_RLC_StatusInfo { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
         switch (_choice_2)
         {
            case 0:
               IeOctetModeRLC_SizeInfoType1 OptionalfixedSizeOut;
               OptionalfixedSizeOut = new IeOctetModeRLC_SizeInfoType1();
               OptionalfixedSizeOut.Decode(frame, cursor, context);
               OptionalfixedSize = OptionalfixedSizeOut;
               break;
            case 1:
               TagflexibleSize OptionalflexibleSizeOut;
               OptionalflexibleSizeOut = new TagflexibleSize();
               OptionalflexibleSizeOut.Decode(frame, cursor, context);
               OptionalflexibleSize = OptionalflexibleSizeOut;
               break;
         }
         inSequenceDelivery = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
         int receivingWindowSizeTmp;
         receivingWindowSizeTmp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
         receivingWindowSize = (ReceivingWindowSize)receivingWindowSizeTmp;
         IeDL_RLC_StatusInfo dl_RLC_StatusInfoOut;
         dl_RLC_StatusInfoOut = new IeDL_RLC_StatusInfo();
         dl_RLC_StatusInfoOut.Decode(frame, cursor, context);
         dl_RLC_StatusInfo = dl_RLC_StatusInfoOut;
      }

      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class TagflexibleSize
      {
         public byte flexibleSize { get; internal set; }

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            flexibleSize = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
         }
      }
   }
}
