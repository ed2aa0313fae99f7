namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.Reflection;
   using System.ComponentModel;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using NORRIRA.IdentityRepository;

   
   
   /**
   @brief MBMS Neighbouring Cell Information message is sent by the network on the downlink PACCH/MBMS Session Radio Bearer if MBMS Session is done in Packet Transfer Mode.
   */
   [Serializable]
   [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
   [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.GprsMbmsNeighboringCellInformation)]
   [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(43, typeof(GprsRlcMacDownlinkMessage))]
   [System.ComponentModel.DisplayName("MBMS Neighbouring Cell Information")]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class MbmsNeighboringCellInformation : GprsRlcMacDownlinkMessage
   {
      private ReadOnlyCollection<IeNeighbouringCell> m_neighbouringCellArray;
      
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return InternalCreateMessage(manager, data, typeof(MbmsNeighboringCellInformation));
      }
      
      protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new MbmsNeighboringCellInformation(identity, data);
      }
      
      /**
       * @throws IndexOutOfRangeException on index error
       */
      protected MbmsNeighboringCellInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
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
         
         {
            var array = new List<IeNeighbouringCell>(64);
            
            for (Int32 index = 0; index < 64; ++index)
            {
               // Length: 29
               if (frame.Data.ToUInt32BigEndian(cursor, 1) == 0)
                  break;
               
               var ie = new IeNeighbouringCell();
               ie.Decode(frame, cursor, context);
               array.Add(ie);
            }
            NeighbouringCellArray = new ReadOnlyCollection<IeNeighbouringCell>(array);
         }
      }
      
      public IePageMode pageMode{get; internal set;}
      public ReadOnlyCollection<IeNeighbouringCell> NeighbouringCellArray
      {
         get
         {
            if (m_neighbouringCellArray == null)
            {
               m_neighbouringCellArray = new ReadOnlyCollection<IeNeighbouringCell>(new List<IeNeighbouringCell>());
            }
            return m_neighbouringCellArray;
         }
         
         internal set
         {
            m_neighbouringCellArray = value;
         }
      }
   }
   
}
