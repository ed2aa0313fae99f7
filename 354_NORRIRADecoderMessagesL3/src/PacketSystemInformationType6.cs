namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using System.CodeDom.Compiler;
   using System.Reflection;
   using System.ComponentModel;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using NORRIRA.IdentityRepository;

   
   
   /**
   @brief Packet System Information Type 6.
   Packet System Information Type 6 message is sent on the downlink PBCCH/PACCH/PCCCH/PTCCH or FACCH of the serving cell to inform the mobile stations about the cell specific parameters.
   */
   [Serializable]
   [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.GprsPacketSystemInformationType6)]
   [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(48, typeof(GprsRlcMacDownlinkMessage))]
   [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
   [System.ComponentModel.DisplayName("Packet System Information Type 6")]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class PacketSystemInformationType6 : GprsRlcMacDownlinkMessage
   {
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return InternalCreateMessage(manager, data, typeof(PacketSystemInformationType6));
      }
      
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new PacketSystemInformationType6(identity, data);
      }
      
      /**
       * @throws IndexOutOfRangeException on index error
       */
      protected PacketSystemInformationType6(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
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

         {
            var ie = new IePageMode();
            ie.Decode(frame, cursor, context);
            pageMode = ie;
         }
         
         // PSI6_CHANGE_MARK
         // Length: 2
         PSI6_CHANGE_MARK = (Byte)frame.Data.ToUInt32BigEndian(cursor, 2);
         
         // PSI6_INDEX
         // Length: 3
         PSI6_INDEX = (Byte)frame.Data.ToUInt32BigEndian(cursor, 3);
         
         // PSI6_COUNT
         // Length: 3
         PSI6_COUNT = (Byte)frame.Data.ToUInt32BigEndian(cursor, 3);
         
         {
            // Length: 0 - nonGsm is unlimited mandarory
            var ie = new IePSI6_NonGsmMessage();
            ie.Decode(frame, cursor, context);
            nonGsmMessage = ie;
         }
      }
      
      public IePageMode pageMode{get; internal set;}
      public Byte PSI6_CHANGE_MARK{get; internal set;}
      public Byte PSI6_INDEX{get; internal set;}
      public Byte PSI6_COUNT{get; internal set;}
      public IePSI6_NonGsmMessage nonGsmMessage{get; internal set;}
   }
   
}
