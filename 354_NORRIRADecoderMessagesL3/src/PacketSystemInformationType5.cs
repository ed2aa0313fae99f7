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
   @brief Packet System Information Type 5 message is sent on the downlink PBCCH/PACCH/PCCCH/PTCCH or FACCH of the serving cell to inform the mobile stations about the cell specific parameters.
   */
   [Serializable]
   [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.GprsPacketSystemInformationType5)]
   [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(54, typeof(GprsRlcMacDownlinkMessage))]
   [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
   [System.ComponentModel.DisplayName("Packet System Information Type 5")]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class PacketSystemInformationType5 : GprsRlcMacDownlinkMessage
   {
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return InternalCreateMessage(manager, data, typeof(PacketSystemInformationType5));
      }
      
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new PacketSystemInformationType5(identity, data);
      }
      
      /**
       * @throws IndexOutOfRangeException on index error
       */
      protected PacketSystemInformationType5(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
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
         
         // PSI5_CHANGE_MARK
         // Length: 2
         PSI5_CHANGE_MARK = (Byte)frame.Data.ToUInt32BigEndian(cursor, 2);
         
         // PSI5_INDEX
         // Length: 3
         PSI5_INDEX = (Byte)frame.Data.ToUInt32BigEndian(cursor, 3);
         
         // PSI5_COUNT
         // Length: 3
         PSI5_COUNT = (Byte)frame.Data.ToUInt32BigEndian(cursor, 3);
         
         // "Optional" tag
         if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
         {
            // Length: 65
            var ie = new IeNC_MeasurementParametersStruct();
            ie.Decode(frame, cursor, context, 11223);
            OptionalncMeasurementParameters = ie;
         }
         
         // zero
         // Length: 1
         zero = (Byte)frame.Data.ToUInt32BigEndian(cursor, 1);
         
         // Extension
         if (cursor.BitsLeft > 0)
         {
            var tag = new TagEXT();
            tag.Decode(frame, cursor, context);
            OptionalEXT = tag;
         }
      }
      
      /**
      @brief GPRS Extension Information.
      */
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagEXT
      {
         public TagR99 OptionalR99{get; internal set;}
         
         public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
         {
            // "Optional" tag
            if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
            {
               var tag = new TagR99();
               tag.Decode(frame, cursor, context);
               OptionalR99 = tag;
            }
         }
         
         /**
         @brief R99 Extension Information.
         */
         [Serializable]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class TagR99
         {
            public IeEnhReportingParameters OptionalenhReportingParameters{get; internal set;}
            public TagEXT2 OptionalEXT2{get; internal set;}
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
               // "Optional" tag
               if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
               {
                  var ie = new IeEnhReportingParameters();
                  ie.Decode(frame, cursor, context);
                  OptionalenhReportingParameters = ie;
               }
               
               // Extension
               if (cursor.BitsLeft > 0)
               {
                  var tag = new TagEXT2();
                  tag.Decode(frame, cursor, context);
                  OptionalEXT2 = tag;
               }
            }
            
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEXT2
            {
               public TagR5 OptionalR5{get; internal set;}
               
               public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
               {
                  // "Optional" tag
                  if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
                  {
                     var tag = new TagR5();
                     tag.Decode(frame, cursor, context);
                     OptionalR5 = tag;
                  }
               }
               
               /**
               @brief Release Indicator for message format.
               */
               [Serializable]
               [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagR5
               {
                  public IeGprs3gAdditionalMeasurementParametersDescription2Struct Optionalparams_kwd{get; internal set;}
                  
                  public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                  {
                     // "Optional" tag
                     if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
                     {
                        var ie = new IeGprs3gAdditionalMeasurementParametersDescription2Struct();
                        ie.Decode(frame, cursor, context);
                        Optionalparams_kwd = ie;
                     }
                  }
               }
            }
         }
      }
      
      public IePageMode pageMode{get; internal set;}
      public Byte PSI5_CHANGE_MARK{get; internal set;}
      public Byte PSI5_INDEX{get; internal set;}
      public Byte PSI5_COUNT{get; internal set;}
      public IeNC_MeasurementParametersStruct OptionalncMeasurementParameters{get; internal set;}
      public Byte zero{get; internal set;}
      public TagEXT OptionalEXT{get; internal set;}
   }
   
}
