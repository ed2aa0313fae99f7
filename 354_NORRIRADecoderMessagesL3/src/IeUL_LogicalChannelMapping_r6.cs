namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;
   using NORRIRA.Decoder.Framework;

   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeUL_LogicalChannelMapping_r6
   {
      public byte _choice_2 { get; internal set; }
      public IeUL_LogicalChannelMapping_r6.Tagdch_rach_usch Optionaldch_rach_usch { get; internal set; }
      public IeUL_LogicalChannelMapping_r6.Tage_dch Optionale_dch { get; internal set; }
      public IeMAC_LogicalChannelPriority mac_LogicalChannelPriority { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
         switch (_choice_2)
         {
            case 0:
               Tagdch_rach_usch Optionaldch_rach_uschOut;
               Optionaldch_rach_uschOut = new Tagdch_rach_usch();
               Optionaldch_rach_uschOut.Decode(frame, cursor, context);
               Optionaldch_rach_usch = Optionaldch_rach_uschOut;
               break;
            case 1:
               Tage_dch Optionale_dchOut;
               Optionale_dchOut = new Tage_dch();
               Optionale_dchOut.Decode(frame, cursor, context);
               Optionale_dch = Optionale_dchOut;
               break;
         }
         IeMAC_LogicalChannelPriority mac_LogicalChannelPriorityOut;
         mac_LogicalChannelPriorityOut = new IeMAC_LogicalChannelPriority();
         mac_LogicalChannelPriorityOut.Decode(frame, cursor, context);
         mac_LogicalChannelPriority = mac_LogicalChannelPriorityOut;
      }

      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class Tagdch_rach_usch
      {
         public IeAsn1OptionalBitmap BitmapOfOptionalFlagsdch_rach_usch { get; internal set; }
         public IeUL_TransportChannelType ul_TransportChannelType { get; internal set; }
         public IeLogicalChannelIdentity OptionallogicalChannelIdentity { get; internal set; }
         public byte _choice_4 { get; internal set; }
         public IeUL_LogicalChannelMapping_r6.Tagdch_rach_usch.TagallSizes OptionalallSizes { get; internal set; }
         public IeUL_LogicalChannelMapping_r6.Tagdch_rach_usch.Tagconfigured Optionalconfigured { get; internal set; }
         public IeRLC_SizeExplicitList OptionalexplicitList { get; internal set; }

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            IeAsn1OptionalBitmap OptionalBitmapOfOptionalFlagsdch_rach_usch;
            OptionalBitmapOfOptionalFlagsdch_rach_usch = new IeAsn1OptionalBitmap();
            OptionalBitmapOfOptionalFlagsdch_rach_usch.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlagsdch_rach_usch = OptionalBitmapOfOptionalFlagsdch_rach_usch;
            IeUL_TransportChannelType ul_TransportChannelTypeOut;
            ul_TransportChannelTypeOut = new IeUL_TransportChannelType();
            ul_TransportChannelTypeOut.Decode(frame, cursor, context);
            ul_TransportChannelType = ul_TransportChannelTypeOut;
            IeLogicalChannelIdentity OptionallogicalChannelIdentityOut;
            if (BitmapOfOptionalFlagsdch_rach_usch.BitFlagIsValidAndEnabled(0))
            {
               OptionallogicalChannelIdentityOut = new IeLogicalChannelIdentity();
               OptionallogicalChannelIdentityOut.Decode(frame, cursor, context);
               OptionallogicalChannelIdentity = OptionallogicalChannelIdentityOut;
            }
            _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_4)
            {
               case 0:
                  TagallSizes OptionalallSizesOut;
                  OptionalallSizesOut = new TagallSizes();
                  OptionalallSizesOut.Decode(frame, cursor, context);
                  OptionalallSizes = OptionalallSizesOut;
                  break;
               case 1:
                  Tagconfigured OptionalconfiguredOut;
                  OptionalconfiguredOut = new Tagconfigured();
                  OptionalconfiguredOut.Decode(frame, cursor, context);
                  Optionalconfigured = OptionalconfiguredOut;
                  break;
               case 2:
                  IeRLC_SizeExplicitList OptionalexplicitListOut;
                  OptionalexplicitListOut = new IeRLC_SizeExplicitList();
                  OptionalexplicitListOut.Decode(frame, cursor, context);
                  OptionalexplicitList = OptionalexplicitListOut;
                  break;
            }
         }

         [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         [Serializable]
         public class TagallSizes
         {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
         }
         [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         [Serializable]
         public class Tagconfigured
         {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
         }
      }
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class Tage_dch
      {
         public IeLogicalChannelIdentity logicalChannelIdentity { get; internal set; }
         public IeE_DCH_MAC_d_FlowIdentity e_DCH_MAC_d_FlowIdentity { get; internal set; }
         public IeDDI ddi { get; internal set; }
         public IeRLC_PDU_SizeList rlc_PDU_SizeList { get; internal set; }
         public byte includeInSchedulingInfo { get; internal set; }

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            IeLogicalChannelIdentity logicalChannelIdentityOut;
            logicalChannelIdentityOut = new IeLogicalChannelIdentity();
            logicalChannelIdentityOut.Decode(frame, cursor, context);
            logicalChannelIdentity = logicalChannelIdentityOut;
            IeE_DCH_MAC_d_FlowIdentity e_DCH_MAC_d_FlowIdentityOut;
            e_DCH_MAC_d_FlowIdentityOut = new IeE_DCH_MAC_d_FlowIdentity();
            e_DCH_MAC_d_FlowIdentityOut.Decode(frame, cursor, context);
            e_DCH_MAC_d_FlowIdentity = e_DCH_MAC_d_FlowIdentityOut;
            IeDDI ddiOut;
            ddiOut = new IeDDI();
            ddiOut.Decode(frame, cursor, context);
            ddi = ddiOut;
            IeRLC_PDU_SizeList rlc_PDU_SizeListOut;
            rlc_PDU_SizeListOut = new IeRLC_PDU_SizeList();
            rlc_PDU_SizeListOut.Decode(frame, cursor, context);
            rlc_PDU_SizeList = rlc_PDU_SizeListOut;
            includeInSchedulingInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
         }
      }
   }
}
