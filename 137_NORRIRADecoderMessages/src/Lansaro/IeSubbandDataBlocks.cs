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
   /// IeSubbandDataBlocks(ID=8)
   /// Regarding this Ie and the following ones, inclusive, refer to G-NETTRACK PRO PC/Linux RELEASE 3.X DATA EXCHANGE FORMAT
   /// </summary>
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeSubbandDataBlocks
   {
      private IeSubbandChannelConditionDataBlock subbandChannelConditionDataBlockValue;
      
      private Int16 sB_RS_RQ_x100Value;
      
      private Int16 sB_RS_RP_x100Value;
      
      private Int16 sB_RS_CINR_x100Value;
      
      /// <summary>
      /// Gets the SubbandChannelConditionDataBlock.
      /// </summary>
      public IeSubbandChannelConditionDataBlock subbandChannelConditionDataBlock
      {
         get { return this.subbandChannelConditionDataBlockValue; }
         internal set { this.subbandChannelConditionDataBlockValue = value; }
      }
      
      /// <summary>
      /// Gets the SB_RS_RQ_x100.
      /// </summary>
      public Int16 SB_RS_RQ_x100
      {
         get { 
            return this.sB_RS_RQ_x100Value; 
         }
         internal set{ this.sB_RS_RQ_x100Value = value; }
      }
      
      /// <summary>
      /// Gets the SB_RS_RP_x100.
      /// </summary>
      public Int16 SB_RS_RP_x100
      {
         get { return this.sB_RS_RP_x100Value; }
         internal set { this.sB_RS_RP_x100Value = value; }
      }
      
      /// <summary>
      /// Gets the SB_RS_CINR_x100.
      /// </summary>
      public Int16 SB_RS_CINR_x100
      {
         get { return this.sB_RS_CINR_x100Value; }
         internal set { this.sB_RS_CINR_x100Value = value; }
      }
      
      /// <summary>
      /// Decodes IeSubbandDataBllocks.
      /// </summary>
      /// <param name="frame">The DataFrame.</param>
      /// <param name="cursor">The Cursor.</param>
      /// <param name="context">The DecoderContext.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         IeSubbandChannelConditionDataBlock subbandChannelConditionDataBlockTemp;
         subbandChannelConditionDataBlockTemp = new IeSubbandChannelConditionDataBlock();
         subbandChannelConditionDataBlockTemp.Decode(frame, cursor, context);
         this.subbandChannelConditionDataBlock = subbandChannelConditionDataBlockTemp;
         
         this.SB_RS_RQ_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
         this.SB_RS_RP_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
         this.SB_RS_CINR_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      }
   }
}
