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
   @brief Packet PRACH Parameters message is sent by the packet resource management entity on the PCCCH.
   */
   [Serializable]
   [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.GprsPacketPrachParameters)]
   [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(36, typeof(GprsRlcMacDownlinkMessage))]
   [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
   [System.ComponentModel.DisplayName("Packet PRACH Parameters")]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class PacketPrachParameters : GprsRlcMacDownlinkMessage
   {
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return InternalCreateMessage(manager, data, typeof(PacketPrachParameters));
      }
      
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new PacketPrachParameters(identity, data);
      }
      
      /**
       * @throws IndexOutOfRangeException on index error
       */
      protected PacketPrachParameters(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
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
            // Length: 3
            var ie = new IePageMode();
            ie.Decode(frame, cursor, context);
            PageMode = ie;
         }
         
         {
            // Length: 12
            var ie = new IePrachControlParameters();
            ie.Decode(frame, cursor, context);
            prachControlParameters = ie;
         }
      }
      
      public IePageMode PageMode{get; internal set;}
      public IePrachControlParameters prachControlParameters{get; internal set;}
   }
   
}
