namespace NORRIRA.Decoder.Messages.Cdma
{
   using System;
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.ComponentModel;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Core;

   /// <summary>
   /// Message RtchOuterLoopReport.
   /// </summary>
   /// <remarks>
   /// MessageId: 24854
   /// Annotate: Reverse Traffic Channel StartMsg OuterLoopReport
   /// Description: The Outer Loop Report Message is sent from the mobile station to the base station when the mobile station operates...
   /// </remarks>
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [ParentMessageAttribute(22, typeof(Layer3RtchMessage))]
   [DisplayName("Outer Loop Report")]
   [MessageAttribute((MessageIdentity)24854)]
   public class RtchOuterLoopReport : Layer3RtchMessage
   {
      private ReadOnlyCollection<NUM_SUP_ARRAYElement> m_nUM_SUP_ARRAY;

      private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
      private byte m_fCH_INCL;
      private TagINCL_FCH_INCL m_optionalINCL_FCH_INCL;
      private byte m_dCCH_INCL;
      private TagINCL_DCCH_INCL m_optionalINCL_DCCH_INCL;
      private byte m_nUM_SUP;
      private IeConditionalCrc16Bits m_cRC;

      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchOuterLoopReport));
      }

      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new RtchOuterLoopReport(identity, data);
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="RtchOuterLoopReport" /> class.
      /// </summary>
      /// <param name="identity">Message identity</param>
      /// <param name="data">Message data frame</param>
      protected RtchOuterLoopReport(MessageIdentity identity, Frame data)
         : base(identity, data)
      {
      }

      /// <summary>
      /// Gets and sets the field: layer2Block, .
      /// </summary>
      /// <value>A message element of type <see cref="IeConditionalCdmaLayer2RtchHeader" />.</value>
      public IeConditionalCdmaLayer2RtchHeader layer2Block
      {
         get
         {
            return this.m_layer2Block;
         }

         internal set
         {
            this.m_layer2Block = value;
         }
      }

      /// <summary>
      /// Gets and sets the field: FCH_INCL, .
      /// </summary>
      /// <value>A basic numerical value of type byte.</value>
      public byte FCH_INCL
      {
         get
         {
            return this.m_fCH_INCL;
         }

         internal set
         {
            this.m_fCH_INCL = value;
         }
      }

      /// <summary>
      /// Gets and sets the field: OptionalINCL_FCH_INCL, .
      /// </summary>
      /// <value>A message element of type <see cref="TagINCL_FCH_INCL" />.</value>
      public TagINCL_FCH_INCL OptionalINCL_FCH_INCL
      {
         get
         {
            return this.m_optionalINCL_FCH_INCL;
         }

         internal set
         {
            this.m_optionalINCL_FCH_INCL = value;
         }
      }

      /// <summary>
      /// Gets and sets the field: DCCH_INCL, .
      /// </summary>
      /// <value>A basic numerical value of type byte.</value>
      public byte DCCH_INCL
      {
         get
         {
            return this.m_dCCH_INCL;
         }

         internal set
         {
            this.m_dCCH_INCL = value;
         }
      }

      /// <summary>
      /// Gets and sets the field: OptionalINCL_DCCH_INCL, .
      /// </summary>
      /// <value>A message element of type <see cref="TagINCL_DCCH_INCL" />.</value>
      public TagINCL_DCCH_INCL OptionalINCL_DCCH_INCL
      {
         get
         {
            return this.m_optionalINCL_DCCH_INCL;
         }

         internal set
         {
            this.m_optionalINCL_DCCH_INCL = value;
         }
      }

      /// <summary>
      /// Gets and sets the field: NUM_SUP, .
      /// </summary>
      /// <value>A basic numerical value of type byte.</value>
      public byte NUM_SUP
      {
         get
         {
            return this.m_nUM_SUP;
         }

         internal set
         {
            this.m_nUM_SUP = value;
         }
      }

      /// <summary>
      /// Gets and sets the field: NUM_SUPArray, .
      /// </summary>
      /// <value>An array of <see cref="NUM_SUP_ARRAYElement" />.</value>
      public ReadOnlyCollection<NUM_SUP_ARRAYElement> NUM_SUP_ARRAY
      {
         get
         {
            if (this.m_nUM_SUP_ARRAY == null)
            {
               this.m_nUM_SUP_ARRAY = new ReadOnlyCollection<NUM_SUP_ARRAYElement>(new List<NUM_SUP_ARRAYElement>());
            }

            return this.m_nUM_SUP_ARRAY;
         }

         internal set
         {
            this.m_nUM_SUP_ARRAY = value;
         }
      }

      /// <summary>
      /// Gets and sets the field: CRC, .
      /// </summary>
      /// <value>A message element of type <see cref="IeConditionalCrc16Bits" />.</value>
      public IeConditionalCrc16Bits CRC
      {
         get
         {
            return this.m_cRC;
         }

         internal set
         {
            this.m_cRC = value;
         }
      }

      /// <summary>
      /// Decodes the message using the specified data frame and cursor.
      /// </summary>
      /// <param name="frame">The data frame.</param>
      /// <param name="cursor">The cursor.</param>
      /// <param name="context">The decoding context.</param>
      protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);

         cursor.PushBitLimit(
            CdmaUtility.CompensateForCdmaLayer2(
               16,
               cursor.BitsLeft,
               context));
         try
         {
            {
               var tmpValue = new IeConditionalCdmaLayer2RtchHeader();
               tmpValue.Decode(frame, cursor, context);
               this.layer2Block = tmpValue;
            }

            this.FCH_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (this.FCH_INCL == 1)
            {
               var tmpValue = new TagINCL_FCH_INCL();
               tmpValue.Decode(frame, cursor, context);
               this.OptionalINCL_FCH_INCL = tmpValue;
            }

            this.DCCH_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (this.DCCH_INCL == 1)
            {
               var tmpValue = new TagINCL_DCCH_INCL();
               tmpValue.Decode(frame, cursor, context);
               this.OptionalINCL_DCCH_INCL = tmpValue;
            }

            this.NUM_SUP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            {
               int tmpCapacity = (this.NUM_SUP < 4) ? this.NUM_SUP : 4;

               var tmpValue = new List<NUM_SUP_ARRAYElement>(tmpCapacity);

               for (int tmp = 0; (tmp < 4) && (tmp < this.NUM_SUP); tmp++)
               {
                  var element = new NUM_SUP_ARRAYElement();
                  element.Decode(frame, cursor, context);
                  tmpValue.Add(element);
               }

               this.NUM_SUP_ARRAY = new ReadOnlyCollection<NUM_SUP_ARRAYElement>(tmpValue);
            }
         }
         finally
         {
            cursor.PopBitLimit();
         }

         {
            var tmpValue = new IeConditionalCrc16Bits();
            tmpValue.Decode(frame, cursor, context);
            this.CRC = tmpValue;
         }
      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagINCL_FCH_INCL
      {
         private byte m_fPC_FCH_CURR_SETPT;

         public byte FPC_FCH_CURR_SETPT
         {
             get
             {
                return this.m_fPC_FCH_CURR_SETPT;
             }
    
            internal set
            {
               this.m_fPC_FCH_CURR_SETPT = value;
            }
         }

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            FPC_FCH_CURR_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         }

      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagINCL_DCCH_INCL
      {
         private byte m_fPC_DCCH_CURR_SETPT;

         public byte FPC_DCCH_CURR_SETPT
         {
             get
             {
                return this.m_fPC_DCCH_CURR_SETPT;
             }
    
            internal set
            {
               this.m_fPC_DCCH_CURR_SETPT = value;
            }
         }

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            FPC_DCCH_CURR_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         }

      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class NUM_SUP_ARRAYElement
      {
         private byte m_sCH_ID;
         private byte m_fPC_SCH_CURR_SETPT;

         public byte SCH_ID
         {
             get
             {
                return this.m_sCH_ID;
             }
    
            internal set
            {
               this.m_sCH_ID = value;
            }
         }

         public byte FPC_SCH_CURR_SETPT
         {
             get
             {
                return this.m_fPC_SCH_CURR_SETPT;
             }
    
            internal set
            {
               this.m_fPC_SCH_CURR_SETPT = value;
            }
         }

         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            SCH_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            FPC_SCH_CURR_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
         }

      }
   }
}
