namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using System.CodeDom.Compiler;
   using System.Reflection;
   using System.Runtime.InteropServices;
   using System.ComponentModel;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using NORRIRA.IdentityRepository;

   
   
   /**
   @brief EGPRS Packet Downlink Ack/Nack message is sent by the mobile to poll the network for an EGPRS Packet Downlink Ack/Nack or to report the status of previous downlink transfer.
   */
   [Serializable]
   [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.GprsEGprsPacketDownlinkAckNack)]
   [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(8, typeof(GprsRlcMacUplinkMessage))]
   [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
   [System.ComponentModel.DisplayName("EGPRS Packet Downlink Ack/Nack")]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class EGprsPacketDownlinkAckNack : GprsRlcMacUplinkMessage
   {
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return InternalCreateMessage(manager, data, typeof(EGprsPacketDownlinkAckNack));
      }
      
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new EGprsPacketDownlinkAckNack(identity, data);
      }
      
      /**
       * @throws IndexOutOfRangeException on index error
       */
      protected EGprsPacketDownlinkAckNack(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
      {
      }
      
      /**
       * @throws IndexOutOfRangeException on index error
       * @throws ArgumentException on argument error
       * @throws FormatException on format error
       */
      protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);

         // Downlink_TFI
         // Length: 5
         Downlink_TFI = (Byte)frame.Data.ToUInt32BigEndian(cursor, 5);
         
         // MsOutOfMemory
         // Length: 1
         MsOutOfMemory = (Byte)frame.Data.ToUInt32BigEndian(cursor, 1);
         
         // "Optional" tag
         if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
         {
            {
               // Length: 9
               var ie = new IeEgprsChannelQualityReport();
               ie.Decode(frame, cursor, context);
               Optionalcqr = ie;
            }
         }
         
         // "Optional" tag
         if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
         {
            {
               // Length: 19
               // Exception: There is no Length field and length varies, that is why Length are described in the decoding/encoding.
               var ie = new IeRlcChannelRequestDescription();
               ie.Decode(frame, cursor, context);
               Optionalcrd = ie;
            }
         }
         
         // "Optional" tag
         if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
         {
            {
               // Length: 8
               var ie = new IePfi();
               ie.Decode(frame, cursor, context);
               Optionalpfi = ie;
            }
         }
         
         // "Optional" tag
         if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
         {
            {
               // Length: 7
               var ie = new IeEPD_AckNack_ExtensionBits();
               ie.Decode(frame, cursor, context);
               Optionalext = ie;
            }
         }
         
         {
            // Length: 11-314
            // Exception: Valid Length is up to the maximum length of the containing message, so value is provided by the framework itself at en/decoding we set it to 0 
            var ie = new IeEgprsAckNackDescription();
            ie.Decode(frame, cursor, context);
            ackNack = ie;
         }
      }
      
      public Byte Downlink_TFI{get; internal set;}
      public Byte MsOutOfMemory{get; internal set;}
      public IeEgprsChannelQualityReport Optionalcqr{get; internal set;}
      public IeRlcChannelRequestDescription Optionalcrd{get; internal set;}
      public IePfi Optionalpfi{get; internal set;}
      public IeEPD_AckNack_ExtensionBits Optionalext{get; internal set;}
      public IeEgprsAckNackDescription ackNack{get; internal set;}
   }
   
}
