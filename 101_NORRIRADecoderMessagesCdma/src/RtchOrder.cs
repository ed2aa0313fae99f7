namespace NORRIRA.Decoder.Messages.Cdma
{
   using System;
   using System.CodeDom.Compiler;
   using System.ComponentModel;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
   using NORRIRA.IdentityRepository;

   /// <summary>
   /// Message RtchOrder.
   /// </summary>
   /// <remarks>
   /// MessageId: 24833
   /// Annotate: Reverse Traffic Channel StartMsg
   /// Description: The Order Message is sent from the mobile station to the base station in order to communicate a status change or a...
   /// </remarks>
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [ParentMessageAttribute(1, typeof(Layer3RtchMessage))]
   [DisplayName("Order")]
   [MessageAttribute((MessageIdentity)24833)]
   public class RtchOrder : Layer3RtchMessage
   {
      private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
      private IeOrderSpecificFields m_order;
      private IeConditionalCrc16Bits m_cRC;

      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchOrder));
      }

      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new RtchOrder(identity, data);
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="RtchOrder" /> class.
      /// </summary>
      /// <param name="identity">Message identity</param>
      /// <param name="data">Message data frame</param>
      protected RtchOrder(MessageIdentity identity, Frame data)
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
      /// Gets and sets the field: order, .
      /// </summary>
      /// <value>A message element of type <see cref="IeOrderSpecificFields" />.</value>
      public IeOrderSpecificFields order
      {
         get
         {
            return this.m_order;
         }

         internal set
         {
            this.m_order = value;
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

            {
               var tmpValue = new IeOrderSpecificFields();
               tmpValue.Decode(frame, cursor, context, 1);
               this.order = tmpValue;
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
   }
}
