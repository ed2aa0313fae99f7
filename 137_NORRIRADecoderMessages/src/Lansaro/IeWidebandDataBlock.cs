namespace NORRIRA.Decoder.Messages.Pctel
{
   using System;
   using System.CodeDom.Compiler;
   using System.Diagnostics.CodeAnalysis;
   using System.Xml.Serialization;
   using NORRIRA.Core;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   
   /// <summary>
   /// IeWidebandDataBlock(ID=12)
   /// </summary>
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeWidebandDataBlock
   {
      private UInt32 timeOffsetValue;
      
      private UInt16 delaySpreadValue;
      
      private Int16 rS_RQ_x100Value;
      
      private Int16 rS_RP_x100Value;
      
      private Int16 rS_CINR_x100Value;
      
      private IeChannelConditionDataBlock channelConditionDataBlockValue;
      
      /// <summary>
      /// Gets the TimeOffset.
      /// </summary>
      public UInt32 TimeOffset
      {
         get { 
            return this.timeOffsetValue; 
         }
         internal set { this.timeOffsetValue = value; }
      }
      
      /// <summary>
      /// Gets the DelaySpread.
      /// </summary>
      public UInt16 DelaySpread
      {
         get { 
            return this.delaySpreadValue; 
         }
         internal set { this.delaySpreadValue = value; }
      }
      
      /// <summary>
      /// Gets the RS_RQ_x100.
      /// </summary>
      public Int16 RS_RQ_x100
      {
         get { 
            return this.rS_RQ_x100Value; 
         }
         internal set { this.rS_RQ_x100Value = value; }
      }
      
      /// <summary>
      /// Gets the RS_RP_x100.
      /// </summary>
      public Int16 RS_RP_x100
      {
         get { 
            return this.rS_RP_x100Value;               
         }
         internal set
         { 
            this.rS_RP_x100Value = value; 
         }
      }
      
      /// <summary>
      /// Gets the RS_CINR_x100.
      /// </summary>
      public Int16 RS_CINR_x100
      {
         get { 
            return this.rS_CINR_x100Value;
         }
         internal set { this.rS_CINR_x100Value = value; }
      }
      
      /// <summary>
      /// Gets the ChannelConditionDataBlock.
      /// </summary>
      public IeChannelConditionDataBlock channelConditionDataBlock
      {
         get { 
            return this.channelConditionDataBlockValue;               
         }
         internal set
         { 
            this.channelConditionDataBlockValue = value; 
         }
      }
      
      /// <summary>
      /// Decodes IeWidebandDataBlock.
      /// </summary>
      /// <param name="frame">The DataFrame.</param>
      /// <param name="cursor">The Cursor.</param>
      /// <param name="context">The DecoderContext.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         this.TimeOffset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
         this.DelaySpread = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         this.RS_RQ_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
         this.RS_RP_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
         this.RS_CINR_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
         IeChannelConditionDataBlock channelConditionDataBlockTemp;
         channelConditionDataBlockTemp = new IeChannelConditionDataBlock();
         channelConditionDataBlockTemp.Decode(frame, cursor, context);
         this.channelConditionDataBlock = channelConditionDataBlockTemp;
      }
   }
}
