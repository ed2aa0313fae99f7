namespace NORRIRA.Decoder.Messages.HiSilicon
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.CodeDom.Compiler;
   using System.ComponentModel;

   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
   using NORRIRA.IdentityRepository;
   
   /// <summary>
   /// Level of the message is 4.
   /// </summary>
   [MessageAttribute((MessageIdentity)64779)]
   [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
   [ParentMessageAttribute(22327314, typeof(HiSiliconReportedDataMessage))]
   [Serializable()]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("WCDMA Serving/Active/Neighbor Cells Data")]
   public class HiSiliconGuWcdmaServingActiveNeighboringCellsInd : HiSiliconReportedDataMessage
   {
      private byte m_activeCellsReportType;  // Active Cells Report Type
      
      private ushort m_activeCellsMeasurementQuantity;  // Active Cells Measurement Quantity
      
      private ushort m_activeCellsNumber;  // Active Cells Number
      
      private ReadOnlyCollection<IeWasReportCellList> m_arrayReportActiveCell;  // Array Report Active Cell
      
      private byte m_neighborCellsReportType;  // Neighbor Cells Report Type
      
      private ushort m_neighborCellsMeasurementQuantity;  // Neighbor Cells Measurement Quantity
      
      private ushort m_neighborCellsNumber;  // Neighbor Cells Number
      
      private ReadOnlyCollection<IeWasReportCellList> m_arrayReportNeighborCell;  // Array Report Neighbor Cell
      
      private byte m_secondaryActiveNeighborCellsReportType;  // Secondary Active Neighbor Cells Report Type
      
      private ushort m_secondaryActiveNeighborCellsMeasurementQuantity;  // Secondary Active Neighbor Cells Measurement Quantity
      
      private byte m_secondaryServingCellsNumber;  // Secondary Serving Cells Number
      
      private byte m_secondaryNeighborCellsNumber;  // Secondary Neighbor Cells Number
      
      private ushort m_secondaryActiveNeighborCellsNumber;  // Secondary Active Neighbor Cells Number
      
      private ReadOnlyCollection<IeWasReportCellList> m_secondaryActiveOrServingCellInfo;  // Secondary Active Or Serving Cells Info
      
      /// <summary>
      /// Identify the message.
      /// </summary>
      /// <param name="manager"></param>
      /// <param name="cursor"></param>
      /// <param name="data"></param>
      /// <param name="context"></param>
      /// <returns></returns>
      protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuWcdmaServingActiveNeighboringCellsInd));
      }
      
      /// <summary>
      /// Creator.
      /// </summary>
      /// <param name="identity"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new HiSiliconGuWcdmaServingActiveNeighboringCellsInd(identity, data);
      }
      
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="identity"></param>
      /// <param name="data"></param>
      protected HiSiliconGuWcdmaServingActiveNeighboringCellsInd(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
            base(identity, data)
      {
      }
      
      /// <summary>
      /// Active Cells Report Type
      /// </summary>
      public byte ActiveCellsReportType
      {
         get
         {
            return this.m_activeCellsReportType;
         }
         internal set
         {
            this.m_activeCellsReportType = value;
         }
      }
      
      /// <summary>
      /// Active Cells Measurement Quantity
      /// </summary>
      public ushort ActiveCellsMeasurementQuantity
      {
         get
         {
            return this.m_activeCellsMeasurementQuantity;
         }
         internal set
         {
            this.m_activeCellsMeasurementQuantity = value;
         }
      }
      
      /// <summary>
      /// Active Cells Number
      /// </summary>
      public ushort ActiveCellsNumber
      {
         get
         {
            return this.m_activeCellsNumber;
         }
         internal set
         {
            this.m_activeCellsNumber = value;
         }
      }
      
      /// <summary>
      /// Array Report Active Cell
      /// </summary>
      public ReadOnlyCollection<IeWasReportCellList> ArrayReportActiveCell
      {
         get
         {
            if ((this.m_arrayReportActiveCell == null))
            {
               this.m_arrayReportActiveCell = new ReadOnlyCollection<IeWasReportCellList>(new List<IeWasReportCellList>());
            }
            return this.m_arrayReportActiveCell;
         }
         internal set
         {
            this.m_arrayReportActiveCell = value;
         }
      }

      /// <summary>
      /// Neighbor Cells Report Type
      /// </summary>
      public byte NeighborCellsReportType
      {
         get
         {
            return this.m_neighborCellsReportType;
         }
         internal set
         {
            this.m_neighborCellsReportType = value;
         }
      }
      
      /// <summary>
      /// Neighbor Cells Measurement Quantity
      /// </summary>
      public ushort NeighborCellsMeasurementQuantity
      {
         get
         {
            return this.m_neighborCellsMeasurementQuantity;
         }
         internal set
         {
            this.m_neighborCellsMeasurementQuantity = value;
         }
      }
      
      /// <summary>
      /// Neighbor Cells Number
      /// </summary>
      public ushort NeighborCellsNumber
      {
         get
         {
            return this.m_neighborCellsNumber;
         }
         internal set
         {
            this.m_neighborCellsNumber = value;
         }
      }
      
      /// <summary>
      /// Array Report Neighbor Cell
      /// </summary>
      public ReadOnlyCollection<IeWasReportCellList> ArrayReportNeighborCell
      {
         get
         {
            if ((this.m_arrayReportNeighborCell == null))
            {
               this.m_arrayReportNeighborCell = new ReadOnlyCollection<IeWasReportCellList>(new List<IeWasReportCellList>());
            }
            return this.m_arrayReportNeighborCell;
         }
         internal set
         {
            this.m_arrayReportNeighborCell = value;
         }
      }
      
      /// <summary>
      /// Secondary Active Neighbor Cells Report Type
      /// </summary>
      public byte SecondaryActiveNeighborCellsReportType
      {
         get
         {
            return this.m_secondaryActiveNeighborCellsReportType;
         }
         internal set
         {
            this.m_secondaryActiveNeighborCellsReportType = value;
         }
      }
      
      /// <summary>
      /// Secondary Active Neighbor Cells Measurement Quantity
      /// </summary>
      public ushort SecondaryActiveNeighborCellsMeasurementQuantity
      {
         get
         {
            return this.m_secondaryActiveNeighborCellsMeasurementQuantity;
         }
         internal set
         {
            this.m_secondaryActiveNeighborCellsMeasurementQuantity = value;
         }
      }
      
      /// <summary>
      /// Secondary Serving Cells Number
      /// </summary>
      public byte SecondaryServingCellsNumber
      {
         get
         {
            return this.m_secondaryServingCellsNumber;
         }
         internal set
         {
            this.m_secondaryServingCellsNumber = value;
         }
      }
      
      /// <summary>
      /// Secondary Neighbor Cells Number
      /// </summary>
      public byte SecondaryNeighborCellsNumber
      {
         get
         {
            return this.m_secondaryNeighborCellsNumber;
         }
         internal set
         {
            this.m_secondaryNeighborCellsNumber = value;
         }
      }
      
      /// <summary>
      /// Secondary Active Neighbor Cells Number
      /// </summary>
      public ushort SecondaryActiveNeighborCellsNumber
      {
         get
         {
            return this.m_secondaryActiveNeighborCellsNumber;
         }
         internal set
         {
            this.m_secondaryActiveNeighborCellsNumber = value;
         }
      }
      
      /// <summary>
      /// Secondary Active Or Serving Cells Info
      /// </summary>
      public ReadOnlyCollection<IeWasReportCellList> SecondaryActiveOrServingCellInfo
      {
         get
         {
            if ((this.m_secondaryActiveOrServingCellInfo == null))
            {
               this.m_secondaryActiveOrServingCellInfo = new ReadOnlyCollection<IeWasReportCellList>(new List<IeWasReportCellList>());
            }
            return this.m_secondaryActiveOrServingCellInfo;
         }
         internal set
         {
            this.m_secondaryActiveOrServingCellInfo = value;
         }
      }

      #region Message Decoding
      /// <summary>
      /// 
      /// </summary>
      /// <param name="frame"></param>
      /// <param name="cursor"></param>
      /// <param name="context"></param>
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         // General Frame Decoding Procedure
         base.DecodeMessage(frame, cursor, context);
         // Skip 24 Reserved
         cursor.Move(24);
         // Decode IE: Active Cells Report Type
         //
         this.ActiveCellsReportType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
         // Decode IE: Active Cells Measurement Quantity
         //
         this.ActiveCellsMeasurementQuantity = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         // Decode IE: Active Cells Number
         //
         this.ActiveCellsNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         // Decode IE: Array Report Active Cell
         //
         List<IeWasReportCellList> list_ArrayReportActiveCell;
         list_ArrayReportActiveCell = new List<IeWasReportCellList>((((this.ActiveCellsNumber <= 65536)
                     ? this.ActiveCellsNumber
                     : 65536)));
         for (int loop_array_arraycounter = 0; ((loop_array_arraycounter < 65536) 
                     && (loop_array_arraycounter < this.ActiveCellsNumber)); loop_array_arraycounter = (loop_array_arraycounter + 1))
         {
            // Loop: Array (where the contents of the loop is presented last in the message)
            //
            // Level: normal
            IeWasReportCellList listitem_ArrayReportActiveCell;
            listitem_ArrayReportActiveCell = new IeWasReportCellList();
            listitem_ArrayReportActiveCell.Decode(frame, cursor, context);
            list_ArrayReportActiveCell.Add(listitem_ArrayReportActiveCell);
         }
         this.ArrayReportActiveCell = new ReadOnlyCollection<IeWasReportCellList>(list_ArrayReportActiveCell);

         // Frame decoding
         {
            // Skip 24 Reserved
            cursor.Move(24);
            // Decode IE: Neighbor Cells Report Type
            //
            this.NeighborCellsReportType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // Decode IE: Neighbor Cells Measurement Quantity
            //
            this.NeighborCellsMeasurementQuantity = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Decode IE: Neighbor Cells Number
            //
            this.NeighborCellsNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Decode IE: Array Report Neighbor Cell
            //
            List<IeWasReportCellList> list_ArrayReportNeighborCell;
            list_ArrayReportNeighborCell = new List<IeWasReportCellList>((((this.NeighborCellsNumber <= 65536)
                        ? this.NeighborCellsNumber
                        : 65536)));
            for (int loop_array_arraycounter = 0; ((loop_array_arraycounter < 65536) 
                        && (loop_array_arraycounter < this.NeighborCellsNumber)); loop_array_arraycounter = (loop_array_arraycounter + 1))
            {
               // Loop: Array (where the contents of the loop is presented last in the message)
               //
               // Level: normal
               IeWasReportCellList listitem_ArrayReportNeighborCell;
               listitem_ArrayReportNeighborCell = new IeWasReportCellList();
               listitem_ArrayReportNeighborCell.Decode(frame, cursor, context);
               list_ArrayReportNeighborCell.Add(listitem_ArrayReportNeighborCell);
            }
            this.ArrayReportNeighborCell = new ReadOnlyCollection<IeWasReportCellList>(list_ArrayReportNeighborCell);
         }
         // Skip 24 Reserved
         cursor.Move(24);
         // Decode IE: Secondary Active Neighbor Cells Report Type
         //
         this.SecondaryActiveNeighborCellsReportType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
         // Decode IE: Secondary Active Neighbor Cells Measurement Quantity
         //
         this.SecondaryActiveNeighborCellsMeasurementQuantity = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         // Decode IE: Secondary Serving Cells Number
         //
         this.SecondaryServingCellsNumber = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
         // Decode IE: Secondary Neighbor Cells Number
         //
         this.SecondaryNeighborCellsNumber = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
         // Skip 16 Reserved
         cursor.Move(16);
         // Decode IE: Secondary Active Neighbor Cells Number
         //
         this.SecondaryActiveNeighborCellsNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         // Decode IE: Secondary Active Or Serving Cells Info
         //
         List<IeWasReportCellList> list_SecondaryActiveOrServingCellInfo;
         list_SecondaryActiveOrServingCellInfo = new List<IeWasReportCellList>((((this.SecondaryActiveNeighborCellsNumber <= 65536)
                     ? this.SecondaryActiveNeighborCellsNumber
                     : 65536)));
         for (int loop_array_arraycounter = 0; ((loop_array_arraycounter < 65536) 
                     && (loop_array_arraycounter < this.SecondaryActiveNeighborCellsNumber)); loop_array_arraycounter = (loop_array_arraycounter + 1))
         {
            // Loop: Array (where the contents of the loop is presented last in the message)
            //
            // Level: normal
            IeWasReportCellList listitem_SecondaryActiveOrServingCellInfo;
            listitem_SecondaryActiveOrServingCellInfo = new IeWasReportCellList();
            listitem_SecondaryActiveOrServingCellInfo.Decode(frame, cursor, context);
            list_SecondaryActiveOrServingCellInfo.Add(listitem_SecondaryActiveOrServingCellInfo);
         }
         this.SecondaryActiveOrServingCellInfo = new ReadOnlyCollection<IeWasReportCellList>(list_SecondaryActiveOrServingCellInfo);
      }
      #endregion

   }
}
