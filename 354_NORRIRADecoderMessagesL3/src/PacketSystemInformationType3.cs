namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.Reflection;
   using System.Runtime.InteropServices;
   using System.ComponentModel;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using NORRIRA.IdentityRepository;

   
   /**
   @brief Packet System Information Type 3 message is sent on the PBCCH or on the PACCH of either the serving cell or on the PCCCH and PTCCH channel/s of the serving cell/s to inform the mobile stations about the General Cell selection parameters relating to Neighbor Cells.
   */
   [Serializable]
   [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.GprsPacketSystemInformationType3)]
   [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(51, typeof(GprsRlcMacDownlinkMessage))]
   [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
   [System.ComponentModel.DisplayName("Packet System Information Type 3")]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class PacketSystemInformationType3 : GprsRlcMacDownlinkMessage
   {
      private ReadOnlyCollection<IeNeighbourCellParamsStruct> m_neighbourCellParameters;
      
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return InternalCreateMessage(manager, data, typeof(PacketSystemInformationType3));
      }
      
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new PacketSystemInformationType3(identity, data);
      }
      
      /**
       * @throws IndexOutOfRangeException on index error
       */
      protected PacketSystemInformationType3(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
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
         
         // PSI3_CHANGE_MARK
         // Length: 2
         PSI3_CHANGE_MARK = (Byte)frame.Data.ToUInt32BigEndian(cursor, 2);
         
         // PSI3_BIS_COUNT
         // Length: 4
         PSI3_BIS_COUNT = (Byte)frame.Data.ToUInt32BigEndian(cursor, 4);
         
         {
            var ie = new IeServingCellParamsStruct();
            ie.Decode(frame, cursor, context);
            servingCellParameters = ie;
         }
         
         {
            var ie = new IeGenCellSelStruct();
            ie.Decode(frame, cursor, context);
            generalCellSelectionParameter = ie;
         }
         
         {
            var array = new List<IeNeighbourCellParamsStruct>(64);
            
            for (Int32 index = 0; index < 64; ++index)
            {
               // Length: 244
               if (frame.Data.ToUInt32BigEndian(cursor, 1) == 0)
                  break;
               
               var ie = new IeNeighbourCellParamsStruct();
               ie.Decode(frame, cursor, context);
               array.Add(ie);
            }
            NeighbourCellParameters = new ReadOnlyCollection<IeNeighbourCellParamsStruct>(array);
         }
         
         // Extension
         if (cursor.BitsLeft > 0)
         {
            var tag = new TagMORE1();
            tag.Decode(frame, cursor, context);
            OptionalMORE1 = tag;
         }
      }
      
      /**
      @brief EPCR EXTENSTION INFORMATION.
      */
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagMORE1
      {
         public TagR98 OptionalR98{get; internal set;}
         
         public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
         {
            // "Optional" tag
            if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
            {
               var tag = new TagR98();
               tag.Decode(frame, cursor, context);
               OptionalR98 = tag;
            }
         }
         
         /**
         @brief R98 Extension Information.
         */
         [Serializable]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class TagR98
         {
            public IePSI3_R98_Ext ext{get; internal set;}
            public TagMORE2 OptionalMORE2{get; internal set;}
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
               {
                  var ie = new IePSI3_R98_Ext();
                  ie.Decode(frame, cursor, context);
                  ext = ie;
               }
               
               // Extension
               if (cursor.BitsLeft > 0)
               {
                  var tag = new TagMORE2();
                  tag.Decode(frame, cursor, context);
                  OptionalMORE2 = tag;
               }
            }
            
            /**
            @brief Release Indicator for message format.
            */
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMORE2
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
                  public IePSI3_R99_Ext ext{get; internal set;}
                  public TagMORE3 OptionalMORE3{get; internal set;}
                  
                  public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                  {
                     {
                        var ie = new IePSI3_R99_Ext();
                        ie.Decode(frame, cursor, context);
                        ext = ie;
                     }
                     
                     // Extension
                     if (cursor.BitsLeft > 0)
                     {
                        var tag = new TagMORE3();
                        tag.Decode(frame, cursor, context);
                        OptionalMORE3 = tag;
                     }
                  }
                  
                  /**
                  @brief Release Indicator for message format.
                  */
                  [Serializable]
                  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                  public class TagMORE3
                  {
                     public TagR4 OptionalR4{get; internal set;}
                     
                     public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                     {
                        // "Optional" tag
                        if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
                        {
                           var tag = new TagR4();
                           tag.Decode(frame, cursor, context);
                           OptionalR4 = tag;
                        }
                     }
                     
                     /**
                     @brief R4 Extension Information.
                     */
                     [Serializable]
                     [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                     public class TagR4
                     {
                        public IePSI3_R4_Ext ext{get; internal set;}
                        public TagMORE4 OptionalMORE4{get; internal set;}
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                           {
                              var ie = new IePSI3_R4_Ext();
                              ie.Decode(frame, cursor, context);
                              ext = ie;
                           }
                           
                           // Extension
                           if (cursor.BitsLeft > 0)
                           {
                              var tag = new TagMORE4();
                              tag.Decode(frame, cursor, context);
                              OptionalMORE4 = tag;
                           }
                        }
                        
                        /**
                        @brief Release Indicator for message format.
                        */
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagMORE4
                        {
                           public IePSI3_R5_Ext Optionalext{get; internal set;}
                           
                           public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                           {
                              // "Optional" tag
                              if (frame.Data.ToUInt32BigEndian(cursor, 1) == 1)
                              {
                                 // Length: 29
                                 var ie = new IePSI3_R5_Ext();
                                 ie.Decode(frame, cursor, context);
                                 Optionalext = ie;
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }
      
      public IePageMode pageMode{get; internal set;}
      public Byte PSI3_CHANGE_MARK{get; internal set;}
      public Byte PSI3_BIS_COUNT{get; internal set;}
      public IeServingCellParamsStruct servingCellParameters{get; internal set;}
      public IeGenCellSelStruct generalCellSelectionParameter{get; internal set;}
      public ReadOnlyCollection<IeNeighbourCellParamsStruct> NeighbourCellParameters
      {
         get
         {
            if (m_neighbourCellParameters == null)
            {
               m_neighbourCellParameters = new ReadOnlyCollection<IeNeighbourCellParamsStruct>(new List<IeNeighbourCellParamsStruct>());
            }
            return m_neighbourCellParameters;
         }
         
         internal set
         {
            m_neighbourCellParameters = value;
         }
      }
      
      public TagMORE1 OptionalMORE1{get; internal set;}
   }

}
