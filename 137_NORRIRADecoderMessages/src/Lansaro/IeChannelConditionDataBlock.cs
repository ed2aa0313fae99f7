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
   /// IeChannelConditionDataBlock(ID=9)
   /// </summary>
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeChannelConditionDataBlock
   {
      private Byte eCQI_L1CLValue;
      
      private Byte eCQI_L1OLValue;
      
      private UInt16 channelConditionNumberValue;
      
      private Byte eCQI_L2CL1Value;
      
      private Byte eCQI_L2CL2Value;
      
      private Byte eCQI_L2OL1Value;
      
      private Byte eCQI_L2OL2Value;
      
      private UInt16 t_ECQI_L1CLValue;
      
      private UInt16 t_ECQI_L1OLValue;
      
      private UInt16 t_ECQI_L2CL1Value;
      
      private UInt16 t_ECQI_L2CL2Value;
      
      private UInt16 t_ECQI_L2OL1Value;
      
      private UInt16 t_ECQI_L2OL2Value;
      
      /// <summary>
      /// Gets the ECQI_L1CL.
      /// </summary>
      public Byte ECQI_L1CL
      {
         get { 
            return this.eCQI_L1CLValue; 
         }
         internal set { this.eCQI_L1CLValue = value; }
      }
      
      /// <summary>
      /// Gets the ECQI_L1OL.
      /// </summary>
      public Byte ECQI_L1OL
      {
         get { return this.eCQI_L1OLValue; }
         internal set { this.eCQI_L1OLValue = value; }
      }
      
      /// <summary>
      /// Gets the ChannelConditionNumber.
      /// </summary>
      public UInt16 ChannelConditionNumber
      {
         get { 
            return this.channelConditionNumberValue; 
         }
         internal set
         { 
            this.channelConditionNumberValue = value; 
         }
      }
      
      /// <summary>
      /// Gets the ECQI_L2CL1.
      /// </summary>
      public Byte ECQI_L2CL1
      {
         get { 
            return this.eCQI_L2CL1Value; 
         }
         internal set
         { 
            this.eCQI_L2CL1Value = value; 
         }
      }
      
      /// <summary>
      /// Gets the ECQI_L2CL2.
      /// </summary>
      public Byte ECQI_L2CL2
      {
         get { return this.eCQI_L2CL2Value; }
         internal set { this.eCQI_L2CL2Value = value; }
      }
      
      /// <summary>
      /// Gets the ECQI_L2OL1.
      /// </summary>
      public Byte ECQI_L2OL1
      {
         get { 
            return this.eCQI_L2OL1Value;          }
         internal set
         {       
            this.eCQI_L2OL1Value = value;}
      }
      
      /// <summary>
      /// Gets the ECQI_L2OL2.
      /// </summary>
      public Byte ECQI_L2OL2
      {
         get { 
            return this.eCQI_L2OL2Value;          }
         internal set
         {
            this.eCQI_L2OL2Value = value; }
      }
      
      /// <summary>
      /// Gets the T_ECQI_L1CL.
      /// </summary>
      public UInt16 T_ECQI_L1CL
      {
         get { 
            return this.t_ECQI_L1CLValue;          }
         internal set
         {
            this.t_ECQI_L1CLValue = value;}
      }
      
      /// <summary>
      /// Gets the T_ECQI_L1OL.
      /// </summary>
      public UInt16 T_ECQI_L1OL
      {
         get { return this.t_ECQI_L1OLValue; }
         internal set { this.t_ECQI_L1OLValue = value; }
      }
      
      /// <summary>
      /// Gets the T_ECQI_L2CL1.
      /// </summary>
      public UInt16 T_ECQI_L2CL1
      {
         get { return this.t_ECQI_L2CL1Value; }
         internal set { this.t_ECQI_L2CL1Value = value; }
      }
      
      /// <summary>
      /// Gets the T_ECQI_L2CL2.
      /// </summary>
      public UInt16 T_ECQI_L2CL2
      {
         get { return this.t_ECQI_L2CL2Value; }
         internal set { this.t_ECQI_L2CL2Value = value; }
      }
      
      /// <summary>
      /// Gets the T_ECQI_L2OL1.
      /// </summary>
      public UInt16 T_ECQI_L2OL1
      {
         get { 
            return this.t_ECQI_L2OL1Value; 
         }
         internal set{ this.t_ECQI_L2OL1Value = value; }
      }
      
      /// <summary>
      /// Gets the T_ECQI_L2OL2.
      /// </summary>
      public UInt16 T_ECQI_L2OL2
      {
         get { 
            return this.t_ECQI_L2OL2Value;          }
         internal set
         { 
            this.t_ECQI_L2OL2Value = value; 
         }
      }
      
      /// <summary>
      /// Decodes IeChannelConditionDataBlock.
      /// </summary>
      /// <param name="frame">The DataFrame.</param>
      /// <param name="cursor">The Cursor.</param>
      /// <param name="context">The DecoderContext.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {      
         this.ECQI_L1CL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
         this.ECQI_L1OL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

         this.ChannelConditionNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         this.ECQI_L2CL1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
         this.ECQI_L2CL2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
         this.ECQI_L2OL1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
         this.ECQI_L2OL2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
         cursor.Move(8);
         this.T_ECQI_L1CL = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         this.T_ECQI_L1OL = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         this.T_ECQI_L2CL1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         this.T_ECQI_L2CL2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         this.T_ECQI_L2OL1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
         this.T_ECQI_L2OL2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      }
   }
}
