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
   /// Message RtchUserZoneUpdateRequest.
   /// </summary>
   /// <remarks>
   /// MessageId: 24866
   /// Annotate: Reverse Traffic Channel StartMsg
   /// Description: The User Zone Update Request Message is sent from the mobile station to the base station to request the assignmen...
   /// </remarks>
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [ParentMessageAttribute(34, typeof(Layer3RtchMessage))]
   [DisplayName("User Zone Update Request")]
   [MessageAttribute((MessageIdentity)24866)]
   public class RtchUserZoneUpdateRequest : Layer3RtchMessage
   {
      private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
      private ushort m_uZID;
      private IeConditionalCrc16Bits m_cRC;

      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchUserZoneUpdateRequest));
      }

      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new RtchUserZoneUpdateRequest(identity, data);
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="RtchUserZoneUpdateRequest" /> class.
      /// </summary>
      /// <param name="identity">Message identity</param>
      /// <param name="data">Message data frame</param>
      protected RtchUserZoneUpdateRequest(MessageIdentity identity, Frame data)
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
      /// Gets and sets the field: UZID, .
      /// </summary>
      /// <value>A basic numerical value of type ushort.</value>
      public ushort UZID
      {
         get
         {
            return this.m_uZID;
         }

         internal set
         {
            this.m_uZID = value;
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

            this.UZID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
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
